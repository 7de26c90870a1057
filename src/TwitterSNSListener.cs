/*
 * Receives results from TwitterSNSAgent events and reacts to them. Handlers are attached in
 * OnEnable and detached in OnDisable, so only an enabled listener responds and no stale delegates
 * stay on the static events. Most handlers only log when debug is on. The message-post handlers
 * also update the "Button - Tweet" control and the per-level tweet flag in ServiceData, and a
 * successful post grants 5 gold and saves.
 */
using UnityEngine;
using System.Collections.Generic;

public class TwitterSNSListener : MonoBehaviour {
	
	public bool debug = true;
	/// <summary>
	/// Static, so it is shared by every instance; it is passed by reference so RetainGameObject can
	/// read and change it.
	/// </summary>
	static bool _instanceFound = false;
	
	void Awake(){
		TwitterSNSAgent.RetainGameObject(ref _instanceFound, gameObject, null);
		
		// Create TwitterSNS Instance so TwitterSNSAgent get Initialized properly.
		TwitterSNS.Instance();
	}
	
	void OnEnable(){
		TwitterSNSAgent.OnUserLoggedIn += OnUserLoggedIn;
		TwitterSNSAgent.OnUserFailedToLogIn += OnUserFailedToLogIn;
		TwitterSNSAgent.OnUserLoggedOut += OnUserLoggedOut;
		TwitterSNSAgent.OnScreenShotPosted += OnScreenShotPosted;
		TwitterSNSAgent.OnFailedToPostScreenShot += OnFailedToPostScreenShot;
		TwitterSNSAgent.OnMessagePosted += OnMessagePosted;
		TwitterSNSAgent.OnFailedToPostMessage += OnFailedToPostMessage;
		TwitterSNSAgent.OnUserInfoArrived += OnUserInfoArrived;
		TwitterSNSAgent.OnFailedToGetUserInfo += OnFailedToGetUserInfo;
		TwitterSNSAgent.OnUserTimelineDataArrived += OnUserTimelineDataArrived;
		TwitterSNSAgent.OnFailedToGetUserTimelineData += OnFailedToGetUserTimelineData;
		TwitterSNSAgent.OnImagePosted += OnImagePosted;
		TwitterSNSAgent.OnFailedToPostImage += OnFailedToPostImage;
		TwitterSNSAgent.OnUserFollowed += OnUserFollowed;
		TwitterSNSAgent.OnFailedToFollowUser += OnFailedToFollowUser;
	}
	
	void OnDisable(){
		// Each removal must match an addition in OnEnable, or a disabled or destroyed listener
		// would still be invoked by the static events.
		TwitterSNSAgent.OnUserLoggedIn -= OnUserLoggedIn;
		TwitterSNSAgent.OnUserFailedToLogIn -= OnUserFailedToLogIn;
		TwitterSNSAgent.OnUserLoggedOut -= OnUserLoggedOut;
		TwitterSNSAgent.OnScreenShotPosted -= OnScreenShotPosted;
		TwitterSNSAgent.OnFailedToPostScreenShot -= OnFailedToPostScreenShot;
		TwitterSNSAgent.OnMessagePosted -= OnMessagePosted;
		TwitterSNSAgent.OnFailedToPostMessage -= OnFailedToPostMessage;
		TwitterSNSAgent.OnUserInfoArrived -= OnUserInfoArrived;
		TwitterSNSAgent.OnFailedToGetUserInfo -= OnFailedToGetUserInfo;
		TwitterSNSAgent.OnUserTimelineDataArrived -= OnUserTimelineDataArrived;
		TwitterSNSAgent.OnFailedToGetUserTimelineData -= OnFailedToGetUserTimelineData;
		TwitterSNSAgent.OnImagePosted -= OnImagePosted;
		TwitterSNSAgent.OnFailedToPostImage -= OnFailedToPostImage;
		TwitterSNSAgent.OnUserFollowed -= OnUserFollowed;
		TwitterSNSAgent.OnFailedToFollowUser -= OnFailedToFollowUser;
	}
	
	#region Callback Function.
	
