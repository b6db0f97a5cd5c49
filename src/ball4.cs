/*
 * Clicking this object saves 3 as "ball", the material index baling uses.
 */
using UnityEngine;

public class ball4 : MonoBehaviour {
	
	void  Start (){
}
	
	void  Update (){
}
	void  OnMouseDown (){
	PlayerPrefs.SetInt("ball", 3);
}
}
