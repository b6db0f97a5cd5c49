/*
 * Runs the main menu. Update glides a focus point toward camTarget[see] and keeps the camera
 * looking at it. The button handlers set see and swap which menuButton entries and panels are
 * visible. Start also updates the "ads" counter shared with PauseMenu.home and adds the Menu2
 * component once the counter reaches 1.
 */
using UnityEngine; using System.Collections; using System;using UnityEngine.UI;
[System.Serializable]
public class menuScript : MonoBehaviour {
	public GameObject[] menuButton;
	public GameObject menuButtona;
	public Transform cam;
	public Transform[] camTarget;
	public int see;
	public Transform focus;
	public Text[] dialogBox;
	public GameObject[] panel;
	
	public virtual void Start () {
		Time.timeScale = 1;
		// On the first menu load the counter is 0, so 1 is stored. The next load finds at least 1,
		// adds Menu2 and resets the counter to 0. As a result, the component is added on every
		// second load.
		if (PlayerPrefs.GetInt("ads") >= 1) {
			gameObject.AddComponent("Menu2");
			PlayerPrefs.SetInt("ads", 0);
		}
		else {
			PlayerPrefs.SetInt("ads", PlayerPrefs.GetInt("ads") + 1);
		}
	}

	public virtual void Update () {
		// focus moves at 10 units per second. camTarget needs an entry for each see value set
		// below, 0 through 3.
		focus.position = Vector3.MoveTowards(focus.position, camTarget[see].position, (10 * Time.deltaTime));
		cam.LookAt(focus);
	}

	public virtual void toPlay () {
		see = 1;
		for (var a = 0; a < 4; a++) menuButton[a].active = false;
		dialogBox[0].text = "PRACTICE MODE";
		menuButton[6].active = true;
		menuButton[4].active = true;
		menuButton[7].active = true;
		menuButton[8].active = false;
		menuButtona.active = true;
	}

	public virtual void toChallenge () {
		see = 1;
		for (var a = 0; a < 4; a++) menuButton[a].active = false;
		dialogBox[0].text = "CHALLENGE MODE";
		menuButton[6].active = true;
		menuButton[5].active = true;
		menuButton[7].active = true;
		menuButton[8].active = false;
	}

	public virtual void back () {
		see = 0;
		menuButtona.active = false;
		menuButton[4].active = false;
		menuButton[5].active = false;
		menuButton[6].active = false;
		menuButton[8].active = true;
		dialogBox[0].text = string.Empty;
		for (var a = 0; a < 4; a++) menuButton[a].active = true;
		menuButton[7].active = false;
		menuButton[9].active = false;
		panel[0].active = false;
	}

	public virtual void toNextSceneP () {
		see = 2;
		Application.LoadLevel("bowl");
	}

	public virtual void toNextSceneC () {
		see = 2;
		panel[1].active = true;
	}

	public virtual void toProShop () {
		see = 3;
		PlayerPrefs.SetInt("core", 0);
		for (var a = 0; a < 4; a++) menuButton[a].active = false;
		menuButton[7].active = true;
		panel[0].active = true;
	}

	public virtual void QuitGame () {
		Application.Quit();
	}
}
