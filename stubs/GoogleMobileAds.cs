// Stand-in for the Google Mobile Ads SDK (GoogleMobileAds.Api), an ad service: an interstitial
// loads at once and showing it only prints that it was shown.
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class InterstitialAd
    {
        private readonly string adUnitId;
        private bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        // A shown interstitial is used up until it is loaded again.
        public void Show()
        {
            Debug.Log("[admob] interstitial " + adUnitId + " shown");
            loaded = false;
        }

        // Releases the ad: it can no longer be shown.
        public void Destroy()
        {
            loaded = false;
        }
    }
}
