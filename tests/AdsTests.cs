using System.Reflection;
using com.obterel.comms;
using com.unity3d.player;
using Game.Character.CharacterController;
using Game.GlobalComponent;
using Game.Items;
using UnityEngine;
using Xunit;

// An activity of the tests' own that answers true.
public class InvincibleActivity {
	public bool isInvincible() {
		return true;
	}
}

public class AdsTests : EngineTest {
	[Fact]
	public void SharedTypesKeepTheirNamesAndNumbers() {
		Assert.Equal(1, (int)StateUI.Аttack);
		Assert.Equal(100, (int)SkinSlot.Hat);
		Assert.Equal(3, (int)DamageType.爆炸);
		SelectiveStringAttribute attribute = typeof(MarkDetails).GetField("markType").GetCustomAttribute<SelectiveStringAttribute>();
		Assert.Equal("MarkType", attribute.listName);
	}

	[Fact]
	public void StartConnectsToTheBridgeAndReadsTheActivity() {
		UnityPlayer.currentActivity = new InvincibleActivity();
		StartAdsManager();
		Assert.True(AdsManager.IsInvincible());
		AdsManager.ShowBanner();
		// Only this call is expected, because the banner shown on waking went to the log that
		// StartAdsManager cleared.
		Assert.Equal(new[] { "MyGet.showBan(1)" }, Lines);
	}

	[Fact]
	public void StartSwallowsWhatTheDeviceLacks() {
		// With MyGet gone, the start must not throw and IsInvincible stays false even though the
		// activity answers true. ShowBanner still prints nothing after the class returns.
		AndroidJavaClass.uninstalled.Add("com.obterel.comms.MyGet");
		UnityPlayer.currentActivity = new InvincibleActivity();
		StartAdsManager();
		Assert.False(AdsManager.IsInvincible());
		AndroidJavaClass.uninstalled.Clear();
		AdsManager.ShowBanner();
		Assert.Empty(Lines);

		// An activity with no isInvincible makes the bridge throw NoSuchMethodError. The test
		// expects the start to swallow it and still keep the bridge for the banner.
		UnityPlayer.currentActivity = new object();
		StartAdsManager();
		Assert.False(AdsManager.IsInvincible());
		AdsManager.ShowBanner();
		Assert.Equal(new[] { "MyGet.showBan(1)" }, Lines);
	}

	[Fact]
	public void EachNewAdsManagerShowsTheBanner() {
		// Adding the component to an active object sends Awake at once. LoadLevel drops the first
		// object, so the second banner comes from the new scene's manager.
		new GameObject("Ads").AddComponent<AdsManager>();
		EngineHost.RunFrame(0f);
		Application.LoadLevel("Game");
		new GameObject("Ads").AddComponent<AdsManager>();
		Assert.Equal(new[] { "MyGet.showBan(1)", "MyGet.showBan(1)" }, Lines);
	}

	[Fact]
	public void FramesShowTheInterstitialEach240AndTheBannerEach360Seconds() {
		// Uses one-second frames: nothing happens by 239 s. By 480 s the interstitial fires near
		// 240 and 480 and the banner near 360, so the two timers run apart.
		StartAdsManager();
		RunSeconds(239);
		Assert.Empty(Lines);
		RunSeconds(241);
		Assert.Equal(new[] { "MyGet.showAd()", "MyGet.showBan(1)", "MyGet.showAd()" }, Lines);
	}

	[Fact]
	public void VideoGoesThroughTheBridgeAndReportsTheDevice() {
		StartAdsManager();
		// getVideoStatus and getVstatus are each expected to read getShowAdStatus once. viewVid is
		// expected to call viewVideo with no read of its own.
		MyGet.showAdStatus = 2;
		AdsManager.ShowFullscreenAd2();
		Assert.Equal(2, AdsManager.getVideoStatus());
		Assert.Equal(2, Util.getVstatus());
		Assert.True(Util.viewVid());
		Assert.Equal(new[] { "MyGet.viewJlVideo(\"100\")", "MyGet.getShowAdStatus() = 2", "MyGet.getShowAdStatus() = 2", "MyGet.viewVideo()" }, Lines);
	}

	[Fact]
	public void VideoRestartsTheInterstitialCount() {
		StartAdsManager();
		// Runs 200 s, then a video, then 150 s. That passes 240 s in all, yet no showAd is
		// expected, so the video must reset the interstitial count.
		RunSeconds(200);
		AdsManager.ShowFullscreenAd2();
		RunSeconds(150);
		Assert.Equal(new[] { "MyGet.viewJlVideo(\"100\")" }, Lines);
	}

	[Fact]
	public void VideoWithoutTheBridgeReportsNoAd() {
		MyGet.showAdStatus = 2;
		// Before any start there is no bridge, so the status stays 0 even though the device
		// reports 2.
		Assert.Equal(0, AdsManager.getVideoStatus());
		StartAdsManager();
		// AndroidJavaClass checks the uninstalled set on every call, so a bridge made at the start
		// now fails each time.
		AndroidJavaClass.uninstalled.Add("com.obterel.comms.MyGet");
		Assert.Equal(0, AdsManager.getVideoStatus());
		Assert.Equal(0, Util.getVstatus());
		Assert.False(Util.viewVid());
		AdsManager.ShowFullscreenAd2();
		Assert.Empty(Lines);
	}

	[Fact]
	public void UtilActionsReachTheBridge() {
		MyGet.loginStatus = 2;
		Util.showAd();
		Util.exit();
		Assert.Equal(2, Util.login());
		Util.showfk(3);
		Assert.Equal(new[] { "MyGet.showAd()", "MyGet.exit()", "MyGet.login() = 2", "MyGet.callFeeds(3)" }, Lines);
	}

	[Fact]
	public void UtilActionsWithoutTheBridgeQuitOnlyOnExit() {
		MyGet.loginStatus = 2;
		// Without MyGet, only exit is expected to print anything, by falling back to
		// Application.Quit. login falls back to 0.
		AndroidJavaClass.uninstalled.Add("com.obterel.comms.MyGet");
		Util.showAd();
		Util.exit();
		Assert.Equal(0, Util.login());
		Util.showfk(3);
		Assert.Equal(new[] { "Application.Quit()" }, Lines);
	}

	[Fact]
	public void LogLinesReachTheBridgeWithTheirPrefix() {
		// MyGet.log prints its argument unchanged, so the test>> prefix must come from fLog.
		Util.fLog("x");
		Assert.Equal(new[] { "test>>x" }, Lines);
	}
}
