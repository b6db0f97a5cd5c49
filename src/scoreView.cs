/*
 * Shows the saved grand score, gold and player level, converts 300 experience into one level on
 * load, then plays a level-up animation.
 */
using UnityEngine;
using UnityEngine.UI;


public class scoreView : MonoBehaviour 
{

	public Text[] score;
	public Image levelUP;
	public GameObject levelUPa;
	public Vector3 vec;

	public Vector3 size;
	public bool animate;
	public Transform target;

	public void Start () 
	{
		if(PlayerPrefs.GetInt("exp")>=300)
		{
			animate=true;
			PlayerPrefs.SetInt("playerLevel",PlayerPrefs.GetInt("playerLevel")+1);

			// Only one level is gained per load, so exp 650 becomes 350 and the rest waits for the
			// next load.
			PlayerPrefs.SetInt("exp",PlayerPrefs.GetInt("exp")-300);
			if(PlayerPrefs.GetInt("exp")<0) PlayerPrefs.SetInt("exp",0);
		}
		score[0].text+=PlayerPrefs.GetInt("grandScore");
		score[1].text=PlayerPrefs.GetInt("gold").ToString();
		score[2].text+=PlayerPrefs.GetInt("playerLevel");
	}

	public void Update () 
	{
	score[1].text=PlayerPrefs.GetInt("gold").ToString();
		if(animate)
		{
		
			levelUPa.active=true;
		levelUPa.transform.position=Vector3.MoveTowards(levelUPa.transform.position,target.position,200*Time.deltaTime);
			// Shrinks the badge by size each second while its x scale is positive, then ends the
			// animation, so levelUPa hides next frame.
			if(levelUP.rectTransform.localScale.x>0)
			{	
				levelUP.rectTransform.localScale=levelUP.rectTransform.localScale-size*Time.deltaTime;
		}
		
		else
		{
			animate=false;
		}
		}
		else
		{
			levelUPa.active=false;
			
		}
		}
}
