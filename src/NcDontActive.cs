using UnityEngine;

public class NcDontActive : NcEffectBehaviour
{
	// 스타트
	void	Awake ()
	{
		Destroy(gameObject);
	}

	// 새로 만들어질 때 호출..
	void	OnEnable ()
	{
	}
}
