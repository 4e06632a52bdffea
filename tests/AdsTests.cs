/*
 * Calls the ad helper's static methods directly, with no scene loaded, and compares the lines the
 * ad plug-ins print, one per call and in call order, with the expected text.
 */
using UnityEngine;
using Xunit;

public class AdsTests : Play {
	[Fact]
	public void BannerShowsAtTheBottomAndHides() {
		AdsTest._ShowAdMobBanner();
		// Hiding with true prints a hide, and hiding with false prints a show.
		AdsTest._HideAdMobBanner(true);
		AdsTest._HideAdMobBanner(false);
		Assert.Equal("AdMob: load banner Universal_SmartBanner Bottom_Centered\nAdMob: show banner\nAdMob: hide banner\nAdMob: show banner\n", Printed);
	}

	[Fact]
	public void InterstitialsGoToAdMobAndChartboostsDefaultLocation() {
		AdsTest._ShowAdmobIntertitial();
		AdsTest._LoadChartboostGameOver();
		AdsTest._ShowChartboostIntertitial();
		AdsTest.StartSessionLeadbolt();
		Assert.Equal("AdMob: load interstitial False\nChartboost: cache interstitial at Default\nChartboost: show interstitial at Default\nChartboost: init\n", Printed);
	}

	[Fact]
	public void LoadAdnetworkAlternatesBetweenLeadboltAndAdMob() {
		AdsTest.LoadAdnetwork();
		Assert.Equal(1, PlayerPrefs.GetInt("Adflag"));
		Assert.Equal("", Printed);
		// Adflag goes from 1 back to 0 here, and only this second call loads an AdMob
		// interstitial.
		AdsTest.LoadAdnetwork();
		Assert.Equal(0, PlayerPrefs.GetInt("Adflag"));
		Assert.Equal("AdMob: load interstitial False\n", Printed);
	}

	[Fact]
	public void ExitDialogAsksWhetherToExit() {
		AdsTest.ExitDialog();
		Assert.Equal("EtceteraAndroid: alert Alert: Are You Sure You Want to Exit? [Yes] [Not Now]\n", Printed);
	}
}
