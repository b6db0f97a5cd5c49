// Stand-in for Unity's engine: the built-in components the game's scripts use. Nothing is drawn or played, and physics
// is not simulated: bodies keep the velocity they are given, and the host sends the collision and trigger messages.
using System.Collections.Generic;

namespace UnityEngine
{
	// No parents: local and world values are the same.
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Quaternion localRotation { get { return rotation; } set { rotation = value; } }
		public Vector3 localEulerAngles { get { return rotation.eulerAngles; } set { rotation.eulerAngles = value; } }

		public void Rotate(float x, float y, float z) { rotation = rotation * Quaternion.Euler(x, y, z); }
		public void Translate(Vector3 translation) { position = position + rotation * translation; }

		// Turns the forward (z) axis to the target, keeping the world's up.
		public void LookAt(Transform target)
		{
			var d = target.position - position;
			if (d.magnitude > 0)
				rotation = Quaternion.Euler(-System.MathF.Asin(d.y / d.magnitude) / Mathf.Deg2Rad, System.MathF.Atan2(d.x, d.z) / Mathf.Deg2Rad, 0);
		}
	}

	public class RectTransform : Transform
	{
	}

	public class GUITexture : Behaviour
	{
		public Rect pixelInset;

		// The screen rectangle is the position times the screen size, plus the pixel inset.
		public bool HitTest(Vector3 screenPosition)
		{
			var p = transform.position;
			return new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height).Contains(screenPosition);
		}
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public int fontSize;
	}

	public class Renderer : Component
	{
		public Material material;
		public bool enabled = true;
	}

	public class Material : Object
	{
	}

	public class Camera : Behaviour
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = clip; }
	}

	// One AddForce is one 0.02 s physics step of that force on a mass of 1.
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool isKinematic;

		public void AddForce(Vector3 force)
		{
			if (!isKinematic)
				velocity = velocity + force * 0.02f;
		}

		public void AddForce(float x, float y, float z) { AddForce(new Vector3(x, y, z)); }
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class Collision
	{
		public Collision(GameObject other) { gameObject = other; }
		public GameObject gameObject { get; }
	}

	public struct WheelFrictionCurve
	{
		public float stiffness;
	}

	public struct WheelHit
	{
		public Vector3 point;
		public float sidewaysSlip;
	}

	public class WheelCollider : Collider
	{
		public float motorTorque, rpm;
		public WheelFrictionCurve sidewaysFriction;

		// The ground is hit at the wheel's position; the slip is its body's sideways (x) velocity.
		public bool GetGroundHit(out WheelHit hit)
		{
			hit = new WheelHit { point = transform.position, sidewaysSlip = rigidbody ? rigidbody.velocity.x : 0 };
			return true;
		}
	}

	public class NetworkView : Behaviour
	{
		public bool isMine;
	}

	public struct NetworkMessageInfo
	{
	}

	// Written in order by the owner's copy, then read in the same order by the others.
	public class BitStream
	{
		readonly List<Vector3> values;
		int read;

		public BitStream() { values = new List<Vector3>(); isWriting = true; }
		public BitStream(BitStream written) { values = written.values; }

		public bool isWriting { get; }

		public void Serialize(ref Vector3 value)
		{
			if (isWriting)
				values.Add(value);
			else
				value = values[read++];
		}
	}
}
