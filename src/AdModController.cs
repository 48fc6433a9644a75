using System;
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class AdModController : MonoBehaviour {

	private InterstitialAd interstitial;
	private bool hasBeenShown = false;

	public string Android_id;
	public string Ios_id;
	public bool ThisIsGameoverAd = false;

	void Awake() {
		DontDestroyOnLoad(gameObject);
	}

	string getAndroidId() {
		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaObject contentResolver = currentActivity.Call<AndroidJavaObject>("getContentResolver");
		AndroidJavaClass secure = new AndroidJavaClass("android.provider.Settings$Secure");
		return secure.CallStatic<string>("getString", contentResolver, "android_id");
	}

	public void PreloadAd(bool autoShow) {
		#if UNITY_ANDROID
		string adUnitId = Android_id;
		#elif UNITY_IPHONE
		string adUnitId = Ios_id; // xcode release
		#else
		string adUnitId = "unexpected_platform";
		#endif

		// Clean up interstitial before using it
		if (interstitial != null) {
			interstitial.Destroy();
		}

		// Create an interstitial.
		interstitial = new InterstitialAd(adUnitId);


		// Load an interstitial ad.
		AdRequest.Builder builder = new AdRequest.Builder ();

		#if UNITY_ANDROID && !UNITY_EDITOR
		if (Debug.isDebugBuild)
			builder.AddTestDevice (getAndroidId ());
		#endif

		AdRequest request = builder.Build ();
		interstitial.LoadAd (request);

		if (autoShow) {
			interstitial.AdLoaded += Interstitial_AdLoaded;
		}

	}

	public void TryShow() {
		if (interstitial.IsLoaded() == true) { // if ad loaded
			// ad closed event for preload to next ad
			interstitial.AdClosed += Interstitial_AdClosed;
			// show ad
			interstitial.Show();
			hasBeenShown = true;

		}
	}

	public bool HasBeenShown {
		get{ return hasBeenShown;}
	}

	public void TryLoadAndShow() {
		if (interstitial.IsLoaded() == true) { // if ad loaded
			interstitial.Show();
			hasBeenShown = true;
		} else { // if ad not loaded
			// load when ad loaded
			interstitial.AdLoaded += Interstitial_AdLoaded;

		}
	}

	void OnLevelWasLoaded (int level) {
		if(level == 1) {
			PreloadAd (false);

		}

		if (level == (Application.levelCount - 1)) {
			if (ThisIsGameoverAd) {
				TryLoadAndShow ();
			}
		}

	}

	void Interstitial_AdLoaded(object sender, System.EventArgs e) {
		// if ad loaded show
		if (interstitial.IsLoaded() == true) { // if ad loaded
			interstitial.Show();
			hasBeenShown = true;
		}
		interstitial.AdClosed += Interstitial_AdClosed;
	}

	void Interstitial_AdClosed(object sender, System.EventArgs e) {
		// destroy ad when closed
		interstitial.Destroy();
	}


}
