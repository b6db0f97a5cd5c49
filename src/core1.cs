/*
 * Slides this object toward the ballPlace object while the saved core choice is 1, and back to its
 * starting spot otherwise. A click updates the buy panels from ownership, player level and gold,
 * then writes core 1 and its stats into PlayerPrefs, which also sends the other core objects home.
 */
using System;
using UnityEngine;

[Serializable]
public class core1 : MonoBehaviour
{
	public Transform focus;
	public bool yes;
	public Vector3 first;
	public GameObject CannotBuyPanel;
	public GameObject buy;

	public void Start()
	{
		// Captured before any movement so it stays the home position.
		first = transform.position;
		focus = GameObject.Find("ballPlace").transform;
	}

	public void Update()
	{
		if (PlayerPrefs.GetInt("core") == 1)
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
		if (PlayerPrefs.GetString("myBall1") != "owned")
		{
			if (PlayerPrefs.GetInt("playerLevel") >= 3)
			{
				PlayerPrefs.SetString("status", "available");

                // Enough level but under 1000 gold leaves both panels as they were.
                if (PlayerPrefs.GetInt("gold") >= 1000)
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
		else if (PlayerPrefs.GetString("myBall1") == "owned")
		{
			PlayerPrefs.SetString("status", "owned");
			CannotBuyPanel.SetActive(true);
			buy.SetActive(false);
		}

		PlayerPrefs.SetInt("core", 1);
		PlayerPrefs.SetFloat("hookPower", 2.0f);
		PlayerPrefs.SetInt("rpm", 150);
		PlayerPrefs.SetString("level", "beginner");
        PlayerPrefs.SetInt("price", 1000);
	}
}
