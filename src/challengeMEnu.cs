/*
 * Shows the challenge entry that matches the slider value by activating challe at the truncated
 * value and deactivating indices 0 to 5 other than it. For example, a value of 3 leaves only
 * challe[3] visible.
 */
using UnityEngine; using System.Collections;using System;using UnityEngine.UI;
[System.Serializable]
public class challengeMEnu : MonoBehaviour {
	public GameObject chalMenu;
	public Slider scro;
	public float val;
	public GameObject[] challe;
	
	public virtual void Start () {
	}

	public virtual void Update () {
		val = scro.value;
		challe[(int)val].active = true;
		for (var a = 0; a < 6; a++) {
			if (val == a) {
				continue;
			}
			challe[a].active = false;
		}
	}

	public virtual void ShowChallengeMenu () {
		chalMenu.active = true;
	}

	public virtual void closeMenu () {
		chalMenu.active = false;
	}
}
