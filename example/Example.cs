/*
 * Runs each ad path once on the platform named by args[0], then loads each later argument as a
 * level and reports whether Forever survived.
 */
using System;
using UnityEngine;

public class Example
{
	public static void Main(string[] args)
	{
		Application.platform = Enum.Parse<RuntimePlatform>(args[0]);
		AdsTest.InitializeUnityAds(true);
		AdsTest.InitializeAdColony();
		AdsTest.InitializeChartboost();
		AdsTest.ResetToggles();
		// Each coroutine is stepped to its end, since nothing here runs frames.
		for (var ad = AdsTest.displayunityads(); ad.MoveNext();) ;
		for (var ad = AdsTest.DisplayColonyAds(); ad.MoveNext();) ;
		AdsTest.ShowChartboost();
		AdsTest.ShowLeadboltAudioAD();
		AdsTest.ShowAlertAd();
		for (int i = 1; i < args.Length; i++)
			Load(int.Parse(args[i]));
	}

	public static Forever Load(int level)
	{
		Application.LoadLevel(level);
		var copy = new Forever();
		copy.SendMessage("Start");
		Forever.forever.SendMessage("Update");
		AdsTest.Toggle_ads();
		// The stub's == treats an object that is no longer live as null, even while the field
		// still holds it.
		Debug.Log("Level " + level + ": Forever " + (Forever.forever == null ? "gone" : "kept"));
		return copy;
	}
}
