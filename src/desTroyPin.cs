/*
 * Destroys objects tagged "pin" when they enter this trigger and ignores everything else.
 */
using UnityEngine; using System.Collections;using System;
[System.Serializable]
public class desTroyPin : MonoBehaviour {

	public virtual void Start () {
	}

	public virtual void Update () {
	}

	public virtual void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "pin") {
			Destroy(other.gameObject);
		}
	}
}
