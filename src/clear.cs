/*
 * Destroys whatever object collides with this one, without any tag check.
 */
using UnityEngine; using System.Collections;using System;
[System.Serializable]
public class clear : MonoBehaviour {
	
	public virtual void Start () {
	}

	public virtual void Update () {
	}

	public virtual void OnCollisionEnter (Collision other) {
		Destroy(other.gameObject);
	}
}