	void OnUserLoggedIn(){
		if( debug ){
			Debug.Log( GetType().ToString() + " - OnUserLoggedIn() Fired." );
		}
	}
	void OnUserFailedToLogIn(string err){
		if( debug ){
			Debug.Log( GetType().ToString() + " - OnUserFailedToLogIn() Fired. Error: " + err );
		}
		// On a failed login the tweet flag for this level is cleared, and the button becomes
		// clickable and fully opaque again, so the player can retry.
		GameObject go = GameObject.Find("Button - Tweet");
		// Levels map to slots two lower; for example, level 3 uses slot 1.
		ServiceData.levelTweet[MapGUI.level-2] = false;
		go.collider.enabled = true;
		go.GetComponent<UISprite>().alpha = 1;
	}
	void OnUserLoggedOut(){
		if( debug ){
			Debug.Log( GetType().ToString() + " - OnUserLoggedOut() Fired." );
		}
	}
	void OnScreenShotPosted(){
		if( debug ){
			Debug.Log( GetType().ToString() + " - OnScreenShotPosted() Fired." );
		}
	}
	void OnFailedToPostScreenShot(string err){
		if( debug ){
			Debug.Log( GetType().ToString() + " - OnFailedToPostScreenShot() Fired. Error: " + err );
		}
	}
	
	void OnImagePosted(){
		if( debug ){
			Debug.Log( GetType().ToString() + " - OnImagePosted() Fired." );
		}
	}
	void OnFailedToPostImage(string err){
		if( debug ){
			Debug.Log( GetType().ToString() + " - OnFailedToPostImage() Fired. Error: " + err );
		}
	}
	void OnMessagePosted(){
		if( debug ){
			Debug.Log( GetType().ToString() + " - OnMessagePosted() Fired." );
		}
		GameObject go = GameObject.Find("Button - Tweet");
		// Disabling the collider and dimming the sprite keep the button from being pressed again.
		go.collider.enabled = false;
		go.GetComponent<UISprite>().alpha = 0.5f;
		// The reward goes to the ScoreAction on the object named "Score", then the flag is set and
		// both saves run.
		GameObject.Find("Score").GetComponent<ScoreAction>().gold += 5;
		ServiceData.levelTweet[MapGUI.level-2] = true;
		ServiceData.SaveTweet();
		ServiceData.SaveQwerty(5);
	}
	void OnFailedToPostMessage(string err){
		if( debug ){
			Debug.Log( GetType().ToString() + " - OnFailedToPostMessage() Fired. Error: " + err );
		}
		GameObject go = GameObject.Find("Button - Tweet");
		// Same reset as a failed login: the flag is cleared and the button restored.
		ServiceData.levelTweet[MapGUI.level-2] = false;
		go.collider.enabled = true;
		go.GetComponent<UISprite>().alpha = 1;
	}
	
	void OnUserTimelineDataArrived(List<TwitterTimelineStatus> statuses){
		if( debug ){
			Debug.Log( GetType().ToString() + " - OnUserTimelineDataArrived() Fired." );
			// Statuses are only read when debug is on and the list is not null; each one logs its
			// id, creation date and text.
			if( statuses != null ){
				for( int i = 0; i < statuses.Count; ++i ){
					Debug.Log( "StatusInfo[" + i + "]: id -> " + statuses[i].id + ", dateCreated -> " + statuses[i].dateCreated.ToString() + ", text -> " + statuses[i].text );
				}
			}
		}
	}
	void OnFailedToGetUserTimelineData(string err){
		if( debug ){
			Debug.Log( GetType().ToString() + " - OnFailedToGetUserTimelineData() Fired. Error: " + err );	
		}
	}
	
	
	void OnUserInfoArrived(TwitterUserInfo userInfo){
		if( debug ){
			// userInfo is only dereferenced when debug is on.
			Debug.Log( GetType().ToString() + " - OnUserInfoArrived Fired. id -> " + userInfo.id + ", screenName -> " + userInfo.screenName );
		}
	}
	
	void OnFailedToGetUserInfo(string err){
		if( debug ){
			Debug.Log( GetType().ToString() + " - OnFailedToGetUserInfo() Fired. Error: " + err );
		}
	}
	
	void OnUserFollowed(string userScreenName){
		if( debug ){
			Debug.Log( GetType().ToString() + " - OnUserFollowed() Fired. userScreenName: " + userScreenName );
		}
	}
	
	/// <summary>
	/// Reports both the target name and the error; no state changes.
	/// </summary>
	void OnFailedToFollowUser(string userScreenName, string err){
		if( debug ){
			Debug.Log( GetType().ToString() + " - OnFailedToFollowUser() Fired. userScreenName -> " + userScreenName + ", Error -> " + err );
		}
	}
	#endregion
}
