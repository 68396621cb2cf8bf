// Stand-in for the Unity engine's object model: Object, GameObject, Component, Behaviour,
// MonoBehaviour and Transform, plain and only as far as the game's scripts call them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute { }

	public class Object
	{
		[NonSerialized] internal bool destroyed;
		string objectName = "";

		public virtual string name { get { return objectName; } set { objectName = value; } }

		static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			if (!Alive(a) || !Alive(b)) return !Alive(a) && !Alive(b);
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return Alive(o); }
		public override bool Equals(object other) { return other is Object o ? this == o : base.Equals(other); }
		public override int GetHashCode() { return base.GetHashCode(); }

		/// <summary>Copies a GameObject (the scripts copy no other kind).</summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			// The copy keeps the source's name, while Unity names an instantiated copy with
			// "(Clone)" appended.
			GameObject copy = (original as GameObject).Clone();
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return (T)(Object)copy;
		}
		/// <summary>Takes effect at the end of the frame, as in Unity.</summary>
		public static void Destroy(Object obj) { if (Alive(obj)) Engine.destroyQueue.Add(obj); }
		/// <summary>
		/// The root of the hierarchy is kept in this stub, whereas Unity applies DontDestroyOnLoad
		/// only to root objects and warns for others.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.transform.root.gameObject.keepOnLoad = true;
		}
	}

	public class GameObject : Object
	{
		[NonSerialized] internal readonly List<Component> components = new List<Component>();
		[NonSerialized] internal bool keepOnLoad;
		bool activeSelfValue = true;
		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public bool activeInHierarchy
		{
			get { return activeSelfValue && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		public bool active { get { return activeSelfValue; } set { activeSelfValue = value; } }
		/// <summary>
		/// Only the flag is set in this stub; Unity also sends OnEnable or OnDisable to the
		/// object's scripts.
		/// </summary>
		public void SetActive(bool value) { activeSelfValue = value; }

		public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(new T()); }
		public Component AddComponent(Component c)
		{
			c.owner = this;
			components.Add(c);
			return c;
		}
		public T GetComponent<T>() where T : class { return components.OfType<T>().FirstOrDefault(); }
		public T[] GetComponents<T>() where T : class { return components.OfType<T>().ToArray(); }
		public T GetComponentInChildren<T>() where T : class
		{
			if (!activeInHierarchy) return null;
			T found = GetComponent<T>();
			foreach (Transform child in transform.children)
			{
				if (found != null) break;
				found = child.gameObject.GetComponentInChildren<T>();
			}
			return found;
		}
		public T GetComponentInParent<T>() where T : class
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				T found = t.gameObject.GetComponent<T>();
				if (found != null) return found;
			}
			return null;
		}

		/// <summary>Sees active objects only.</summary>
		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => !o.destroyed && o.name == name && o.activeInHierarchy);
		}
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.objects.Where(o => !o.destroyed && o.tag == tag && o.activeInHierarchy).ToArray();
		}

		/// <summary>Copies this object with its children and components; references into the
		/// original are pointed at the copy.</summary>
		internal GameObject Clone()
		{
			var map = new Dictionary<Object, Object>();
			GameObject copy = CopyTree(this, null, map);
			foreach (var pair in map.ToList())
				if (pair.Key is Component c) CopyFields(c, (Component)pair.Value, map);
			return copy;
		}
		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(source.name) { tag = source.tag, activeSelfValue = source.activeSelfValue };
			map[source] = copy;
			map[source.transform] = copy.transform;
			foreach (Component c in source.components.Skip(1))
				map[c] = copy.AddComponent((Component)Activator.CreateInstance(c.GetType(), true));
			copy.transform.parent = parent;
			foreach (Transform child in source.transform.children)
				CopyTree(child.gameObject, copy.transform, map);
			return copy;
		}
		static void CopyFields(Component source, Component copy, Dictionary<Object, Object> map)
		{
			for (Type type = source.GetType(); type != typeof(Object); type = type.BaseType)
			{
				bool engine = type.Assembly == typeof(Object).Assembly;
				foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
#pragma warning disable SYSLIB0050 // [NonSerialized] marks what a copy does not take, as in Unity
					if (f.IsNotSerialized || f.IsInitOnly) continue;
#pragma warning restore SYSLIB0050
					if (!engine && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
					f.SetValue(copy, Remap(f.GetValue(source), map));
				}
			}
		}
		static object Remap(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o) return map.TryGetValue(o, out Object copy) ? copy : o;
			if (value is Array a)
			{
				var copyArray = (Array)a.Clone();
				for (int i = 0; i < a.Length; i++) copyArray.SetValue(Remap(a.GetValue(i), map), i);
				return copyArray;
			}
			return value;
		}
	}

	public class Component : Object
	{
		[NonSerialized] internal GameObject owner;
		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner?.transform; } }
		public override string name { get { return owner?.name; } set { owner.name = value; } }
		public string tag { get { return owner?.tag; } set { owner.tag = value; } }
		public T GetComponent<T>() where T : class { return owner.GetComponent<T>(); }
		public T GetComponentInChildren<T>() where T : class { return owner.GetComponentInChildren<T>(); }
		public T GetComponentInParent<T>() where T : class { return owner.GetComponentInParent<T>(); }
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// This is a plain field in this stub; in Unity, setting enabled calls OnEnable or
		/// OnDisable.
		/// </summary>
		public bool enabled = true;
	}

	/// <summary>Start, Update and the physics messages are private methods found by name.</summary>
	public class MonoBehaviour : Behaviour
	{
		[NonSerialized] internal bool started;
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>
		/// Only this one component receives the message in this stub, and a missing method is
		/// silently ignored. Unity sends to every script on the object and, by default, logs an
		/// error when no receiver is found.
		/// </summary>
		internal void SendMessage(string message, object argument = null)
		{
			Type type = GetType();
			if (!messages.TryGetValue((type, message), out MethodInfo method))
			{
				method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				messages[(type, message)] = method;
			}
			if (method == null) return;
			try
			{
				method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { argument });
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
		}
	}

	/// <summary>Position, Euler rotation and scale, local to the parent; children move with it.
	/// Rotations are kept as Euler angles and added up the hierarchy, which holds while things
	/// turn about one axis at a time.</summary>
	public class Transform : Component
	{
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		Vector3 localEuler;
		[NonSerialized] Transform parentTransform;
		[NonSerialized] internal readonly List<Transform> children = new List<Transform>();

		/// <summary>Setting it keeps the local values (the host builds its objects that way).</summary>
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}
		internal Transform root { get { return parentTransform == null ? this : parentTransform.root; } }
		internal Vector3 lossyScale
		{
			get { return parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale); }
		}
		public Vector3 position
		{
			get
			{
				if (parentTransform == null) return localPosition;
				return parentTransform.position + parentTransform.rotation * Vector3.Scale(parentTransform.lossyScale, localPosition);
			}
			set
			{
				if (parentTransform == null) { localPosition = value; return; }
				Vector3 local = Quaternion.Euler(-parentTransform.rotation.e).InverseRotate(value - parentTransform.position);
				Vector3 scale = parentTransform.lossyScale;
				localPosition = new Vector3(local.x / scale.x, local.y / scale.y, local.z / scale.z);
			}
		}
		public Quaternion localRotation
		{
			get { return Quaternion.Euler(localEuler); }
			set { localEuler = value.e; }
		}
		public Quaternion rotation
		{
			get { return parentTransform == null ? localRotation : Quaternion.Euler(parentTransform.rotation.e + localEuler); }
			set { localEuler = parentTransform == null ? value.e : value.e - parentTransform.rotation.e; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localEuler = value; } }

		public void Translate(Vector3 translation) { position += rotation * translation; }
		public void Rotate(Vector3 eulers) { localEuler += eulers; }
		public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z)); }
		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Vector3 n = axis.normalized;
			position = point + Quaternion.AxisAngle(n, angle, position - point);
			localEuler += n * angle;
		}
	}
}
