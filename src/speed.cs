/*
 * Each frame finds the Player-tagged object and shows twice its rigidbody speed, truncated, with a
 * km suffix; for example, 12.7 becomes 25.
 */
using UnityEngine;
using UnityEngine.UI;

public class speed : MonoBehaviour {
    public GameObject ball;
    public Text speedText;
    public int speedVel;
    public void Start()
    {
    }

    public void Update()
    {
        ball = GameObject.FindGameObjectWithTag("Player");
        if (ball != null)
        {
            speedVel = (int)(ball.rigidbody.velocity.magnitude*2);
            speedText.text = speedVel.ToString()+" km";
        }

    }
}
