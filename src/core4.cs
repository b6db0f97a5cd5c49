/*
 * Shop entry for core 4. Each frame it slides toward ballPlace at 5 units per second while "core"
 * is 4, and back to its start position otherwise. Clicking it selects it, stores its stats and
 * price for coreRead to display, and sets "status" and the owned and buy buttons from ownership,
 * player level and gold.
 */
using UnityEngine;

public class core4 : MonoBehaviour {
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
	if(PlayerPrefs.GetInt("core") == 4)
	transform.position = Vector3.MoveTowards(transform.position, focus.position, 5 * Time.deltaTime);
	else
	transform.position = Vector3.MoveTowards(transform.position, first, 5 * Time.deltaTime);
}
	void OnMouseDown(){

	if(PlayerPrefs.GetString("myBall4") != "owned")
	{
	if(PlayerPrefs.GetInt("playerLevel") >= 23)
	{
	PlayerPrefs.SetString("status", "available");

	// Below 7599 gold, the button states stay unchanged.
	if(PlayerPrefs.GetInt("gold") >= 7599)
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

	else if(PlayerPrefs.GetString("myBall4") == "owned")
	{
	PlayerPrefs.SetString("status", "owned");
	OwnedButton.active = true;
	buy.active = false;
}

	PlayerPrefs.SetInt("core",4);
	PlayerPrefs.SetFloat("hookPower", 4.5f);
	PlayerPrefs.SetInt("rpm", 200);
	PlayerPrefs.SetString("level", "lower performance");
	PlayerPrefs.SetInt("price", 7599);





}
}
