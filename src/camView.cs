/*
 * Drives the in-game camera and the throw controls. Start hides the left, right and thumb textures
 * and shows two timed instruction messages. While the "baling" preference equals "belom", Update
 * holds the camera's rotation at onX, onY and onZ and follows the ball's x position. The seeBall
 * and startBall handlers write the "button" preference that guiAnime polls to slide its buttons.
 */
using UnityEngine; using System.Collections; using UnityEngine.UI; using System;
[System.Serializable]
public class camView : MonoBehaviour {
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
	public Text[] dialogBox;
	public GameObject panell;
	
	public virtual IEnumerator Start () {
		tv = GameObject.Find("tv");
		bola = GameObject.FindGameObjectsWithTag("bola");
		leftt = GameObject.Find("left").guiTexture;
		rightt = GameObject.Find("right").guiTexture;
		this.thumb = GameObject.Find("thumb").guiTexture;
		leftt.gameObject.guiTexture.enabled = false;
		rightt.gameObject.guiTexture.enabled = false;
		this.thumb.gameObject.guiTexture.enabled = false;
		dialogBox[0].text = "PUT YOUR THUMB AT BALL AND SWING YOUR DEVICE";
		// WaitForSeconds counts scaled time, so each four-second message lasts longer if
		// Time.timeScale is lowered and stalls while it is zero.
		yield return new WaitForSeconds (4);
		dialogBox[0].text = "RELEASE YOUR THUMB WHEN TROW THE DEVICE";
		yield return new WaitForSeconds (4);
		dialogBox[0].text = string.Empty;
		panell.active = false;
	}

	public virtual void Update () {
		if (ball == null) {
			// The tag lookup runs again every frame until a Player-tagged object exists, because
			// the follow step below reads ball.transform.
			ball = GameObject.FindGameObjectWithTag("Player");
		}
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
	}

	public virtual void seeBall () {
		PlayerPrefs.SetInt("button", 1);
		IsBallSeen = true;
	}

	public virtual void startBall () {
		// A value of 2 makes guiAnime slide only button[4], while the 1 set by seeBall slides the
		// other four.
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
