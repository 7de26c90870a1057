// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: Animation, AnimationState, AnimationClip, ParticleEmitter (nothing moves:
// they remember what was asked of them).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
	public enum PlayMode { StopSameLayer = 0, StopAll = 4 }

	/// <summary>Named placeholder of an animation clip.</summary>
	public class AnimationClip : Object
	{
		public float length = 1f;

		public AnimationClip() { }
	}

	/// <summary>A clip's state in an Animation: speed, normalizedSpeed (= speed / length), time, enabled.</summary>
	[Serializable]
	public class AnimationState
	{
		public string name;
		public AnimationClip clip;
		public float speed = 1f;
		public float time;
		public float weight;
		public bool enabled;
		public float length = 1f;

		public float normalizedSpeed
		{
			get { return length > 0 ? speed / length : speed; }
			set { speed = length > 0 ? value * length : value; }
		}
	}

	/// <summary>
	/// Clip states by name (the host adds clips with AddClip); the indexer gives null for an unknown
	/// name. Play / CrossFadeQueued are recorded: Playing is the current clip, Queued the
	/// clips waiting, History every clip started (oldest first).
	/// </summary>
	public class Animation : Behaviour, IEnumerable
	{
		List<AnimationState> states = new List<AnimationState>();
		public AnimationClip clip;
		[NoCopy] public string Playing;
		[NoCopy] public List<string> Queued = new List<string>();
		[NoCopy] public List<string> History = new List<string>();

		public AnimationState this[string name]
		{
			get
			{
				foreach (AnimationState s in states) if (s.name == name) return s;
				return null;
			}
		}

		public void AddClip(AnimationClip clip, string newName)
		{
			AnimationState s = this[newName];
			if (s == null)
			{
				s = new AnimationState { name = newName };
				states.Add(s);
			}
			s.clip = clip;
			s.length = clip != null && clip.length > 0 ? clip.length : 1f;
			if (this.clip == null) this.clip = clip;
		}

		public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
		public bool Play(string animation, PlayMode mode)
		{
			AnimationState s = this[animation];
			if (s == null) return false;
			foreach (AnimationState o in states) o.enabled = false;
			s.enabled = true;
			s.time = 0;
			s.weight = 1;
			Playing = animation;
			Queued.Clear();
			History.Add(animation);
			return true;
		}

		public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue)
		{
			AnimationState s = this[animation];
			if (s == null) return null;
			if (queue == QueueMode.PlayNow || Playing == null) Play(animation);
			else Queued.Add(animation);
			return s;
		}

		public IEnumerator GetEnumerator() { return states.ToArray().GetEnumerator(); }
	}

	/// <summary>Old particle emitter: counts what it emits (Emitted) and keeps its settings.</summary>
	public class ParticleEmitter : Component
	{
		public Vector3 worldVelocity;
		public float minEnergy = 1f;
		/// <summary>Particles emitted so far (Emit() counts one, Emit(n) counts n).</summary>
		[NoCopy] public int Emitted;
		/// <summary>Calls of Emit.</summary>
		[NoCopy] public int EmitCalls;

		public void Emit() { Emit(1); }
		public void Emit(int count)
		{
			Emitted += count;
			EmitCalls++;
		}
	}
}
