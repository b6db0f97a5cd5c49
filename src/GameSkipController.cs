/*
 * Runs game time ninety times faster between skip and skipStop calls, disabling the Canvas
 * PauseMenu meanwhile; FixedUpdate reapplies this every physics step.
 */
using UnityEngine;

public class GameSkipController : MonoBehaviour {
	
	public bool isSkipping;
	public GameObject can;
	public void Start ()
	{
	can=GameObject.Find("Canvas");
	}
	
	public void FixedUpdate ()
	{
		if(isSkipping)
		{
		can.GetComponent<PauseMenu>().enabled=false;
		Time.timeScale=90;
		}
		else
		{
		can.GetComponent<PauseMenu>().enabled=true;
		Time.timeScale=1;
		}
	}
	
	public void skip ()
	{
	isSkipping=true;
	}

	public void skipStop ()
	{
	isSkipping=false;
	}
}
