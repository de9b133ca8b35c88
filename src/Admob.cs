/*
 * On Start, builds a default ad request and loads it into a smart-size banner docked at the top of
 * the screen.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class Admob : MonoBehaviour
{
    private void Start()
    {
        RequestBanner();
    }

    private void RequestBanner()
    {
        string adUnitId = "YOUR_AD_UNIT_ID";

        BannerView bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);
    AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }
}
