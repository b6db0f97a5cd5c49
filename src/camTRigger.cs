/*
 * Any collider entering activates cam, and frame's active state follows cam every frame.
 */
using UnityEngine;

public class camTRigger : MonoBehaviour {
	
	public GameObject cam;
	public GameObject frame;
	
	void  Start (){
}
	
	void  Update (){
	if(cam.active)
	frame.active = true;
	else
	frame.active = false;
}
	
	void OnTriggerEnter (Collider other){
	
	cam.active = true;
	
}
}
