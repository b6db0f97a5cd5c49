/*
 * Clicking this object saves 2 as "ball", the material index baling uses.
 */
using UnityEngine;

public class ball3 : MonoBehaviour {
	
	void  Start (){
}
	
	void  Update (){
}
	void  OnMouseDown (){
	PlayerPrefs.SetInt("ball", 2);
}
}
