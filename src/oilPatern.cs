using UnityEngine; using System.Collections;using System;
[System.Serializable]
public class oilPatern : MonoBehaviour {
	
	/// <summary>
	/// The chosen oil pattern sets lane z scale once at load: cheetah 1, tedung 0.97, sesumpah
	/// 0.85, kala 0.74, jerung 0.61. Any other value, or none, keeps the scene scale.
	/// </summary>
	public virtual void Start () {
		if (PlayerPrefs.GetString("oiling") == ("cheetah")) {
			var depth = 1;
			{
				var scale = transform.localScale;
				scale.z = depth;
				this.transform.localScale = scale;
			}
		}
		else if (PlayerPrefs.GetString("oiling") == ("tedung")) {
			var depth = 0.97f;
			{
				var scale = transform.localScale;
				scale.z = depth;
				this.transform.localScale = scale;
			}
		}
		else if (PlayerPrefs.GetString("oiling") == ("sesumpah")) {
			var depth = 0.85f;
			{
				var scale = transform.localScale;
				scale.z = depth;
				this.transform.localScale = scale;
			}
		}
		else if (PlayerPrefs.GetString("oiling") == ("kala")) {
			var depth = 0.74f;
			{
				var scale = transform.localScale;
				scale.z = depth;
				this.transform.localScale = scale;
			}
		}
		else if (PlayerPrefs.GetString("oiling") == ("jerung")) {
			var depth = 0.61f;
			{
				var scale = transform.localScale;
				scale.z = depth;
				this.transform.localScale = scale;
			}
		}
	}

	public virtual void Update () {
		;
	}
}
