// Stand-in for the AdMob plug-in (not the ad service): each call prints what it was asked to do.
using UnityEngine;

public class AdmobAd {
	public enum BannerAdType { Universal_SmartBanner }

	public enum AdLayout { Bottom_Centered }

	static readonly AdmobAd instance = new AdmobAd();

	public static AdmobAd Instance() => instance;

	public void LoadBannerAd(BannerAdType type, AdLayout layout) => Debug.Log("AdMob: load banner " + type + " " + layout);

	public void ShowBannerAd() => Debug.Log("AdMob: show banner");

	public void HideBannerAd() => Debug.Log("AdMob: hide banner");

	public void LoadInterstitialAd(bool isHidden) => Debug.Log("AdMob: load interstitial " + isHidden);
}
