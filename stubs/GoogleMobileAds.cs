/*
 * Stand-in for the Google Mobile Ads Unity plug-in (GoogleMobileAds.Api), which no registry here
 * serves: an ad service is not rebuilt. A banner keeps what it was given and the request it loaded;
 * nothing goes to the network and no ad is served. Loaded lists the banners that loaded a request,
 * so the host can see what the game asked for.
 */
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
    public enum AdPosition { Top }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize("SmartBanner");
        public string Name { get; }
        private AdSize(string name) { Name = name; }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class BannerView
    {
        public static readonly List<BannerView> Loaded = new List<BannerView>();
        public string AdUnitId { get; }
        public AdSize Size { get; }
        public AdPosition Position { get; }
        public AdRequest Request { get; private set; }

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            AdUnitId = adUnitId;
            Size = adSize;
            Position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Request = request;
            Loaded.Add(this);
        }
    }
}
