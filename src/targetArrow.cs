/*
 * Places an aiming arrow at x = pos, which right and left step by 0.1 within about -2 to 2, and
 * hides it with its controls while baling is "b".
 */
using UnityEngine;

public class targetArrow : MonoBehaviour 
{
	public GameObject[] arrowControl;
	public float pos;
	public void Start ()
	{
		arrowControl[0].active=false;
		arrowControl[1].active=false;
	}
	
	public void Update () 
	{
		transform.position=new Vector3(pos,transform.position.y,transform.position.z);


		if (PlayerPrefs.GetString("baling")=="b")
		{
			gameObject.renderer.enabled=false;
			point.renderer.enabled=false;
			arrowControl[0].active=false;
			arrowControl[1].active=false;
			arrowControl[2].active=false;
		}
		else
		{
			gameObject.renderer.enabled=true;
			point.renderer.enabled=true;

			arrowControl[2].active=true;
		}
	}
	
	public GameObject point;
	public void OnMouseDown ()
	{
		// Clicking the arrow shows the two step buttons, which Start hides and baling "b" hides
		// again.
		arrowControl[0].active=true;
		arrowControl[1].active=true;
	}
	
	public void right()
	{
		// The bound is checked before stepping, so -1.95 still steps to -2.05.
		if (pos<=-2)
		{
			return;
		}
		pos-=0.1f;
	}
	
	public void left()
	{
		if (pos>=2)
		{
			return;
		}
		pos+=0.1f;
	}
}
