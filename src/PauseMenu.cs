/*
 * Switches between playing and paused from the yes flag, reapplying the panels and Time.timeScale
 * every frame, so pause and resume only need to flip the flag.
 */
using UnityEngine; using System.Collections; using System;
[System.Serializable]
public class PauseMenu : MonoBehaviour {
	public bool yes;
	public GameObject[] panelPause;
	
	public virtual void Start () {
	}

	public virtual void Update () {
		if (yes) {
			panelPause[0].active = false;
			panelPause[1].active = true;
			Time.timeScale = 0;
		}
		else {
			panelPause[0].active = true;
			panelPause[1].active = false;
			Time.timeScale = 1;
		}
	}

	public virtual void pause () {
		yes = true;
	}

	public virtual void home () {
		// Adds one to the "ads" counter that menuScript.Start reads when the menu scene loads.
		PlayerPrefs.SetInt("ads", PlayerPrefs.GetInt("ads") + 1);
		Application.LoadLevel("menu");
	}

	public virtual void resume () {
		yes = false;
	}
}
