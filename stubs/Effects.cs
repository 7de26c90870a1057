// Stand-in for the particle effects package (Nc*/Ns*): the effect behaviour base class and the
// manager that passes activation and speed changes down to every effect behaviour of an object.
using UnityEngine;

/// <summary>Base of the effect scripts; the manager calls these on every one below an object.</summary>
public class NcEffectBehaviour : MonoBehaviour {
	public virtual void OnUpdateEffectSpeed(float fSpeedRate, bool bRuntime) {
	}

	public virtual void OnSetActiveRecursively(bool bActive) {
	}
}

public static class NsEffectManager {
	/// <summary>Tells every NcEffectBehaviour in go and below (inactive too), then (de)activates go.</summary>
	public static void SetActiveRecursively(GameObject go, bool bActive) {
		if (go == null) return;
		foreach (NcEffectBehaviour nc in go.GetComponentsInChildren<NcEffectBehaviour>(true)) {
			nc.OnSetActiveRecursively(bActive);
		}
		go.SetActive(bActive);
	}

	/// <summary>Calls OnUpdateEffectSpeed(rate, true) on every NcEffectBehaviour in go and below.</summary>
	public static void AdjustSpeedRuntime(GameObject go, float fSpeedRate) {
		if (go == null) return;
		foreach (NcEffectBehaviour nc in go.GetComponentsInChildren<NcEffectBehaviour>(true)) {
			nc.OnUpdateEffectSpeed(fSpeedRate, true);
		}
	}
}
