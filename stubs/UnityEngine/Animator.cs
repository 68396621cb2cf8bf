// Stand-in for the Unity engine's Animator: bool, int and trigger parameters, and a controller the
// host fills with named states (each with its StateMachineBehaviours) and transitions on a trigger,
// a parameter test or the time spent in the state.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public abstract class StateMachineBehaviour : Object
	{
		public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
		public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
		public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
	}

	public struct AnimatorStateInfo
	{
		internal string stateName;
		public bool IsName(string name) { return stateName == name; }
	}

	public class Animator : Behaviour
	{
		class State { public string name; public StateMachineBehaviour[] behaviours; }
		class Transition { public string from, to, trigger; public Func<Animator, bool> when; public float exitTime; }

		[NonSerialized] readonly List<State> states = new List<State>();
		[NonSerialized] readonly List<Transition> transitions = new List<Transition>();
		[NonSerialized] readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		[NonSerialized] readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		[NonSerialized] readonly HashSet<string> triggers = new HashSet<string>();
		[NonSerialized] State current;
		[NonSerialized] float timeInState;
		[NonSerialized] int updatesInState;

		/// <summary>The first state added is the default one.</summary>
		public void AddState(string name, params StateMachineBehaviour[] behaviours)
		{
			states.Add(new State { name = name, behaviours = behaviours });
		}
		/// <summary>From null means from any state. All given conditions must hold; exitTime, when
		/// not negative, is the time in seconds the state must have run, at least one frame.</summary>
		public void AddTransition(string from, string to, string trigger = null, Func<Animator, bool> when = null, float exitTime = -1)
		{
			transitions.Add(new Transition { from = from, to = to, trigger = trigger, when = when, exitTime = exitTime });
		}

		public void SetInteger(string name, int value) { ints[name] = value; }
		public int GetInteger(string name) { return ints.TryGetValue(name, out int v) ? v : 0; }
		public void SetBool(string name, bool value) { bools[name] = value; }
		public bool GetBool(string name) { return bools.TryGetValue(name, out bool v) && v; }
		public void SetTrigger(string name) { triggers.Add(name); }
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			return new AnimatorStateInfo { stateName = (current ?? states.FirstOrDefault())?.name };
		}

		internal void Step()
		{
			if (states.Count == 0) return;
			if (current == null) Enter(states[0]);
			Transition next = transitions.Where(t => t.from == null && t.to != current.name)
				.Concat(transitions.Where(t => t.from == current.name)).FirstOrDefault(Holds);
			if (next != null)
			{
				if (next.trigger != null) triggers.Remove(next.trigger);
				Call(current, (b, info) => b.OnStateExit(this, info, 0));
				Enter(states.First(s => s.name == next.to));
			}
			Call(current, (b, info) => b.OnStateUpdate(this, info, 0));
			timeInState += Time.deltaTime;
			updatesInState++;
		}
		bool Holds(Transition t)
		{
			return (t.trigger == null || triggers.Contains(t.trigger)) && (t.when == null || t.when(this))
				&& (t.exitTime < 0 || (updatesInState > 0 && timeInState >= t.exitTime));
		}
		void Enter(State state)
		{
			current = state;
			timeInState = 0;
			updatesInState = 0;
			Call(current, (b, info) => b.OnStateEnter(this, info, 0));
		}
		void Call(State state, Action<StateMachineBehaviour, AnimatorStateInfo> callback)
		{
			var info = new AnimatorStateInfo { stateName = state.name };
			foreach (StateMachineBehaviour b in state.behaviours)
			{
				try { callback(b, info); }
				catch (Exception e) { Debug.LogException(e); }
			}
		}
	}
}
