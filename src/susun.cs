/*
 * Each frame resolves myPin by name, trying namaPin then namaPin2, and while the saved myPin flag
 * is "true" copies this object's position and rotation onto it.
 */
using UnityEngine;

public class susun : MonoBehaviour 
{
	public GameObject myPin;
    public string namaPin,namaPin2;
	public void Start ()
	{
	}
	
	public void Update () 
	{
       if (myPin == null)
            myPin = GameObject.Find(namaPin);
            if (myPin == null)
                myPin = GameObject.Find(namaPin2);

		if (PlayerPrefs.GetString("myPin")=="true")
		{
			myPin.transform.position=transform.position;
			myPin.transform.rotation=transform.rotation;
		}
	}
    
}
