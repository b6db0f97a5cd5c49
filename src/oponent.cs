/*
 * Picks random arrow and board values at start within ranges read from PlayerPrefs.
 */
using System;
using UnityEngine;

[Serializable]
public class oponent : MonoBehaviour
{
	public float arrow;

	public float maxArrow;

	public float minArrow;

	public float board;

	public float maxBoard;

	public float minBoard;

	public void Start()
	{
		minArrow = PlayerPrefs.GetFloat("minArrow");
		maxArrow = PlayerPrefs.GetFloat("maxArrow");

        maxBoard = PlayerPrefs.GetFloat("maxBoard");
        minBoard = PlayerPrefs.GetFloat("minBoard");

        // Missing keys read as 0, so with none saved both picks are 0.
        arrow = UnityEngine.Random.Range(minArrow, maxArrow);

        board = UnityEngine.Random.Range(minBoard, maxBoard);
	}

	public void Update()
	{
	}
}
