/*
 * At Start, sets this object's z scale from the "oiling" preference written by oiling. The values
 * are cheetah 1, tedung 0.97, sesumpah 0.85, kala 0.74 and jerung 0.61. An unset or unrecognized
 * value leaves the scale as authored.
 */
using UnityEngine; using System.Collections;using System;
[System.Serializable]
public class oilPatern : MonoBehaviour {
	
	public virtual void Start () {
		if (PlayerPrefs.GetString("oiling") == "cheetah") {
			// Only z changes, because the whole scale vector is read, edited and written back,
			// which keeps x and y as they were.
			var scale = transform.localScale;
			scale.z = 1;
			this.transform.localScale = scale;
		}
		else if (PlayerPrefs.GetString("oiling") == "tedung") {
			var scale = transform.localScale;
			scale.z = 0.97f;
			this.transform.localScale = scale;
		}
		else if (PlayerPrefs.GetString("oiling") == "sesumpah") {
			var scale = transform.localScale;
			scale.z = 0.85f;
			this.transform.localScale = scale;
		}
		else if (PlayerPrefs.GetString("oiling") == "kala") {
			var scale = transform.localScale;
			scale.z = 0.74f;
			this.transform.localScale = scale;
		}
		else if (PlayerPrefs.GetString("oiling") == "jerung") {
			var scale = transform.localScale;
			scale.z = 0.61f;
			this.transform.localScale = scale;
		}
	}

	public virtual void Update () {
	}
}
