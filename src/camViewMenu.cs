/*
 * Runs the menu-scene camera. Start resets Time.timeScale to 1 and hides the left, right and thumb
 * textures. When the "baling" preference is "belom", Update holds a fixed rotation and follows the
 * ball's x position. When it is "b", Update turns the camera to face the ball and records the
 * distance. The seeBall and startBall handlers write the same "button" values that guiAnime reads.
 */
using UnityEngine; using System.Collections;using System;
[System.Serializable]
public class camViewMenu : MonoBehaviour {
	public GameObject ball;
	public float jarak;
	public string nameBall;
	public string nameBall1;
	public float onX;
	public float onY;
	public float onZ;
	public GameObject[] bola;
	public GameObject tv;
	public bool IsBallSeen;
	public GUITexture thumb;
	public GUITexture leftt;
	public GUITexture rightt;
	public bool mula;
	public Transform roller;
	public Transform roller1;
	
	public virtual void Start () {
		// This restores normal time in case the scene was left while PauseMenu had it at zero.
		Time.timeScale = 1;
		tv = GameObject.Find("tv");
		bola = GameObject.FindGameObjectsWithTag("bola");
		leftt = GameObject.Find("left").guiTexture;
		rightt = GameObject.Find("right").guiTexture;
		this.thumb = GameObject.Find("thumb").guiTexture;
		leftt.gameObject.guiTexture.enabled = false;
		rightt.gameObject.guiTexture.enabled = false;
		this.thumb.gameObject.guiTexture.enabled = false;
	}

	public virtual void Update () {
		if (ball == null) {
			ball = GameObject.FindGameObjectWithTag("Player");
		}
		// Any other "baling" value leaves the camera where it is.
		if (PlayerPrefs.GetString("baling") == "belom") {
			{
				var rotation = transform.localRotation;
				rotation.x = onX;
				this.transform.localRotation = rotation;
			}
			{
				var rotation = transform.localRotation;
				rotation.y = onY;
				this.transform.localRotation = rotation;
			}
			{
				var rotation = transform.localRotation;
				rotation.z = onZ;
				this.transform.localRotation = rotation;
			}
			{
				var position = transform.position;
				position.x = ball.transform.position.x;
				this.transform.position = position;
			}
		}
		else if (PlayerPrefs.GetString("baling") == "b") {
			// jarak is recomputed only in this branch and keeps its last value otherwise.
			jarak = Vector3.Distance(transform.position, ball.transform.position);
			this.transform.LookAt(ball.transform);
		}
	}

	public virtual void seeBall () {
		PlayerPrefs.SetInt("button", 1);
		IsBallSeen = true;
	}

	public virtual void startBall () {
		PlayerPrefs.SetInt("button", 2);
		mula = true;
		IsBallSeen = false;
		leftt.gameObject.guiTexture.enabled = true;
		rightt.gameObject.guiTexture.enabled = true;
		this.thumb.gameObject.guiTexture.enabled = true;
	}

	public virtual void keluar () {
		Application.Quit();
	}
}
