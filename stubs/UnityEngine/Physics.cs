// Stand-in for the Unity engine's physics, plain: box colliders overlap as axis-aligned boxes around
// their object's position (rotation ignored); pairs with a trigger get OnTriggerEnter/Stay/Exit,
// other pairs OnCollisionEnter/Stay/Exit, sent to the scripts on each collider's own object.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
		internal virtual Vector3 HalfExtents { get { return Vector3.zero; } }
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1, 1, 1);
		internal override Vector3 HalfExtents { get { return Vector3.Scale(size, transform.lossyScale) / 2; } }
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public static class Physics
	{
		static readonly HashSet<(Collider, Collider)> ignored = new HashSet<(Collider, Collider)>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		/// <summary>
		/// Each call ignores the pair for good; Unity's optional third argument, which can restore
		/// the pair, is absent here.
		/// </summary>
		public static void IgnoreCollision(Collider a, Collider b)
		{
			ignored.Add((a, b));
			ignored.Add((b, a));
		}
		internal static void Reset() { ignored.Clear(); touching.Clear(); }


		internal static void Step()
		{
			var colliders = Engine.Active<Collider>().Where(c => c.enabled).ToList();
			var centre = colliders.Select(c => c.transform.position).ToList();
			var extent = colliders.Select(c => c.HalfExtents).ToList();
			var root = colliders.Select(c => c.transform.root).ToList();
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Vector3 d = centre[i] - centre[j], e = extent[i] + extent[j];
					if (Math.Abs(d.x) >= e.x || Math.Abs(d.y) >= e.y || Math.Abs(d.z) >= e.z) continue;
					Collider a = colliders[i], b = colliders[j];
					// Any two colliders here get messages without the Rigidbody Unity needs on one
					// of them, yet two under one root never meet.
					if (ReferenceEquals(root[i], root[j]) || ignored.Contains((a, b))) continue;
					now.Add((a, b));
					Send(a, b, touching.Contains((a, b)) || touching.Contains((b, a)) ? "Stay" : "Enter");
				}
			foreach (var (a, b) in touching)
				if (!now.Contains((a, b)) && !now.Contains((b, a)) && !a.destroyed && !b.destroyed)
					Send(a, b, "Exit");
			touching = now;
		}

		static void Send(Collider a, Collider b, string phase)
		{
			if (a.isTrigger || b.isTrigger)
			{
				Tell(a, "OnTrigger" + phase, b);
				Tell(b, "OnTrigger" + phase, a);
			}
			else
			{
				Tell(a, "OnCollision" + phase, new Collision { gameObject = b.gameObject });
				Tell(b, "OnCollision" + phase, new Collision { gameObject = a.gameObject });
			}
		}
		static void Tell(Collider c, string message, object argument)
		{
			if (c.destroyed) return;
			foreach (MonoBehaviour b in c.gameObject.components.OfType<MonoBehaviour>().ToList())
				if (b.enabled && b.started) b.SendMessage(message, argument);
		}
	}
}
