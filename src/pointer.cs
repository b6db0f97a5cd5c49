using UnityEngine;
using System;

[System.Serializable]
public class pointer : MonoBehaviour
{

    public Transform[] point;
    public int BallIndex;

	// Use this for initialization
	void Start () {
	    
	}
	
	// Update is called once per frame
	void Update () {
        		  // The index comes from the saved ball choice and must stay within the point
        		  // array.
        		  BallIndex = PlayerPrefs.GetInt("ball");
                this.transform.Rotate(0, 5, 0);
                // A step of 5 is not scaled by frame time, so the marker jumps almost straight to
                // the chosen point.
                this.transform.position = Vector3.MoveTowards(transform.position, point[BallIndex].position, 5);
	}
}
