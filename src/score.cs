using UnityEngine;
using System;

[System.Serializable]
public class score : MonoBehaviour
{
    /// <summary>
    /// Holds a score value and a board reference for other objects to use.
    /// </summary>
    public int ScoreValue;
    public GameObject scoreBoard;
        // Use this for initialization
        void Start () {
	    
	}
	
	// Update is called once per frame
	void Update () {
	    
	}
}
