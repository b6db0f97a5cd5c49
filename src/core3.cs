/*
 * Third ball selector: while the saved core is 3 it glides to ballPlace, else back to where it
 * started. Clicking checks myBall3, level 15 and 4799 gold to show the buy or cannot-buy panel,
 * then saves core 3 with hook power 3.5, rpm 189 and price 4799.
 */
using System;
using UnityEngine;

[Serializable]
public class core3 : MonoBehaviour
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
		if (PlayerPrefs.GetInt("core") == 3)
		{
			transform.position = Vector3.MoveTowards(transform.position, focus.position, 5 * Time.deltaTime);
		}
		else
		{
			transform.position = Vector3.MoveTowards(transform.position, first, 5 * Time.deltaTime);
		}
	}

	public void OnMouseDown()
	{
		if (PlayerPrefs.GetString("myBall3") != "owned")
		{
			if (PlayerPrefs.GetInt("playerLevel") >= 15)
			{
				PlayerPrefs.SetString("status", "available");

                if (PlayerPrefs.GetInt("gold") >= 4799)
                {
                    CannotBuyPanel.SetActive(false);
                    buy.SetActive(true);
                }
			}
			else
			{
				// Below level 15 both panels are hidden whatever the gold balance.
				PlayerPrefs.SetString("status", "no stock");

                CannotBuyPanel.SetActive(false);
				buy.SetActive(false);
			}
		}
		else if (PlayerPrefs.GetString("myBall3") == "owned")
		{
			PlayerPrefs.SetString("status", "owned");
			CannotBuyPanel.SetActive(true);
			buy.SetActive(false);
		}

		// Setting core here makes core1 and core2 slide back home in their Update.
		PlayerPrefs.SetInt("core", 3);
		PlayerPrefs.SetFloat("hookPower", 3.5f);
		PlayerPrefs.SetInt("rpm", 189);
		PlayerPrefs.SetString("level", "beginner");
        PlayerPrefs.SetInt("price", 4799);
	}
}
