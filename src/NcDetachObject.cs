using UnityEngine;

public class NcDetachObject : NcEffectBehaviour
{
	// 분리시킬 오브젝트
	public GameObject	m_LinkGameObject = null;

	/// <summary>
	/// Adds the component to parentObj; the linked object then follows its activation and speed.
	/// </summary>
	public static NcDetachObject Create ( GameObject parentObj, GameObject linkObject)
	{
		NcDetachObject handle = parentObj.AddComponent<NcDetachObject>();
		handle.m_LinkGameObject	= linkObject;
		return handle;
	}

	// 속도 조절
	public override void OnUpdateEffectSpeed ( float fSpeedRate, bool bRuntime )
	{
		// Speed changes reach the linked object only when applied at runtime.
		if ( bRuntime )
		{
			NsEffectManager.AdjustSpeedRuntime(m_LinkGameObject, fSpeedRate);
		}
	}

	// 자신의 활성화
	public override void	OnSetActiveRecursively (bool bActive)
	{
		// 오브젝트에 다른 게임 오브젝트가 달려 있었다면, 활성화/비활성화 시킨다.
		if ( m_LinkGameObject != null)
		{
			NsEffectManager.SetActiveRecursively(m_LinkGameObject, bActive);
		}
	}
}
