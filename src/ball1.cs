/*
 * Clicking this object saves 0 as "ball", the material index baling uses.
 */
using UnityEngine;

public class ball1 : MonoBehaviour {
	
	void  Start (){
}
	
	void  Update (){
}
	void  OnMouseDown (){

	PlayerPrefs.SetInt("ball", 0);
}
}
