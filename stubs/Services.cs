// Stand-in for the mobile services plug-ins (Everyplay, GoogleAnalytics, AdmobAd, FacebookSNS,
// TwitterSNS, GoogleIAB, AppInTopTracker): logs what it is asked through Engine.Write and answers
// through logging only. TwitterSNS posts to the stand-in and raises TwitterSNSAgent.OnMessagePosted
// (or OnFailedToPostMessage when a test sets TwitterSNS.failWith). GoogleIAB is billing: a purchase
// is only logged, answered unpaid; nothing is credited and no purchase event is raised.
using System;
using System.Collections.Generic;
using UnityEngine;

static class ServiceLog {
	/// <summary>Logs a call as Service.Method("arg", ...).</summary>
	internal static void Call(string method, params object[] args) {
		string[] parts = new string[args.Length];
		for (int i = 0; i < args.Length; i++) {
			object a = args[i];
			parts[i] = a == null ? "null" : a is string ? "\"" + a + "\"" : a.ToString();
		}
		Engine.Write(method + "(" + string.Join(", ", parts) + ")");
	}
}

public static class Everyplay {
	public static void StartRecording() { ServiceLog.Call("Everyplay.StartRecording"); }
	public static void StopRecording() { ServiceLog.Call("Everyplay.StopRecording"); }
}

public static class GoogleAnalytics {
	public static void LogEvent(string category, string action, string label) {
		ServiceLog.Call("GoogleAnalytics.LogEvent", category, action, label);
	}
}

public class AdmobAd {
	public enum BannerAdType { SmartBanner }
	public enum AdLayout { Top }

	static AdmobAd instance;
	public static AdmobAd Instance() { return instance ?? (instance = new AdmobAd()); }
	AdmobAd() { }

	public void LoadBannerAd(BannerAdType type, AdLayout layout) { ServiceLog.Call("AdmobAd.LoadBannerAd", type, layout); }
	public void HideBannerAd() { ServiceLog.Call("AdmobAd.HideBannerAd"); }
	public void LoadInterstitialAd() { ServiceLog.Call("AdmobAd.LoadInterstitialAd"); }
}

public class FacebookSNS {
	static FacebookSNS instance;
	public static FacebookSNS Instance() { return instance ?? (instance = new FacebookSNS()); }
	FacebookSNS() { }

	public void Login() { ServiceLog.Call("FacebookSNS.Login"); }

	public void RequestGraph(string requestId, string method, string graphPath, Dictionary<string, string> parameters) {
		ServiceLog.Call("FacebookSNS.RequestGraph", requestId, method, graphPath, parameters == null ? null : parameters.Count + " parameters");
	}

	public void PostStoryWithFeedDialog(string to, string name, string caption, string description, string link, string picture, string source) {
		ServiceLog.Call("FacebookSNS.PostStoryWithFeedDialog", to, name, caption, description, link, picture, source);
	}
}

public enum LogLevel { Verbose, Info, Warning, Error }

public static class AppInTopTracker {
	public static void Initialize(string id, bool debug, LogLevel logLevel) {
		ServiceLog.Call("AppInTopTracker.Initialize", id, debug, logLevel);
	}
}

public class TwitterSNS {
	/// <summary>When not null, PostMessage fails with this error (OnFailedToPostMessage) instead of posting.</summary>
	public static string failWith;

	static TwitterSNS instance;
	public static TwitterSNS Instance() { return instance ?? (instance = new TwitterSNS()); }
	TwitterSNS() { }

	/// <summary>Logs the post, then raises OnMessagePosted, or OnFailedToPostMessage(failWith).</summary>
	public void PostMessage(string message) {
		ServiceLog.Call("TwitterSNS.PostMessage", message);
		if (failWith != null) TwitterSNSAgent.RaiseFailedToPostMessage(failWith);
		else TwitterSNSAgent.RaiseMessagePosted();
	}
}

/// <summary>The plug-in's event hub, and the keeper of one listener object across scenes.</summary>
public static class TwitterSNSAgent {
#pragma warning disable CS0067 // only the message events are raised by this stand-in
	public static event Action OnUserLoggedIn;
	public static event Action<string> OnUserFailedToLogIn;
	public static event Action OnUserLoggedOut;
	public static event Action OnScreenShotPosted;
	public static event Action<string> OnFailedToPostScreenShot;
	public static event Action OnMessagePosted;
	public static event Action<string> OnFailedToPostMessage;
	public static event Action<TwitterUserInfo> OnUserInfoArrived;
	public static event Action<string> OnFailedToGetUserInfo;
	public static event Action<List<TwitterTimelineStatus>> OnUserTimelineDataArrived;
	public static event Action<string> OnFailedToGetUserTimelineData;
	public static event Action OnImagePosted;
	public static event Action<string> OnFailedToPostImage;
	public static event Action<string> OnUserFollowed;
	public static event Action<string, string> OnFailedToFollowUser;
#pragma warning restore CS0067

	/// <summary>
	/// The first caller keeps go (and alsoKeep) across scene loads and sets instanceFound; a later
	/// caller, finding the flag set, destroys its own object.
	/// </summary>
	public static void RetainGameObject(ref bool instanceFound, GameObject go, GameObject[] alsoKeep) {
		if (instanceFound) {
			UnityEngine.Object.Destroy(go);
			return;
		}
		instanceFound = true;
		UnityEngine.Object.DontDestroyOnLoad(go);
		if (alsoKeep == null) return;
		foreach (GameObject other in alsoKeep) {
			if (other != null) UnityEngine.Object.DontDestroyOnLoad(other);
		}
	}

	internal static void RaiseMessagePosted() {
		if (OnMessagePosted != null) OnMessagePosted();
	}

	internal static void RaiseFailedToPostMessage(string err) {
		if (OnFailedToPostMessage != null) OnFailedToPostMessage(err);
	}
}

public class TwitterTimelineStatus {
	public string id;
	public DateTime dateCreated;
	public string text;
}

public class TwitterUserInfo {
	public string id;
	public string screenName;
}

/// <summary>Billing: a purchase is logged and answered unpaid; nothing is credited, no event.</summary>
public class GoogleIAB {
	static GoogleIAB instance;
	public static GoogleIAB Instance() { return instance ?? (instance = new GoogleIAB()); }
	GoogleIAB() { }

	public void Purchase(string sku) {
		Engine.Write("GoogleIAB.Purchase(\"" + sku + "\"): unpaid, nothing credited");
	}
}
