/*
 * xUnit checks of level persistence and ad output. Shown swaps Console's writer for a
 * StringWriter, and the stub Debug.Log writes to Console, so each ad is checked by the exact lines
 * it logs. Statics such as Forever.forever, the toggles and network setup carry over between
 * tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
	static string Shown(Action action)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		action();
		return output.ToString();
	}

	[Fact]
	public void ForeverKeepsOneCopyThroughLevelsZeroOneAndTwelve()
	{
		Example.Load(0);
		var kept = Forever.forever;
		// Once level 0 has set forever, the copies made on levels 1 and 12 compare equal to null
		// and the first instance stays.
		Assert.True(Example.Load(1) == null && Example.Load(12) == null);
		Assert.True(kept == Forever.forever && kept != null);
		// After level 2 the kept instance compares equal to null, and the next level 0 load makes
		// its own copy the forever one.
		Example.Load(2);
		Assert.True(kept == null);
		var copy = Example.Load(0);
		Assert.True(copy == Forever.forever && copy != null);
	}

	[Fact]
	public void ToggleAdsAlternatesAdMobAndLeadboltOnAndroid()
	{
		AdsTest.ResetToggles();
		Application.platform = RuntimePlatform.WindowsPlayer;
		Assert.DoesNotContain("interstitial", Shown(() => Example.Load(0)));
		Application.platform = RuntimePlatform.Android;
		Assert.StartsWith("AdMob", Shown(AdsTest.Toggle_ads));
		Assert.Equal("", Shown(AdsTest.Toggle_ads));
		// StartsWith is used because Load logs its Level line after Toggle_ads prints the ad.
		Assert.StartsWith("Leadbolt display: " + AdsTest.LeadboltInterstitialID, Shown(() => Example.Load(1)));
		AdsTest.ResetToggles();
		Assert.StartsWith("Leadbolt", Shown(AdsTest.Toggle_ads));
	}

	[Fact]
	public void CoroutinesWaitForTheirNetworkThenShowOneAd()
	{
		var unityAds = AdsTest.displayunityads();
		var colony = AdsTest.DisplayColonyAds();
		Assert.Equal("", Shown(() => Assert.True(unityAds.MoveNext() && colony.MoveNext())));
		AdsTest.InitializeUnityAds(true);
		AdsTest.InitializeAdColony();
		// Each coroutine's second step shows its ad and ends, and the || still steps colony
		// because unityAds.MoveNext returns false first.
		Assert.Equal("Unity Ads video: " + AdsTest.UnityAdsId + "\nAdColony video: " + AdsTest.ZoneID + "\n",
			Shown(() => Assert.False(unityAds.MoveNext() || colony.MoveNext())));
	}

	[Fact]
	public void OtherAdsShowOnceWithTheirOwnLocationOrSection()
	{
		Assert.Equal("Chartboost interstitial: Default\n", Shown(AdsTest.ShowChartboost));
		Assert.Equal("Leadbolt audio: " + AdsTest.LeadboltAudioID + "\n", Shown(AdsTest.ShowLeadboltAudioAD));
		Assert.Equal("Leadbolt display: " + AdsTest.LeadboltAlertID + "\n", Shown(AdsTest.ShowAlertAd));
	}
}
