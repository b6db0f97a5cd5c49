/*
 * Works like the core 1 selector but for choice 2, moving toward ballPlace while core is 2 and
 * home otherwise. A click sets the buy panels from myBall2, level 7 and 1589 gold, then stores
 * core 2 with hook power 2.75, rpm 170 and price 1589.
 */
using System;
using UnityEngine;

[Serializable]
public class core2 : MonoBehaviour
{
	public Transform focus;
	public bool yes;
	public Vector3 first;
	public GameObject CannotBuyPanel;
	public GameObject buy;

	public void Start()
	{
		first = transform.position;
		focus = GameObject.Find("ballPlace").transform;
	}

	public void Update()
	{
		if (PlayerPrefs.GetInt("core") == 2)
		{
			// MoveTowards stops exactly on the target; at 5 units per second a 60 fps frame moves
			// about 0.083 units.
			transform.position = Vector3.MoveTowards(transform.position, focus.position, 5 * Time.deltaTime);
		}
		else
		{
			transform.position = Vector3.MoveTowards(transform.position, first, 5 * Time.deltaTime);
		}
	}

	public void OnMouseDown()
	{
		if (PlayerPrefs.GetString("myBall2") != "owned")
		{
			if (PlayerPrefs.GetInt("playerLevel") >= 7)
			{
                PlayerPrefs.SetString("status", "available");

                if (PlayerPrefs.GetInt("gold") >= 1589)
                {
                    CannotBuyPanel.SetActive(false);
                    buy.SetActive(true);
                }
			}
			else
			{
                PlayerPrefs.SetString("status", "no stock");

                CannotBuyPanel.SetActive(false);
				buy.SetActive(false);
			}
		}
		else if (PlayerPrefs.GetString("myBall2") == "owned")
		{
			PlayerPrefs.SetString("status", "owned");
			CannotBuyPanel.SetActive(true);
			buy.SetActive(false);
		}

		// Written on every click, even when the ball is owned or locked.
		PlayerPrefs.SetInt("core", 2);
		PlayerPrefs.SetFloat("hookPower", 2.75f);
		PlayerPrefs.SetInt("rpm", 170);
		PlayerPrefs.SetString("level", "beginner");
        PlayerPrefs.SetInt("price", 1589);
	}
}
