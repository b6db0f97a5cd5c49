/*
 * Caches the TARGET transform on start; its collision handler does nothing.
 */
using UnityEngine;

public class ballRelease : MonoBehaviour {
	
	public Transform target;
	
	void  Start (){

	this.target = GameObject.Find("TARGET").transform;
	
}
	
	void  Update (){
}
	void OnCollisionEnter (Collision other) {
		}
}
