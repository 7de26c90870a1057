using UnityEngine;


//Script for animation
public class AidScript : MonoBehaviour {
	
	private void Awake()
	{
		//Idle
		animation["Idle"].speed=0.2f;
		
		//Attack
		animation["Attack"].normalizedSpeed=animation["Idle"].speed*6f;
	}
	
	public void Attack()
	{
		animation.Play("Attack");
		//Back to idle as default
		AnimationState EnQueue=animation.CrossFadeQueued("Idle",0.2f,QueueMode.CompleteOthers);
		EnQueue.speed=0.2f;
	}
	
	public void Idle()
	{
		animation.Play("Idle");
	}
}
