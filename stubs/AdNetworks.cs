// Stand-ins for the Unity Ads, Chartboost, AdColony, Leadbolt and AdMob plugins: an ad shown is one Debug.Log line.
using UnityEngine;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static string gameId;

		public static void Initialize(string id, bool testMode) { gameId = id; }

		/// <summary>
		/// In this stub IsReady is true as soon as Initialize has stored an id, while the real
		/// Unity Ads reports ready only once an ad has loaded.
		/// </summary>
		public static bool IsReady() { return gameId != null; }

		public static void Show() { Debug.Log("Unity Ads video: " + gameId); }
	}
}

namespace ChartboostSDK
{
	public enum CBLocation { Default }

	public static class Chartboost
	{
		public static void cacheInterstitial(CBLocation location) { }

		public static void showInterstitial(CBLocation location) { Debug.Log("Chartboost interstitial: " + location); }
	}
}

public static class AdColony
{
	static string[] zones = { };

	public static void Configure(string appVersion, string appId, string[] zoneIds) { zones = zoneIds; }

	public static bool IsVideoAvailable(string zoneId) { return System.Array.IndexOf(zones, zoneId) >= 0; }

	public static void ShowVideoAd(string zoneId) { Debug.Log("AdColony video: " + zoneId); }
}

public static class AdController
{
	public const string TYPE_DISPLAY = "display", TYPE_AUDIO = "audio";
	static string section, type;

	public static void initAdWithSectionId(string sectionId, string adType)
	{
		section = sectionId;
		type = adType;
	}

	public static void loadAd() { Debug.Log("Leadbolt " + type + ": " + section); }

	public static void loadAudioAd() { loadAd(); }
}

public class AdmobAd
{
	static AdmobAd instance = new AdmobAd();

	public static AdmobAd Instance() { return instance; }

	public void LoadInterstitialAd(bool option) { Debug.Log("AdMob interstitial"); }
}
