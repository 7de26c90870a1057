/*
 * Aims two area spells, a falling hammer and a damage-over-time cloud, at a clicked unit. The
 * component starts disabled, and the flags isHammer, isHades and isSelected choose what the next
 * valid click does. Each spell moves its object over the hit unit and starts a coroutine that
 * damages colliders in the layer mask around it. The coroutine then parks the object away and
 * disables the component. Cooldown timing is written to BuildingManager2's static fields.
 */
using UnityEngine;
using System.Collections;

public class TouchScript : MonoBehaviour
{	
	public GameObject hammer;
	public GameObject hades;
	public LayerMask layer;
    public bool isHammer;
    public bool isHades;
    public bool isSelected;

	void Start ()
	{
		enabled = false;
	}
	
	void Update () 
	{
		if(Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if(Physics.Raycast(ray, out hit, 200f, layer))
			{
				// A hit counts only if it is a direct child of this object or a unit listed in
				// SpawnPoint2.onSceneUnits.
				if(hit.transform.parent == transform || SpawnPoint2.onSceneUnits.IndexOf(hit.transform.gameObject) >= 0)
				{
					if(isHammer)
					{
						hammer.transform.position = new Vector3(hit.transform.position.x, hammer.transform.position.y, hit.transform.position.z);
						hammer.rigidbody.useGravity = true;
						hammer.rigidbody.isKinematic = false;
						hammer.rigidbody.velocity = new Vector3(0f, -200f, 0f);
                        BuildingManager2.isHaloSpell = false;
                        // The cooldown is gefestCooldown scaled by talentsEffects[15] and halved
                        // when powerUps[0] is set. For 30 s and 0.9 that gives 27 s, or 13.5 s
                        // when halved. timeLastUse is stored as the current time plus that
                        // cooldown.
                        BuildingManager2.timeLastUse = Time.timeSinceLevelLoad + ServiceData.gefestCooldown * ServiceData.talentsEffects[15] * (ServiceData.powerUps[0] ? 0.5f : 1);
                        BuildingManager2.timeCoolDown = ServiceData.gefestCooldown * ServiceData.talentsEffects[15] * (ServiceData.powerUps[0] ? 0.5f : 1);
                        BuildingManager2.spriteIcon.collider.enabled = false;
						// StartCoroutine runs hammerfall up to its first yield at once, so
						// isHammer is already false when Update returns and a second click cannot
						// drop the hammer again.
						StartCoroutine(hammerfall());
					}
					
					if(isHades)
					{
						hades.transform.position = new Vector3(hit.transform.position.x, 5, hit.transform.position.z);
                        BuildingManager2.timeLastUse = Time.timeSinceLevelLoad;
                        StartCoroutine(hadesdust());
					}

                    if (isSelected)
                    {
                        SelectionData2.selected = null;
                        isSelected = false;
                        // Disabling the component does not stop coroutines already running on it,
                        // so a started damage sequence still runs to its end.
                        enabled = false;
                    }
				}
			}
		}
	}
	
	public IEnumerator hammerfall()
	{
        isHammer = false;

		// The hammer falls for 0.4 s before its fire child shows, and damage is applied 0.2 s
		// after that.
		yield return new WaitForSeconds(0.4f);
		hammer.transform.FindChild("fire").gameObject.SetActive(true);
		
		yield return new WaitForSeconds(0.2f);
		// The radius is gefestRange scaled by talentsEffects[17]. The hammer's own collider is
		// skipped when gefestDamage is dealt.
		Collider[] nearcolliderarr = Physics.OverlapSphere(hammer.transform.position, ServiceData.gefestRange * ServiceData.talentsEffects[17], layer);
		for(int i = 0; i < nearcolliderarr.Length; i++)
		{
			if(nearcolliderarr[i].gameObject != hammer)
			{
                Health2 hp = nearcolliderarr[i].gameObject.GetComponent<Health2>();
                StartCoroutine(hp.SplashDamage(ServiceData.gefestDamage, 0f));
			}
		}
		hammer.transform.position = new Vector3(-70, 70, 120);
		hammer.transform.rotation = new Quaternion(0, 0, 180, 0);
		hammer.rigidbody.useGravity = false;
		hammer.rigidbody.velocity = Vector3.zero;
		hammer.rigidbody.isKinematic = true;
		hammer.transform.FindChild("fire").gameObject.SetActive(false);
		enabled = false;
	}
	
	public IEnumerator hadesdust()
	{
        isHades = false;

		// Five ticks one second apart each deal 100 splash damage within radius 20, up to 500 per
		// target over five seconds. The sphere is queried again on each tick, so units that enter
		// or leave are counted per tick.
		yield return new WaitForSeconds(1);
		Collider[] nearcolliderarr = Physics.OverlapSphere(hades.transform.position, 20, layer);
		for(int i = 0; i < nearcolliderarr.Length; i++)
		{
            if (nearcolliderarr[i].gameObject != hades)
            {
                Health2 hp = nearcolliderarr[i].gameObject.GetComponent<Health2>();
                StartCoroutine(hp.SplashDamage(100f, 0f));
            }
		}
		
		yield return new WaitForSeconds(1);
		nearcolliderarr = Physics.OverlapSphere(hades.transform.position, 20, layer);
		for(int i = 0; i < nearcolliderarr.Length; i++)
		{
            if (nearcolliderarr[i].gameObject != hades)
            {
                Health2 hp = nearcolliderarr[i].gameObject.GetComponent<Health2>();
                StartCoroutine(hp.SplashDamage(100f, 0f));
            }
		}

		yield return new WaitForSeconds(1);
		nearcolliderarr = Physics.OverlapSphere(hades.transform.position, 20, layer);
		for(int i = 0; i < nearcolliderarr.Length; i++)
		{
            if (nearcolliderarr[i].gameObject != hades)
            {
                Health2 hp = nearcolliderarr[i].gameObject.GetComponent<Health2>();
                StartCoroutine(hp.SplashDamage(100f, 0f));
            }
		}

		yield return new WaitForSeconds(1);
		nearcolliderarr = Physics.OverlapSphere(hades.transform.position, 20, layer);
		for(int i = 0; i < nearcolliderarr.Length; i++)
		{
            if (nearcolliderarr[i].gameObject != hades)
            {
                Health2 hp = nearcolliderarr[i].gameObject.GetComponent<Health2>();
                StartCoroutine(hp.SplashDamage(100f, 0f));
            }
		}

		yield return new WaitForSeconds(1);
		nearcolliderarr = Physics.OverlapSphere(hades.transform.position, 20, layer);
		for(int i = 0; i < nearcolliderarr.Length; i++)
		{
            if (nearcolliderarr[i].gameObject != hades)
            {
                Health2 hp = nearcolliderarr[i].gameObject.GetComponent<Health2>();
                StartCoroutine(hp.SplashDamage(100f, 0f));
            }
		}
		hades.transform.position = new Vector3(-70, 70, 120);
		
		enabled = false;
        isHades = false;
	}
}
