/*
 * Drives an Android-side ad bridge from Unity: Awake and Start load a Java class into a shared
 * static handle, and each frame Update adds elapsed time to two static timers that show a
 * fullscreen ad or a banner once they pass their thresholds. Each show call resets its own timer
 * even when the bridge is null or the call throws, so the countdown always restarts.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class AdsManager : MonoBehaviour{
	public static bool BannerEnabled = true;
	
	public static AdsManager CurrentInstance;
	
	public RectTransform BannerPanel;
	public RectTransform MainPanel;
	
	public bool ActiveOnAwake;
	
	private float dpxRatio = 1f;
	
	private ScreenOrientation currentOrientation;

	public static bool isInvincible = false;

	private static AndroidJavaObject _bridge = null;

	/// <summary>
	/// Static, so every instance shares them; each active instance's Update adds its frame time.
	/// </summary>
	private static float fullscreenAdTimer = 0;
	private static float bannerTimer = 0;

	
	public void ToggleBanner(bool showBanner){
	}


	public static bool IsInvincible() {
		return isInvincible;
	}
	
	public void ShowFullscreenAdLocal(){
	}
	
	public static bool IsFullscreenReady(){
		return false;
		
	}
	
	public static bool IsRewardReady(){
		return false;
	}
	
	public static void ShowRewardAd(Action<AdsResult> callback){
	
	}
	
	public static void ShowFullscreenAd(Action<AdsResult> callback){

	}
	

	
	
	public static void ShowFullscreenAd(){
		
	}
	
	public static void ShowBanner() {
		try {

			if (_bridge != null)
				_bridge.CallStatic("showBan", new object[]{1});

		} catch (Exception e) {
		}
		// The reset sits outside the try, so a failed call still waits another full interval
		// instead of retrying every frame.
		bannerTimer = 0;
	}
	
	public static void ShowFullscreenAd1() {
		try {
 
			if (_bridge != null)
				_bridge.CallStatic("showAd");
		} catch (Exception e) {
		}
		fullscreenAdTimer = 0;
	}

	public static void ShowFullscreenAd2() {
		try {    
			if (_bridge != null)
				_bridge.CallStatic("viewJlVideo", "100");
		} catch(Exception e) {
			Util.d("Error:" + e.Message);
		}
		fullscreenAdTimer = 0;
	}

	public void TimeAd() {//240秒弹出一次全屏广告
		fullscreenAdTimer += Time.deltaTime;
		// At about 60 frames per second this holds after roughly 14,400 frames; ShowFullscreenAd1
		// then sets the timer back to 0.
		if (240f - fullscreenAdTimer <= 0) {
			ShowFullscreenAd1();
		}
		// The banner countdown advances on the same frames, so one TimeAd call per frame drives
		// both timers.
		TimeAd1();
	}
	public void TimeAd1() {//360秒插入一次banner广告
		bannerTimer += Time.deltaTime;
		if (360f - bannerTimer <= 0) {
			ShowBanner();
		}	
	}
	public static int getVideoStatus() {
		try { 
			if (_bridge != null)
				return _bridge.CallStatic<int>("getShowAdStatus");
		} catch(Exception e) {
		}
		// Also reached when the bridge is null or the call threw.
		return 0; //默认0，不能看广告
	}


	public static void DropFullscreenCountdown(){
		
	}
	
	public static void UpdateBanner() {
		
	}
	
	private static void ReloadBanner(){

	}

	public static void PauseByAds(bool pause){
	}
	
	// Use this for initialization
	void Awake () {
		try {
			// A failure here leaves _bridge null, so later bridge calls are skipped.
			_bridge = new AndroidJavaClass("com.obterel.comms.MyGet");
		} catch (Exception e) {
		}
		ShowBanner();
	}

	void Start() {
		AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = playerClass.GetStatic<AndroidJavaObject>("currentActivity");
		try {

			_bridge = new AndroidJavaClass("com.obterel.comms.MyGet");
			// If this call throws, isInvincible keeps its previous value, false by default.
			isInvincible = activity.Call<bool>("isInvincible");

		} catch (Exception e) {
		}
	}
	
	void FixedUpdate () {
	}
	
	// Update is called once per frame
	void Update () {
		TimeAd();
	}
	
	
	private void ChangeOrientation(ScreenOrientation orientation){

	}
		
	void UpdateBannerSize(){
	}
	
	void SetBannerSize(float size){
	}
}
