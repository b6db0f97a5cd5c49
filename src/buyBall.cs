using System;
using UnityEngine;
using Boo.Lang;

/// <summary>
/// The methods are virtual so a subclass can override them.
/// </summary>
[Serializable]
public class buyBall : MonoBehaviour
{
	public buyBall()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
