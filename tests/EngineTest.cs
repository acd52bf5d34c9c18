using System;
using System.IO;
using System.Reflection;
using com.obterel.comms;
using com.unity3d.player;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a new launch of the app would: an empty scene named "Menu", the device as it
/// ships, and the device's log captured from standard output.
/// </summary>
public abstract class EngineTest {
	readonly StringWriter log = new StringWriter();

	protected EngineTest() {
		Application.LoadLevel("Menu");
		Input.mouseButtonDown = -1;
		AndroidJavaClass.uninstalled.Clear();
		UnityPlayer.currentActivity = new UnityPlayerActivity();
		MyGet.showAdStatus = 0;
		MyGet.loginStatus = 0;
		AdsManager.isInvincible = false;
		SetAdsManagerStatic("_bridge", null);
		SetAdsManagerStatic("fullscreenAdTimer", 0f);
		SetAdsManagerStatic("bannerTimer", 0f);
		Console.SetOut(log);
	}

	static void SetAdsManagerStatic(string field, object value) {
		typeof(AdsManager).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
	}

	protected string[] Lines {
		get { return log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries); }
	}

	protected void ClearLog() {
		log.GetStringBuilder().Clear();
	}

	// The engine adds AdsManager to a scene object and runs a frame, so it wakes, shows its banner and
	// starts. The log starts after that.
	protected void StartAdsManager() {
		new GameObject("Ads").AddComponent<AdsManager>();
		EngineHost.RunFrame(0f);
		ClearLog();
	}

	protected static void RunSeconds(int seconds) {
		for (int i = 0; i < seconds; i++)
			EngineHost.RunFrame(1f);
	}

	protected static GameObject Label(string name, GameObject parent, string text) {
		GameObject label = Widget(name, parent, typeof(Text));
		label.GetComponent<Text>().text = text;
		return label;
	}

	protected static GameObject Picture(string name, GameObject parent, string sprite) {
		GameObject picture = Widget(name, parent, typeof(Image));
		picture.GetComponent<Image>().sprite = new Sprite { name = sprite };
		return picture;
	}

	static GameObject Widget(string name, GameObject parent, Type graphic) {
		GameObject widget = new GameObject(name, typeof(RectTransform), graphic);
		if (parent != null)
			widget.transform.SetParent(parent.transform);
		return widget;
	}
}
