/*
 * Drives one defensive tower: it picks a target, times its shots and delivers damage. Awake scales
 * the per-level stats in BatP by ServiceData.talentsEffects, choosing which stats by a substring
 * of the tower's name, and then schedules AIUpdate every 0.1 s. AIUpdate takes the tagged enemy in
 * range that is nearest the protected object, and once the cooldown has passed it turns and
 * animates the numbered unit children and starts Fire. Fire waits 0.5 s, plays the sound and
 * visual, and passes delayed damage, slow and damage-over-time to the target's Health2 and
 * WaypointFollower2. The static poseidonMul and poseidonSpeed are shared by every turret and reset
 * to 1 whenever a turret wakes.
 */
using UnityEngine;
using System.Collections;
using System;

public class TurretAI2 : MonoBehaviour {
	/// <summary>
	/// Stats for one tower level; BatP is indexed by towerLevel. Awake writes BatP[0] through
	/// BatP[2] unconditionally, so BatP needs at least three entries.
	/// </summary>
	[Serializable]
	public class BattleParam
	{
		#region SerializeCode
		[SerializeField]
		private int upgradeCost;
		/// <summary>
		/// Awake scales only the level 1 and 2 prices, and the int cast truncates: 125 * 0.9 =
		/// 112.5 becomes 112.
		/// </summary>
		public int price
		{
			get
			{
				return upgradeCost;
			}
			set
			{
				upgradeCost = value;
			}
		}
		// radius of the turret
		[SerializeField]
		private float sourceRange;
		public float range
		{
			get
			{
			return sourceRange;
			}
			set
			{
				sourceRange = value;
			}
		}
		[SerializeField]
		private float sourceDamage;
		public float damage
		{
			get
			{
				return sourceDamage;
			}
			set
			{
				sourceDamage = value;
			}
		}
		// for auto fire, to determine turret to hit the target the fireRate in seconds
		[SerializeField]
		private float sourceFireRate;
		/// <summary>
		/// Minimum seconds between shots. AIUpdate multiplies it by poseidonSpeed before comparing,
		/// so a larger value fires less often.
		/// </summary>
		public float fireRate
		{
			get
			{
				return sourceFireRate;
			}
			set
			{
				sourceFireRate = value;
			}
		}
		//spl damage varibles
		[SerializeField]
		private bool sourceIsSplDamage;
		/// <summary>
		/// Turns on the area pass in Fire. The slow and time-damage options below are applied there
		/// to every collider within damRange, so with this off isSlow does nothing.
		/// </summary>
		public bool isSplDamage
		{
			get
			{
				return sourceIsSplDamage;
			}
			set
			{
				sourceIsSplDamage = value;
			}
		}
		[SerializeField]
		private float sourceDamRange;
		public float damRange
		{
			get
			{
				return sourceDamRange;
			}
			set
			{
				sourceDamRange = value;
			}
		}
		
		//slow fields
		[SerializeField]
		public bool sourceIsSlow;
		public bool isSlow
		{
			get
			{
				return sourceIsSlow;
			}
			set
			{
				sourceIsSlow = value;
			}
		}
		[SerializeField]
		public float sourceSlowFactor;
		/// <summary>
		/// Fraction of speed removed: WaypointFollower2.Slow sets speed to base * (1 - factor).
		/// Fire multiplies the factor first, so 0.3 with the 1.5 power-up becomes 0.45 and leaves
		/// 55% of the speed.
		/// </summary>
		public float slowFactor
		{
			get
			{
				return sourceSlowFactor;
			}
			set
			{
				sourceSlowFactor = value;
			}
		}
		[SerializeField]
		public float sourceSlowTime;
		public float slowTime
		{
			get
			{
				return sourceSlowTime;
			}
			set
			{
				sourceSlowTime = value;
			}
		}
		
		//stab fields
		[SerializeField]
		public bool sourceIsTime;
		public bool isTime
		{
			get
			{
				return sourceIsTime;
			}
			set
			{
				sourceIsTime = value;
			}
		}
		[SerializeField]
		public int sourceTimeDamageRate;
		/// <summary>
		/// Passed to Health2.StartTimeDamage with the same poseidonMul and power-up multipliers
		/// that plain damage gets.
		/// </summary>
		public int timeDamageRate
		{
			get
			{
				return sourceTimeDamageRate;
			}
			set
			{
				sourceTimeDamageRate = value;
			}
		}
		[SerializeField]
		public float sourceTimeDamageTime;
		public float timeDamageTime
		{
			get
			{
				return sourceTimeDamageTime;
			}
			set
			{
				sourceTimeDamageTime = value;
			}
		}
		
