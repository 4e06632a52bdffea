/*
 * Static helpers that confine most ad, rating and dialog calls to Android, set up text-to-speech
 * and Chartboost, show or hide an AdMob banner, cache and show Chartboost interstitials, and
 * switch between two interstitial paths using a flag saved in PlayerPrefs. No state is shared in
 * memory. The alternation survives restarts because the flag lives in PlayerPrefs.
 */
using System;
using UnityEngine;

public class AdsTest
{

    public static string UnityAdsId = string.Empty;

    public static String LeadboltAppID = "YOUR_LEADBOLT_APP_ID";
    public static String FlurryAnalyticsID = "";
    public static String AdColonyAppID = "";
    public static String AdColonyAppVersion = "version:1.0,store:google";
    public static String AdColonyZoneID = "";
    public static String AdTapsyID = "";

    public static string _AppName = "Commando Behind The Jail- Escape Plan 2019";//here change your APP  Name
    /// <summary>
    /// RateUs appends this to the store details address, so it must match the published package id.
    /// </summary>
    public static string _AppPackage = "com.examplegames.uscrimemafiagansterhardtimeprisonescape";//here change your package name
    public static string _Email = "";//Enter Email
    public static string _Build_Version = "1,1.0";//here change version

    public static void InitializAds()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            EtceteraAndroid.initTTS();
            ChartboostSDK.CBExternal.init();//Initalize chartboost ads
        }

    }
   
    public static void StartSessionLeadbolt()
    {
        ChartboostSDK.CBExternal.init();
    }

    public static void _ShowAdMobBanner()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            // The banner is loaded before it is shown. On platforms other than Android neither
            // call runs.
            AdmobAd.Instance().LoadBannerAd(AdmobAd.BannerAdType.Universal_SmartBanner, AdmobAd.AdLayout.Bottom_Centered);
            AdmobAd.Instance().ShowBannerAd();
        }
    }

    public static void _HideAdMobBanner(bool isHidden)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            // True hides the banner and false shows it again.
            if (isHidden == true)
            {
                AdmobAd.Instance().HideBannerAd();
            }
            else
            {
                AdmobAd.Instance().ShowBannerAd();
            }
        }
    }

    public static void _ShowAdmobIntertitial()
    {
        AdmobAd.Instance().LoadInterstitialAd(false);
       
    }

    public static void _ShowChartboostIntertitial()
    {
        ChartboostSDK.CBExternal.showInterstitial(ChartboostSDK.CBLocation.Default);
    }
    public static void _ShowLeadboltIntertestial()
    {
    }
    public static void _LoadChartboostGameOver()
    {
        // Caches an interstitial at the default location so that a later
        // _ShowChartboostIntertitial call for the same location can display it.
        ChartboostSDK.CBExternal.cacheInterstitial(ChartboostSDK.CBLocation.Default);
    }

    public static void LoadLeadbolt()
    {

    }

    public static void LoadAdnetwork()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            // GetInt returns 0 for a missing key, so the first call after install takes this
            // branch. Each call flips the flag, for example 0, then 1, then 0. A stored value
            // other than 0 or 1 matches neither branch.
            if (PlayerPrefs.GetInt("Adflag") == 0)
            {
                PlayerPrefs.SetInt("Adflag", 1);
                _ShowLeadboltIntertestial();
               
            }
            else if (PlayerPrefs.GetInt("Adflag") == 1)
            {
                AdmobAd.Instance().LoadInterstitialAd(false);
                PlayerPrefs.SetInt("Adflag", 0);
            }
        }
    }

    public static void ExitDialog()
    {
        // Only shows the two-button alert. This method does not quit the app itself.
        EtceteraAndroid.showAlert("Alert", "Are You Sure You Want to Exit?", "Yes", "Not Now");
    }
    public static void MoreApps()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games+Dev");
    }

    public static void RateUs()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=" + _AppPackage);
        }
    }
    public static void LoadLeadBolt()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
        }
    }
}
