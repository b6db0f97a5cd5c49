// Stand-in for Unity's engine: objects, game objects, components and scripts, as far as the game's scripts use them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

		// A destroyed object equals null, as in Unity.
		public static implicit operator bool(Object o) { return Alive(o); }
		public static bool operator ==(Object a, Object b) { return Alive(a) || Alive(b) ? ReferenceEquals(a, b) : true; }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object other ? this == other : o == null && !Alive(this); }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name; }

		/// <summary>
		/// Unity destroys an object only after the current Update loop. Here a zero or negative
		/// delay marks it destroyed at once and removes it from its owner or the scene.
		/// </summary>
		public static void Destroy(Object obj, float t = 0)
		{
			if (!Alive(obj))
				return;
			if (t > 0)
				Engine.DestroyLater(obj, t);
			else
				obj.Remove();
		}

		internal virtual void Remove() { destroyed = true; }

		// A live copy of a game object and its components; references to the original's own parts point at the copy's.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = original as GameObject ?? ((Component)original).gameObject;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag, active = source.activeSelf };
			var parts = new Dictionary<Object, Object> { [source] = copy };
			copy.components.Clear();
			foreach (var c in source.components)
			{
				var d = c.CopyTo(copy);
				parts[c] = d;
				copy.components.Add(d);
			}
			copy.transformPart = (Transform)parts[source.transformPart];
			foreach (var d in copy.components)
				for (var t = d.GetType(); t != typeof(Object); t = t.BaseType)
					foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (f.GetValue(d) is Object o && parts.TryGetValue(o, out var mine))
							f.SetValue(d, mine);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			// Unity returns a clone of the same type as the original, a component for a component.
			// This stub always returns the copied GameObject, so casting the result to a component
			// type does not work here.
			return copy;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal Transform transformPart;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public Transform transform { get { return transformPart; } }
		public bool active { get { return activeSelf; } set { activeSelf = value; } }
		public void SetActive(bool value) { activeSelf = value; }

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
		public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }
		public T AddComponent<T>() where T : Component, new() { return (T)Add(new T()); }

		// Finds the script class by its name, as Unity 4 did.
		public Component AddComponent(string className)
		{
			var type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).First(t => t != null && t.IsSubclassOf(typeof(Component)));
			return Add((Component)Activator.CreateInstance(type));
		}

		internal Component Add(Component c)
		{
			c.gameObject = this;
			if (c is Transform t)
			{
				if (transformPart != null)
				{
					t.position = transformPart.position;
					t.rotation = transformPart.rotation;
					t.localScale = transformPart.localScale;
					components.Remove(transformPart);
				}
				transformPart = t;
			}
			components.Add(c);
			return c;
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public NetworkView networkView { get { return GetComponent<NetworkView>(); } }

		public static GameObject Find(string name) { return Engine.scene.FirstOrDefault(g => g.activeSelf && g.name == name); }
		public static GameObject FindGameObjectWithTag(string tag) { return FindGameObjectsWithTag(tag).FirstOrDefault(); }
		/// <summary>
		/// A tag that is not defined gives an empty array here, unlike Unity, which throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) { return Engine.scene.Where(g => g.activeSelf && g.tag == tag).ToArray(); }

		public void SendMessage(string methodName, object value = null) { Engine.Call(this, methodName, value); }

		internal override void Remove()
		{
			base.Remove();
			foreach (var c in components)
				c.destroyed = true;
			Engine.scene.Remove(this);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public GUITexture guiTexture { get { return gameObject.guiTexture; } }
		public GUIText guiText { get { return gameObject.guiText; } }
		public NetworkView networkView { get { return gameObject.networkView; } }

		internal virtual Component CopyTo(GameObject owner)
		{
			var c = (Component)MemberwiseClone();
			c.gameObject = owner;
			return c;
		}

		internal override void Remove()
		{
			base.Remove();
			gameObject.components.Remove(this);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.Run(this, routine); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.Repeat(this, methodName, time, repeatRate); }
		public bool IsInvoking(string methodName) { return Engine.IsInvoking(this, methodName); }

		internal override Component CopyTo(GameObject owner)
		{
			var c = (MonoBehaviour)base.CopyTo(owner);
			c.awoken = c.started = false;
			return c;
		}
	}

	public sealed class Coroutine
	{
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