		//line fields
		[SerializeField]
		public bool sourceIsLine;
		/// <summary>
		/// Turns on a capsule sweep in Fire along the negated particle velocity.
		/// </summary>
		public bool isLine
		{
			get
			{
				return sourceIsLine;
			}
			set
			{
				sourceIsLine = value;
			}
		}
		[SerializeField]
		public float sourceLineWidth; 
		public float lineWidth
		{
			get
			{
				return sourceLineWidth;
			}
			set
			{
				sourceLineWidth = value;
			}
		}
		#endregion
	}
	//AiTuretType
	public BattleParam[] BatP;
	
	//turret's level: 0 - lvl1; 1 - lvl2; 2 - lvl3;
	public int towerLevel = 0;

	/// <summary>
	/// A substring of this object's name, "Guard1" to "Guard5", selects the talent multipliers, the
	/// attack sound and the attack style. A name that matches none of them gets the particle shot
	/// with no sound.
	/// </summary>
	public GameObject tower;

	public ParticleEmitter bulletParticle;

	public GameObject gold;

	/// <summary>
	/// Extra seconds added to the cooldown so turrets do not fire in lockstep.
	/// </summary>
	private float randomtime = 0;

	/// <summary>
	/// Starts at 0, so the first shot is allowed once Time.time passes fireRate * poseidonSpeed +
	/// randomtime.
	/// </summary>
	private float lastfired;
	
	// Target tag to seek
	public string enemytag;

	// animaciya v Idle
	public string idleanimation;
	// animaciya v boyu
	public string fireanimation;
	
	// Target to protect
	private GameObject maintarget;
	
	// Target to protect
	public string maintargetstring;

	// apply only to this layers
	public LayerMask layertoapply;
	
	public GameObject parrent;

	/// <summary>
	/// Starts at the turret's position; Fire later replaces its y with the target's height before
	/// the line sweep.
	/// </summary>
	private Vector3 linePos;
	private Collider[] colliderarr;
	
	//checks
	private GameObject closestobj;
	
	// shows range in gizmos
	public bool displayGizmos = true;

	private RaycastHit hit;
	private float closest;
	private GameObject attack;
	
	/// <summary>
	/// Used as a yaw offset in degrees on each unit child when AIUpdate turns it.
	/// </summary>
	public float bulletsize = 1;
	
	/// <summary>
	/// Static, so one value is shared by all turrets. Each turret's Awake resets both values to 1,
	/// discarding anything set before it woke.
	/// </summary>
	public static float poseidonMul = 1;
	public static float poseidonSpeed = 1;
	
