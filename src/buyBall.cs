/*
 * A MonoBehaviour component whose Start and Update hooks do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class buyBall : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}
}
