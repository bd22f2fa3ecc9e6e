using GoogleMobileAds.Api;
using UnityEngine;

public class AdmobManager : MonoBehaviour
{
    private InterstitialAd interstitial;
    private AdRequest request;

    private void Start()
    {
        // One interstitial is created and requested once, when this object starts.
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
        }
    }
}