	private void Awake(){
		poseidonMul = 1;
		poseidonSpeed = 1;
		// value between 0-9 for realistic aid animation
		
		randomtime = UnityEngine.Random.Range(0, 10);
		// Random.Range with int arguments returns 0..9, so the delay is 0 to 0.18 s; after each
		// shot it is rerolled from 0..4, giving 0 to 0.08 s.
		randomtime = randomtime/50;
		// Looked up once by name; AIUpdate dereferences it every tick, so the object named
		// maintargetstring must exist at Awake.
		maintarget = GameObject.Find(maintargetstring);
		// Targeting runs every 0.1 s rather than every frame, so a shot fires on the first tick
		// after the cooldown ends.
		InvokeRepeating("AIUpdate",0.1f,0.1f);
		linePos = transform.position;
			
		//баффы уровней ивентов
		//Zeus(30%)
		BatP[0].damage = BatP[0].damage * ServiceData.talentsEffects[4];
		BatP[1].damage = BatP[1].damage * ServiceData.talentsEffects[4];
		BatP[2].damage = BatP[2].damage * ServiceData.talentsEffects[4];
		
		//Machine Level #1 – Pike stuff
		if (tower.name.IndexOf("Guard1") != -1) {
			// Range takes two multipliers in sequence: 10 * 1.1 * 1.2 = 13.2.
			BatP[0].range = BatP[0].range * ServiceData.talentsEffects[0]*ServiceData.talentsEffects[2];//Guardian
			BatP[1].range = BatP[1].range * ServiceData.talentsEffects[0]*ServiceData.talentsEffects[2];//Guardian
			BatP[2].range = BatP[2].range * ServiceData.talentsEffects[0]*ServiceData.talentsEffects[2];//Guardian
		}
		//Machine Level #2 –Fire Arrow stuff
		if (tower.name.IndexOf("Guard2") != -1) {
			// Only the upgrade prices for levels 1 and 2 change; the level 0 price is left as set.
			BatP[1].price = (int)(BatP[1].price * ServiceData.talentsEffects[3]); //Titan		
			BatP[2].price = (int)(BatP[2].price * ServiceData.talentsEffects[3]); //Titan
		}
		//Machine Level #3 – Polearm stuff
		if (tower.name.IndexOf("Guard3") != -1) {
			// Guard3, Guard4 and Guard5 towers need a child named "attack"; Transform.Find returns
			// null without one, and reading gameObject from it then throws.
			attack = transform.Find("attack").gameObject;
			BatP[0].fireRate = BatP[0].fireRate * ServiceData.talentsEffects[6]; //Templar тоже самое, что и оракул
			BatP[1].fireRate = BatP[1].fireRate * ServiceData.talentsEffects[6]; //Templar
			BatP[2].fireRate = BatP[2].fireRate * ServiceData.talentsEffects[6]; //Templar
			
			BatP[1].price = (int)(BatP[1].price * ServiceData.talentsEffects[5]); //Donor			
			BatP[2].price = (int)(BatP[2].price * ServiceData.talentsEffects[5]); //Donor
		}
		//Machine Level #4 – Sword/Boat/shield stuff
		if (tower.name.IndexOf("Guard4") != -1) {
			attack = transform.Find("attack").gameObject;
			BatP[0].range = BatP[0].range * ServiceData.talentsEffects[8]; //Loiz 
			BatP[1].range = BatP[1].range * ServiceData.talentsEffects[8]; //Loiz 
			BatP[2].range = BatP[2].range * ServiceData.talentsEffects[8]; //Loiz 
			// Writes the public backing field directly, which has the same effect as setting
			// slowTime.
			BatP[0].sourceSlowTime = BatP[0].sourceSlowTime * ServiceData.talentsEffects[10]; //Korabel
			BatP[1].sourceSlowTime = BatP[1].sourceSlowTime * ServiceData.talentsEffects[10]; //Korabel
			BatP[2].sourceSlowTime = BatP[2].sourceSlowTime * ServiceData.talentsEffects[10]; //Korabel
		}
		//Machine Level #5 – Robot Stuff
		if (tower.name.IndexOf("Guard5") != -1) {
			attack = transform.Find("attack").gameObject;
			BatP[0].fireRate = BatP[0].fireRate * ServiceData.talentsEffects[9]; //Valturio 
			BatP[1].fireRate = BatP[1].fireRate * ServiceData.talentsEffects[9]; //Valturio 
			BatP[2].fireRate = BatP[2].fireRate * ServiceData.talentsEffects[9]; //Valturio 
			
			BatP[1].price = (int)(BatP[1].price * ServiceData.talentsEffects[11]); //Mason
			BatP[2].price = (int)(BatP[2].price * ServiceData.talentsEffects[11]); //Mason
		}
	}
	
