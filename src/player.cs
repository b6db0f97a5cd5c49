using UnityEngine;
using System;

[System.Serializable]
public class player : MonoBehaviour
{

    public GameObject ball;

	// Use this for initialization
	void Start ()
    {
        // Finds the first object tagged "Player", which is the ball.
        ball = GameObject.FindGameObjectWithTag("Player");
		}

	// Update is called once per frame
	void Update ()
    {
	}
}
