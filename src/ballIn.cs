/*
 * Replaces a Player-tagged object entering this trigger with a new ball prefab at spwan.
 */
using UnityEngine;

public class ballIn : MonoBehaviour {
	
	public GameObject ball;
	public Transform spwan;
	
	void  Start (){
}
	
	void  Update (){
}
	
	void OnTriggerEnter (Collider other){
	
	if(other.gameObject.tag == "Player")
	{
	Destroy(other.gameObject);
	Instantiate(ball, spwan.position, spwan.rotation);
}
}
}
