/*
 * Shop entry for core 5. Each frame it slides toward ballPlace at 5 units per second while "core"
 * is 5, and back to where it started otherwise. A click selects it, writes its hook power, rpm,
 * level and price for coreRead, and sets "status" and the owned and buy buttons from ownership and
 * player level.
 */
using UnityEngine;

public class core5 : MonoBehaviour {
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
	if(PlayerPrefs.GetInt("core") == 5)
	transform.position = Vector3.MoveTowards(transform.position, focus.position, 5 * Time.deltaTime);
	else
	transform.position = Vector3.MoveTowards(transform.position, first, 5 * Time.deltaTime);
}
	void OnMouseDown(){
	
	if(PlayerPrefs.GetString("myBall5") != "owned")
	{
	if(PlayerPrefs.GetInt("playerLevel") >= 31)
	{
	PlayerPrefs.SetString("status", "available");
	
	// Meeting the level with under 9000 gold leaves the buttons as they were.
	if(PlayerPrefs.GetInt("gold") >= 9000)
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
	
	else if(PlayerPrefs.GetString("myBall5") == "owned")
	{
	PlayerPrefs.SetString("status", "owned");
	OwnedButton.active = true;
	buy.active = false;
}
	
	PlayerPrefs.SetInt("core",5);
	PlayerPrefs.SetFloat("hookPower", 6);
	PlayerPrefs.SetInt("rpm", 220);
	PlayerPrefs.SetString("level", "medium performance");
	PlayerPrefs.SetInt("price", 9000);
	
	
	
	
	
}
}
