using UnityEngine;
using System;

[System.Serializable]
public class rolling : MonoBehaviour
{
    public bool roll;
	public float speed;
	public Transform surface;
    public string surfaces;
    public WheelCollider core;
    public AudioClip hitS;
    public WheelCollider CorrespondingCollider;	// The wheel collider object that's use to emit skidmarks from.
	public GameObject SlipPrefab;

    // Use this for initialization
    void Start()
    {
		// Marks the ball as not yet rolling; this is changed to "b" on first floor contact.
		PlayerPrefs.SetString("baling", "belom");
    }

    // Update is called once per frame
    void Update()
    {
    	speed = gameObject.rigidbody.velocity.magnitude * 2;

        WheelHit GroundHit;
        GameObject Clone = null;

        if (roll)
        {
        	// Adds an extra spin when the wheel collider reports zero rpm, so the surface still
        	// turns.
        	if(core.rpm == 0)
	            surface.Rotate(speed, 0, 0);
	        
            surface.Rotate(speed * 2, 0, transform.localRotation.y);
            
            GroundHit = new WheelHit();

            // Get the wheel collider's ground hit data.
            CorrespondingCollider.GetGroundHit(out GroundHit);

            // Emit only when the ball slips sideways and a skidmark prefab is set.
            if (Mathf.Abs(GroundHit.sidewaysSlip) > 0 && SlipPrefab)
                // Instantiate skidmark prefab.
                Clone = (GameObject)Instantiate(SlipPrefab, GroundHit.point, Quaternion.identity);
        }
        
        // Destroy with a null object does nothing; a skidmark spawned this frame is removed after
        // 10 seconds.
        Destroy(Clone, 10);
    }

    void OnCollisionEnter(Collision other)
    {
        surfaces = other.gameObject.tag;
        if (other.gameObject.tag == "floor")
        {
            roll = true;
			Quaternion surfaceRotation = surface.rotation;
			// Turns the surface to 180 degrees about y, keeping its x and z angles.
			surfaceRotation = Quaternion.Euler(surfaceRotation.eulerAngles.x, 180, surfaceRotation.eulerAngles.z);
			surface.rotation = surfaceRotation;
            PlayerPrefs.SetString("baling", "b");
            gameObject.audio.clip = hitS;
            gameObject.audio.Play();
        }

        else if (other.gameObject.tag == "gutter")
        {
            // Pushes the ball along the z axis so it keeps moving while in the gutter.
            gameObject.rigidbody.AddForce(0, 0, 90);
        }
        else if (other.gameObject.tag == "hitZone")
        {
            // Freezes the ball in the hit zone so physics no longer moves it.
            gameObject.rigidbody.isKinematic = true;
        }
    }
}
