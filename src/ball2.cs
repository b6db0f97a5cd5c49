/*
 * Clicking this object saves 1 as "ball", the material index baling uses.
 */
using UnityEngine;

public class ball2 : MonoBehaviour {
	
	void  Start (){
}
	
	void  Update (){
}
	void  OnMouseDown (){
	PlayerPrefs.SetInt("ball", 1);
}
}
