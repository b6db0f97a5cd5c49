/*
 * Shows the final score and a gold reward from the stored "finalScore": a fifth in "bowlC", added
 * to "gold" once before disabling, otherwise a half, which goHome adds in "bowl" before loading
 * "menu".
 */
using UnityEngine;
using UnityEngine.UI;

public class GRANDscore : MonoBehaviour {

	public Text[] collect;
	
	void  Start (){
}
	
	void  Update (){
	if(Application.loadedLevelName == "bowlC")
	{
	// Integer division, so a finalScore of 47 shows 9.
	collect[0].text = (PlayerPrefs.GetInt("finalScore") / 5).ToString();
	PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold") + PlayerPrefs.GetInt("finalScore") / 5));
	enabled = false;
}
	else
	collect[0].text = (PlayerPrefs.GetInt("finalScore") / 2).ToString();
		collect[1].text = "FINAL SCORE :\n" + (PlayerPrefs.GetInt("finalScore"));

}
	
	public void goHome (){
	 if(Application.loadedLevelName == "bowl")
	 {
	 	PlayerPrefs.SetInt("gold", (PlayerPrefs.GetInt("gold") + PlayerPrefs.GetInt("finalScore") / 2));
	 	Application.LoadLevel("menu");
	 	}
}
}
