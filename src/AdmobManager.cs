using GoogleMobileAds.Api;
using UnityEngine;

public class AdmobManager : MonoBehaviour
{
    private InterstitialAd interstitial;
    private AdRequest request;

    private void Start()
    {
        // One interstitial is created and requested when this object starts, and again after each show.
        interstitial = new InterstitialAd("ca-app-pub-0000000000000000/0000000000");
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
            interstitial = new InterstitialAd("ca-app-pub-0000000000000000/0000000000");
            interstitial.LoadAd(request);
        }
    }

    private void OnDestroy()
    {
        interstitial.Destroy();
    }
}