	/// <summary>
	/// Here "closest" means nearest the protected object, not nearest the turret, so the enemy
	/// furthest along toward it is chosen.
	/// </summary>
	private void AIUpdate () {

		//find all colliders in range
		colliderarr = Physics.OverlapSphere(transform.position, BatP[towerLevel].range,layertoapply);

		//cleare all variables and objects
		closest =100000;
		// The 100000 starting value means an enemy farther than that from maintarget is never
		// picked.
		closestobj = null;

		//find closest obj to elagible to attack
		for(int i = 0; i < colliderarr.Length; i++){
			if(colliderarr[i].gameObject.tag == enemytag){
				
				//per path
				float dist = (colliderarr[i].gameObject.transform.position - maintarget.transform.position).magnitude;
				if(dist < closest){
					closest = dist;
					closestobj = colliderarr[i].gameObject;
				}
			}
		}
		
		
		// Fires only with a tower, a live active target, the cooldown passed and the game
		// unpaused. Example: lastfired 10, fireRate 1.5, poseidonSpeed 1, randomtime 0.1 fires
		// once Time.time exceeds 11.6.
		if(tower && closestobj && (lastfired+BatP[towerLevel].fireRate * poseidonSpeed+randomtime < Time.time) && (closestobj.activeSelf) && Time.timeScale != 0)
		{
			// Units are children named "1", "2" and so on. The names checked run from 1 to
			// childCount - 1, and missing names are skipped.
			for (int i = 1; i < transform.childCount; i++)
			{
                if (transform.FindChild(i.ToString()) == null)
                {
                    continue;
                }
				Transform iTrans = transform.FindChild(i.ToString()).transform;
				// Only active units turn and play Attack, and each of them must carry an
				// AidScript.
				if (iTrans.active)
				{
					// ractate for all towers
					if (tower.name.IndexOf("Guard3")==-1)
					{
						Quaternion newRotation = Quaternion.LookRotation(new Vector3(closestobj.transform.position.x,iTrans.position.y,closestobj.transform.position.z) - iTrans.position);
						newRotation *= Quaternion.Euler(0,bulletsize,0);
						iTrans.rotation = newRotation;
					}
					iTrans.GetComponent<AidScript>().Attack();
				}
			}
			
			//we attack so mark time
			lastfired = Time.time;
			randomtime = UnityEngine.Random.Range(0, 5);
			randomtime = randomtime/50;
			// Make damage
			StartCoroutine(Fire(closestobj));
			
		}
	}
	
	IEnumerator HideAttack() {
		yield return new WaitForSeconds(1);
			attack.SetActive(false);
	}
	
