using System;
using UnityEngine;

/// <summary>
/// Sizes this object's GUITexture to a tenth of the screen in each direction, e.g. 1920x1080 gives
/// 192x108.
/// </summary>
[Serializable]
public class guiTextScale2 : MonoBehaviour
{
	public void Start()
	{
		float num = Screen.width * 0.1f;
		// Rect is a struct, so the copy is edited and then assigned back.
		Rect pixelInset = transform.guiTexture.pixelInset;

        float y3;
        Rect rect;
        float height;
        float width2;
        Rect pixelInset3;
        float num2;
        pixelInset.width = (width2 = (y3 = num));
        Rect value;
        transform.guiTexture.pixelInset = (value = pixelInset);
        num2 = Screen.height * 0.1f;
        pixelInset3 = transform.guiTexture.pixelInset;
        pixelInset3.height = (height = num2);
        transform.guiTexture.pixelInset = (rect = pixelInset3);
	}

	public void Update()
	{
	}
}
