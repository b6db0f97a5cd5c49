/*
 * Spins its object 5 degrees about local Y every frame.
 */
using UnityEngine;

public class ROLL : MonoBehaviour {
	
	void  Start (){
}
	
	void  Update (){
	
	transform.Rotate(0,5,0);
}
}
