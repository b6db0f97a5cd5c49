/*
 * While the saved baling value is "b", moves the Player ball at one unit per second until it
 * enters this trigger.
 */
using UnityEngine;

public class target : MonoBehaviour
{

    public GameObject ball;
    public bool enough;

    public Transform destination;
    public void Start()
    {
    }


    public void Update()
    {
        ball = GameObject.FindGameObjectWithTag("Player");
        if (PlayerPrefs.GetString("baling") == "b" && enough != true)
            ball.transform.position = Vector3.MoveTowards(ball.transform.position, new Vector3(destination.position.x, transform.position.y, transform.position.z), 1 * Time.deltaTime);

}

    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            // Nothing resets enough, so movement does not resume.
            enough = true;
        }
    }
}
