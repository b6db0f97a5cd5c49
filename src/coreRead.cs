/*
 * Clears "core" on start so no shop ball is pulled forward, and each click fills the five labels
 * from the stats the core scripts last stored.
 */
using UnityEngine;
using UnityEngine.UI;

public class coreRead : MonoBehaviour {

	public Text[] detail;
	
	void  Start (){
	PlayerPrefs.SetInt("core", 0);
}
	
	void  Update (){
}
	void OnMouseDown (){

	detail[0].text = "HOOK POWER:\n" + PlayerPrefs.GetFloat("hookPower");
	detail[1].text = "RPM:\n" + PlayerPrefs.GetInt("rpm");
	detail[2].text = "LEVEL:\n" + PlayerPrefs.GetString("level");
	detail[3].text = "STATUS:\n" + (PlayerPrefs.GetString("status"));
	detail[4].text = "PRICE:\n" + (PlayerPrefs.GetInt("price"));
	


}
}
