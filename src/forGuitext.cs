/*
 * Resizes the GUIText font every frame to the smaller screen side divided by saiz, so 720 / 20
 * gives 36.
 */
using UnityEngine; using System.Collections;using System;
[System.Serializable]
public class forGuitext : MonoBehaviour {
	public float saiz;
	

	public virtual void Start () {
	}

	public virtual void Update () {
		this.gameObject.guiText.fontSize = (int)(Mathf.Min(Screen.height, Screen.width) / saiz);
	}
}
