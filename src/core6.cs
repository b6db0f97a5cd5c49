/*
 * Shop entry for core 6. Each frame it moves toward ballPlace at 5 units per second while "core"
 * is 6, and back to its starting position otherwise. A click selects it, stores its stats and
 * price for coreRead, and sets "status" and the owned and buy buttons from ownership, player level
 * 43 and gold.
 */
using UnityEngine;

public class core6 : MonoBehaviour {
	public Transform focus;
	public bool yes;
	public Vector3 first;
	public GameObject OwnedButton;
	public GameObject buy;
	
	
	void  Start (){
	first = transform.position;
	focus = GameObject.Find("ballPlace").transform;
	
	
}
	
	void  Update (){
	if(PlayerPrefs.GetInt("core") == 6)
	transform.position = Vector3.MoveTowards(transform.position, focus.position, 5 * Time.deltaTime);
	else
	transform.position = Vector3.MoveTowards(transform.position, first, 5 * Time.deltaTime);
}
	void OnMouseDown(){
	
	if(PlayerPrefs.GetString("myBall6") != "owned")
	{
	if(PlayerPrefs.GetInt("playerLevel") >= 43)
	{
	PlayerPrefs.SetString("status", "available");
	
	// Under 15000 gold, the button states stay as before.
	if(PlayerPrefs.GetInt("gold") >= 15000)
	{
	OwnedButton.active = false;
	buy.active = true;
}
}
	else
	{
	PlayerPrefs.SetString("status","no stock");
	OwnedButton.active = false;
	buy.active = false;
}
}	 
	
	else if(PlayerPrefs.GetString("myBall6") == "owned")
	{
	PlayerPrefs.SetString("status", "owned");
	OwnedButton.active = true;
	buy.active = false;
}
	
	// This runs whatever the ownership, so a click always selects this core.
	PlayerPrefs.SetInt("core",6);
	PlayerPrefs.SetFloat("hookPower", 9);
	PlayerPrefs.SetInt("rpm", 240);
	PlayerPrefs.SetString("level", "high performance");
	PlayerPrefs.SetInt("price", 15000);
	
	
	
	
	
	
}
}
