/*
 * Slides menu buttons according to the "button" preference written by camView and camViewMenu. A
 * value of 1 sends buttons 0 to 3 toward their button1 counterparts, and 2 sends button[4] toward
 * button1[3]. Any other value returns all five buttons to the positions captured in Start.
 */
using UnityEngine; using System.Collections;using System;
[System.Serializable]
public class guiAnime : MonoBehaviour {
	public GameObject[] button;
	public GameObject[] button1;
	public int num;
	public Vector3[] firstPos;
	

	public virtual void Start () {
		// Resetting the value to 0 here starts the scene with the buttons heading home, whatever
		// an earlier scene left stored.
		PlayerPrefs.SetInt("button", 0);
		// firstPos must hold at least five entries in the inspector, because Start writes indices
		// 0 to 4.
		firstPos[0] = button[0].transform.position;
		firstPos[1] = button[1].transform.position;
		firstPos[2] = button[2].transform.position;
		firstPos[3] = button[3].transform.position;
		firstPos[4] = button[4].transform.position;
	}

	public virtual void Update () {
		num = PlayerPrefs.GetInt("button");
		if (num == 1) {
			// The step of 4 units applies per frame and is not scaled by Time.deltaTime. A button
			// 10 units away arrives in three frames (4, 4, 2), and it arrives sooner at higher
			// frame rates.
			button[0].transform.position = Vector3.MoveTowards(button[0].transform.position, button1[0].transform.position, 4);
			button[1].transform.position = Vector3.MoveTowards(button[1].transform.position, button1[1].transform.position, 4);
			button[2].transform.position = Vector3.MoveTowards(button[2].transform.position, button1[2].transform.position, 4);
			button[3].transform.position = Vector3.MoveTowards(button[3].transform.position, button1[3].transform.position, 4);
		}
		else if (num == 2) {
			button[4].transform.position = Vector3.MoveTowards(button[4].transform.position, button1[3].transform.position, 4);
		}
		else {
			// Any value other than 1 or 2 slides all five buttons back home.
			button[0].transform.position = Vector3.MoveTowards(button[0].transform.position, firstPos[0], 4);
			button[1].transform.position = Vector3.MoveTowards(button[1].transform.position, firstPos[1], 4);
			button[2].transform.position = Vector3.MoveTowards(button[2].transform.position, firstPos[2], 4);
			button[3].transform.position = Vector3.MoveTowards(button[3].transform.position, firstPos[3], 4);
			button[4].transform.position = Vector3.MoveTowards(button[4].transform.position, firstPos[4], 4);
		}
	}
}
