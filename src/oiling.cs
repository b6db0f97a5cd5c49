/*
 * Handles the oil-pattern selection panel. Each button handler stores a name in the "oiling"
 * preference for oilPatern to read. halang stays active as long as this panel is, and pilihBola
 * hides both.
 */
using UnityEngine; using System.Collections;using System;
[System.Serializable]
public class oiling : MonoBehaviour {
	public GameObject halang;
	
	public virtual void Start () {
	}

	public virtual void Update () {
		if (gameObject.active) {
			halang.active = true;
		}
	}

	public virtual void pilihBola () {
		halang.active = false;
		gameObject.active = false;
	}

	public virtual void cheetah () {
		PlayerPrefs.SetString("oiling", "cheetah");
	}

	public virtual void viper () {
		// The viper button stores "tedung", which is the key oilPatern matches.
		PlayerPrefs.SetString("oiling", "tedung");
	}

	public virtual void sesumpah () {
		PlayerPrefs.SetString("oiling", "sesumpah");
	}

	public virtual void SetKala () {
		PlayerPrefs.SetString("oiling", "kala");
	}

	public virtual void jerung () {
		PlayerPrefs.SetString("oiling", "jerung");
	}
}
