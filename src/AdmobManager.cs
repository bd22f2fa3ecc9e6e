using GoogleMobileAds.Api;
using UnityEngine;

public class AdmobManager : MonoBehaviour
{
    private const string adUnitId = "ca-app-pub-0000000000000000/0000000000";
    private InterstitialAd interstitial;
    private AdRequest request;

    private void Start()
    {
        // One interstitial is created and requested when this object starts, and again after each show.
        interstitial = new InterstitialAd(adUnitId);
        request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }


    public void ShowAdmob()
    {
        Debug.Log("showAdmob");
        // Does nothing if that ad has not finished loading.
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
            // A shown interstitial is used up, so a new one is requested for the next call.
            interstitial = new InterstitialAd(adUnitId);
            interstitial.LoadAd(request);
        }
    }

    private void OnDestroy()
    {
        interstitial.Destroy();
    }
}
