/*
 * Resizes the attached GUITexture's pixel inset at start to a tenth of the screen size.
 */
using System;
using UnityEngine;

[Serializable]
public class guiTextScale2 : MonoBehaviour
{
	public void Start()
	{
		Rect pixelInset = transform.guiTexture.pixelInset;
		pixelInset.width = Screen.width * 0.1f;
		pixelInset.height = Screen.height * 0.1f;
		transform.guiTexture.pixelInset = pixelInset;
	}

	public void Update()
	{
	}
}
