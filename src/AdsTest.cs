/*
 * Static helpers that set up and show interstitial, audio and video ads from several ad networks.
 * The Initialize calls prepare a network; for example, Chartboost caches an interstitial for the
 * default location, which ShowChartboost later shows. Toggle_ads alternates between AdMob and
 * Leadbolt using two PlayerPrefs flags, and ResetToggles clears both flags. The two IEnumerator
 * methods are coroutines that wait frame by frame until a video is ready and then show it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using ChartboostSDK;
using System.Collections.Generic;

public class AdsTest {

	public static string UnityAdsId = "YOUR_UNITY_ADS_GAME_ID";
	public static string LeadboltInterstitialID = "YOUR_LEADBOLT_INTERSTITIAL_SECTION_ID";
	public static string LeadboltAudioID = "YOUR_LEADBOLT_AUDIO_SECTION_ID";
	public static string LeadboltAlertID = string.Empty;
	public static string AppID = "YOUR_ADCOLONY_APP_ID";
	public static string Appversion = "1.0";
	public static string ZoneID = "YOUR_ADCOLONY_ZONE_ID";



	void Start()
	{

	}
	public static void ShowAlertAd()
	{
		AdController.initAdWithSectionId (LeadboltAlertID, AdController.TYPE_DISPLAY);
		AdController.loadAd ();

	}



	public static void InitializeChartboost()
	{
		
		Chartboost.cacheInterstitial(CBLocation.Default);
	}


	public static void ShowChartboost()
	{

		Chartboost.showInterstitial(CBLocation.Default);
	}


	public static void InitializeAdColony()
	{
		// Configure AdColony once in your app with the app version number, your AdColony App ID and all your Video Zone IDs.
		AdColony.Configure(Appversion, AppID, new string[]{ZoneID});
	}

	public static void InitializeUnityAds(bool testmode)
	{
		Advertisement.Initialize (UnityAdsId, testmode);
	}


	public static void ResetToggles()
	{
		PlayerPrefs.SetInt ("togle_Leatbolt", 0);
		PlayerPrefs.SetInt ("togle_Admob", 0);
	}


	/// <summary>
	/// Runs on Android only: even scene indices pick AdMob and odd ones pick Leadbolt, and a
	/// network runs only while its flag is 0. For example, scene 2 shows AdMob and sets togle_Admob
	/// to 1, scene 4 is then skipped, and scene 3 shows Leadbolt and sets togle_Admob back to 0.
	/// </summary>
	public static void Toggle_ads()
	{
		if (Application.platform == RuntimePlatform.Android) {
			if (Application.loadedLevel % 2 == 0) {
				if (PlayerPrefs.GetInt ("togle_Admob") == 0) {
					AdmobAd.Instance ().LoadInterstitialAd (false);
					PlayerPrefs.SetInt ("togle_Admob", 1);
					PlayerPrefs.SetInt ("togle_Leatbolt", 0);
					Debug.Log ("Admob Called");
				}
			} else {
				if (PlayerPrefs.GetInt ("togle_Leatbolt") == 0) {
					ShowLeadboltInterstitial ();
					PlayerPrefs.SetInt ("togle_Leatbolt", 1);
					PlayerPrefs.SetInt ("togle_Admob", 0);
					Debug.Log ("Leadbolt Called");
				}
			}
		}
	}


	public static void ShowLeadboltInterstitial()
	{
		
		AdController.initAdWithSectionId (LeadboltInterstitialID, AdController.TYPE_DISPLAY);
		AdController.loadAd ();
	}
	public static void ShowLeadboltAudioAD()
	{
		AdController.initAdWithSectionId (LeadboltAudioID, AdController.TYPE_AUDIO);
		AdController.loadAudioAd ();

	}


	public static IEnumerator displayunityads()
	{

		// Yields one frame per check, so this must run through StartCoroutine, and it keeps
		// waiting for as long as no ad is ready.
		while (!Advertisement.IsReady ()) {
			yield return null;
		}


		Advertisement.Show ();
	}

	public static IEnumerator DisplayColonyAds()
	{
		while (!AdColony.IsVideoAvailable (ZoneID)) {
			yield return null;
		}
		AdColony.ShowVideoAd(ZoneID);
	}

}
