using UnityEngine;
public class playerC : MonoBehaviour
{
	public AudioClip sound;
	public float speed = 5;    
	void Start ()
	{
		// if this isn't our view, disable this script
		if(!networkView.isMine)
			enabled = false;
 
	}
	void Update ()
	{
		// don't do this if it isn't our view!
		if(networkView.isMine)
		{
		
		}

	}
	void OnCollisionEnter(Collision other) 
	{
		if(other.gameObject.tag == "floor")
		{
			gameObject.AddComponent<AudioSource>();
			gameObject.audio.clip= sound;
			gameObject.audio.Play();
		}
	}
	void OnSerializeNetworkView(BitStream stream, NetworkMessageInfo info)
	{
		if (stream.isWriting)
		{

			// Only position is sent; rotation and velocity are not synced.
			Vector3 sent = transform.position;
			stream.Serialize(ref sent);
				
			
		}
		else
		{
			Vector3 receive = Vector3.zero;
			// Reads must match the writes above in count, type and order, or the stream gets out
			// of step.
			stream.Serialize(ref receive);
			transform.position = receive;
			
			
			
		}
	}

	

	
	
}
