using UnityEngine;

[System.Serializable]
public class scorePartscript : MonoBehaviour
{
    public int[] score;
    public int bilanganBalingan;
	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
		bilanganBalingan = PlayerPrefs.GetInt("balingan");
        // Copies the most recent throw's pins into slot "balingan"; that value must be a valid
        // index into score.
        score[bilanganBalingan] = PlayerPrefs.GetInt("myScore");
	}
}