	/// <summary>
	/// The parameter hides the field of the same name. If the target is deactivated during the 0.5
	/// s wait, as WaypointFollower2.Detonate does, nothing at all happens.
	/// </summary>
	IEnumerator Fire(GameObject closestobj) {
		yield return new WaitForSeconds(0.5f);
		
		if(closestobj.activeSelf)//!!played sound until the attack touches the target
		{
			//sound
			if (tower.name.IndexOf("Guard1")!=-1) {
				OptionsMenu.am.Play(OptionsMenu.am.pikeman_attack);
			} else if (tower.name.IndexOf("Guard2")!=-1) {
				OptionsMenu.am.Play(OptionsMenu.am.archer_attack);
			} else if (tower.name.IndexOf("Guard3")!=-1) {
				OptionsMenu.am.Play(OptionsMenu.am.priestess_attack);
			} else if (tower.name.IndexOf("Guard4")!=-1) {
                OptionsMenu.am.Play(OptionsMenu.am.hero_attack);
			} else if (tower.name.IndexOf("Guard5")!=-1) {
				OptionsMenu.am.Play(OptionsMenu.am.colossus_attack);
			}
			linePos.y = closestobj.transform.position.y;
			// Delay passed to the damage, slow and time-damage calls so that effects land when the
			// visual arrives: 1 s for the attack object, or the particle's minEnergy for a
			// particle shot.
			float timeforpart;
			if(tower.name.IndexOf("Guard3")!=-1 || tower.name.IndexOf("Guard4")!=-1){
				timeforpart = 1.0f;
				attack.SetActive(true);
				
				// emit particle in direction of enemy
				bulletParticle.worldVelocity = (bulletParticle.transform.position - 
                    new Vector3(closestobj.transform.position.x, bulletParticle.transform.position.y,
                        closestobj.transform.position.z)).normalized;

			    // Only the yaw of this rotation is used, to orient the attack visual toward the
			    // target.
			    Quaternion newRotation = Quaternion.LookRotation((closestobj.transform.position - transform.position), Vector3.forward);
                if (tower.name.IndexOf("Guard3") != -1)
                {
                    attack.transform.localEulerAngles = new Vector3(0, 10, newRotation.eulerAngles.y - 180);
                }
				else{
					// The visual's first child is pushed along local -x by 0.14 per unit of
					// distance, for example 20 units gives -2.8.
					attack.transform.GetChild(0).transform.localPosition = new Vector3(Vector3.Distance(attack.transform.position, closestobj.transform.position)*-0.14f,0,0);
					attack.transform.localEulerAngles = new Vector3(0, 10, newRotation.eulerAngles.y +90);
				}
				
				StartCoroutine(HideAttack());
			}
			else if(tower.name.IndexOf("Guard5")!=-1){
				timeforpart = 1.0f;
				attack.SetActive(true);
				StartCoroutine(HideAttack());
			}
			else{
				// The particle velocity is twice the flat offset from emitter to target, so a
				// target 5 units away gives speed 10.
				timeforpart = bulletParticle.minEnergy;
				
				// emit particle in direction of enemy
				bulletParticle.worldVelocity = (new Vector3(closestobj.transform.position.x, bulletParticle.transform.position.y,
                    closestobj.transform.position.z) - bulletParticle.transform.position)*2.0f;
		
				bulletParticle.Emit();
				
			}
		//HP
			Health2 healthscrpt = closestobj.GetComponent<Health2>();
			// Damage is the level's damage * poseidonMul, times 1.5 while powerUps[3] is set: 26
			// becomes 39. Health2.Damage applies it after timeforpart.
			if(healthscrpt)
				StartCoroutine(healthscrpt.Damage(timeforpart, (BatP[towerLevel].damage * poseidonMul) * (ServiceData.powerUps[3] ? 1.5f : 1.0f)));
		//splDamage
			if(BatP[towerLevel].isSplDamage)
			{
				// The sphere is centred on the target and includes it, so the target also gets
				// slow and time damage here; only the splash hit skips it.
				Collider[] nearcolliderarr = Physics.OverlapSphere(closestobj.transform.position, BatP[towerLevel].damRange, layertoapply);
				for(int i = 0; i < nearcolliderarr.Length; i++){
					
					//slow
					if(BatP[towerLevel].isSlow)
						nearcolliderarr[i].gameObject.GetComponent<WaypointFollower2>().StartSlow(
							BatP[towerLevel].slowTime, 
	                        BatP[towerLevel].slowFactor * poseidonMul * (ServiceData.powerUps[3] ? 1.5f : 1.0f),
	                        timeforpart);
					
					// Every collider on layertoapply inside the sphere needs Health2, and also
					// WaypointFollower2 when isSlow is set, because the results of GetComponent
					// are used without checks.
					Health2 hp = nearcolliderarr[i].gameObject.GetComponent<Health2>();
					
					//timeDamage
					if(BatP[towerLevel].isTime)
						hp.StartTimeDamage(BatP[towerLevel].timeDamageRate * poseidonMul * (ServiceData.powerUps[3] ? 1.5f : 1.0f), BatP[towerLevel].timeDamageTime, 1, lastfired+timeforpart, timeforpart);
					
					if(nearcolliderarr[i].gameObject != closestobj)
						StartCoroutine(hp.SplashDamage((BatP[towerLevel].damage * poseidonMul) * (ServiceData.powerUps[3] ? 1.5f : 1.0f), timeforpart));
				}
			}
		//lineDamage
			if(BatP[towerLevel].isLine)
			{
				// Both capsule ends are at linePos, so this sweeps a radius 5 sphere. lineWidth is
				// passed as the maximum sweep distance, and the direction is the reverse of the
				// worldVelocity last set in this method.
				RaycastHit[] line = Physics.CapsuleCastAll(linePos, linePos, 5, -bulletParticle.worldVelocity, BatP[towerLevel].lineWidth,layertoapply);
				
				for(int i = 0; i < line.Length; i++){
					//timeDamage
					Health2 hp = line[i].collider.gameObject.GetComponent<Health2>();
					if(BatP[towerLevel].isTime)
						hp.StartTimeDamage(BatP[towerLevel].timeDamageRate * poseidonMul * (ServiceData.powerUps[3] ? 1.5f : 1.0f), BatP[towerLevel].timeDamageTime, 1, lastfired+timeforpart, timeforpart);
					
					// The target already took Damage above, so only the other hits take it here.
					if(line[i].collider.gameObject != closestobj)
						StartCoroutine(hp.Damage(timeforpart, (BatP[towerLevel].damage * poseidonMul) * (ServiceData.powerUps[3] ? 1.5f : 1.0f)));
				}
			}
		}
	}
}
