using UnityEngine;
using System;

[System.Serializable]
public class ScrollLeft : MonoBehaviour
{
	public float MoveSpeed;
	// Use this for initialization
	void Start () {
		    
	}
	
	// Update is called once per frame
	void Update () {
	    	// Moves the object leftward in its own local space at MoveSpeed units per second.
	    	this.gameObject.transform.Translate(Vector3.left * MoveSpeed * Time.deltaTime);
	}
}
