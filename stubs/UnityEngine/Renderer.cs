// Engine stand-in: a plain replacement of the engine's API for running the game's scripts without
// the engine. This file: Renderer, MeshRenderer (no drawing: they hold materials and give bounds).
using System;

namespace UnityEngine
{
	/// <summary>
	/// Holds material slots. Reading material/materials gives this renderer its own copies of shared
	/// materials first (named "X (Instance)"), as the engine does; a material assigned through
	/// material/materials is kept as given. bounds: a box centred on the transform's position with
	/// size = |lossyScale| (no mesh).
	/// </summary>
	public class Renderer : Component
	{
		Material[] slots = new Material[0];
		/// <summary>Which slots hold this renderer's own material (not shared).</summary>
		[NoCopy] bool[] owned = new bool[0];

		void EnsureOwnership()
		{
			if (owned == null || owned.Length != slots.Length) owned = new bool[slots.Length];
		}

		Material Own(int i)
		{
			EnsureOwnership();
			if (!owned[i])
			{
				if (slots[i] != null) slots[i] = new Material(slots[i]) { name = slots[i].name + " (Instance)" };
				owned[i] = true;
			}
			return slots[i];
		}

		public Material material
		{
			get
			{
				if (slots.Length == 0)
				{
					slots = new Material[] { new Material { name = "Default-Material (Instance)" } };
					owned = new bool[] { true };
				}
				return Own(0);
			}
			set
			{
				if (slots.Length == 0) { slots = new Material[1]; owned = new bool[1]; }
				EnsureOwnership();
				slots[0] = value;
				owned[0] = true;
			}
		}

		/// <summary>A copy of the slots (each the renderer's own material).</summary>
		public Material[] materials
		{
			get
			{
				for (int i = 0; i < slots.Length; i++) Own(i);
				return (Material[])slots.Clone();
			}
			set
			{
				slots = value != null ? (Material[])value.Clone() : new Material[0];
				owned = new bool[slots.Length];
				for (int i = 0; i < owned.Length; i++) owned[i] = true;
			}
		}

		/// <summary>Box centred on the transform's position, size |lossyScale|.</summary>
		public Bounds bounds { get { return new Bounds(transform.position, Physics.Abs(transform.lossyScale)); } }
	}

	public class MeshRenderer : Renderer { }
}
