// Stand-in for the Unity engine: objects, components and scripts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>Copies a prefab (or any object) into the loaded scene as NAME(Clone).</summary>
		public static GameObject Instantiate (GameObject original)
		{
			GameObject copy = new GameObject (original.name + "(Clone)") { tag = original.tag };
			copy.transform.position = original.transform.position;
			copy.transform.localScale = original.transform.localScale;
			copy.transform.rotation = original.transform.rotation;
			// Only this object's components are copied, not its child objects, which Unity's
			// Instantiate copies as well.
			foreach (Component component in original.components) {
				if (!(component is Transform))
					copy.Attach (component.CopyFor ());
			}
			return copy;
		}

		/// <summary>Removes the object at the end of the frame; its coroutines stop with it.</summary>
		public static void Destroy (Object obj)
		{
			// Only a GameObject is accepted here; passing a component throws an
			// InvalidCastException, while Unity removes just that component.
			Engine.destroyed.Add ((GameObject)obj);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		public string tag { get; set; } = "Untagged";
		public Transform transform { get; }

		/// <summary>A new object joins the loaded scene; a prefab stays outside it.</summary>
		public GameObject (string name, bool prefab = false)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			if (!prefab)
				Engine.objects.Add (this);
		}

		public GameObject gameObject => this;
		public GUIText guiText => GetComponent<GUIText> ();
		public Animation animation => GetComponent<Animation> ();
		public Camera camera => GetComponent<Camera> ();
		public Renderer renderer => GetComponent<Renderer> ();
		public Rigidbody2D rigidbody2D => GetComponent<Rigidbody2D> ();
		public Collider2D collider2D => GetComponent<Collider2D> ();
		public ParticleSystem particleSystem => GetComponent<ParticleSystem> ();

		public T AddComponent<T> () where T : Component, new()
		{
			return (T)Attach (new T ());
		}

		internal Component Attach (Component component)
		{
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component component in components) {
				if (component is T found)
					return found;
			}
			return null;
		}

		public static GameObject Find (string name)
		{
			return Engine.objects.Find (o => o.name == name);
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			// A tag that is not defined gives null in this stub, unlike Unity, which throws.
			return Engine.objects.Find (o => o.tag == tag);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public GUIText guiText => gameObject.guiText;
		public Animation animation => gameObject.animation;
		public Camera camera => gameObject.camera;
		public Renderer renderer => gameObject.renderer;
		public Rigidbody2D rigidbody2D => gameObject.rigidbody2D;
		public Collider2D collider2D => gameObject.collider2D;
		public ParticleSystem particleSystem => gameObject.particleSystem;

		public T GetComponent<T> () where T : Component => gameObject.GetComponent<T> ();

		/// <summary>A built-in component is copied with its state; a script is a new instance
		/// (its field initializers run) with its public fields copied.</summary>
		internal virtual Component CopyFor ()
		{
			return (Component)MemberwiseClone ();
		}
	}

	public class Behaviour : Component
	{
		public virtual bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void StartCoroutine (IEnumerator routine) => Engine.StartCoroutine (this, routine);

		public void StopCoroutine (IEnumerator routine) => Engine.StopCoroutine (routine);

		internal override Component CopyFor ()
		{
			MonoBehaviour copy = (MonoBehaviour)Activator.CreateInstance (GetType ());
			foreach (FieldInfo field in GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance))
				field.SetValue (copy, field.GetValue (this));
			copy.enabled = enabled;
			return copy;
		}
	}

	public class Transform : Component
	{
		/// <summary>Set by the host: the world position is the parent's position plus the local one.</summary>
		public Transform parent { get; set; }
		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = new Vector3 (1, 1, 1);
		public Quaternion rotation { get; set; } = Quaternion.identity;

		public Vector3 position {
			// Only the parent's position is added; Unity also applies the parent's rotation and
			// scale.
			get => parent == null ? localPosition : parent.position + localPosition;
			set => localPosition = parent == null ? value : value - parent.position;
		}

		public void Translate (Vector3 translation) => position = position + translation;
	}
}
