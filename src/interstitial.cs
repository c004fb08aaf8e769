/*
 * Creates and loads an interstitial ad at start, using the same PR#1#GDPR check as the banner to
 * decide whether to add the non-personalized flag, and shows it when showads is called.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class interstitial : MonoBehaviour
{
    // Start is called before the first frame update
    private InterstitialAd interstitialAd;
    string AppID = "YOUR_ADMOB_APP_ID";

    string InterstitialAdUnitID = "YOUR_INTERSTITIAL_AD_UNIT_ID";
    void Start()
    {
       
        MobileAds.Initialize(AppID);
        this.interstitialAd = new InterstitialAd(InterstitialAdUnitID);
        if (PlayerPrefs.GetInt("PR#1#GDPR") == 1)
        {
            AdRequest adrequest = new AdRequest.Builder().Build();
            this.interstitialAd.LoadAd(adrequest);
        }
        else
        {
            AdRequest adrequest = new AdRequest.Builder().AddExtra("npa", "1").Build();
            this.interstitialAd.LoadAd(adrequest);
        }
        
    }

    public void showads()
    {
        // If the ad has not finished loading, the call does nothing.
        if (this.interstitialAd.IsLoaded())
        {
            this.interstitialAd.Show();
        }
    }

    /// <summary>
    /// Releases the ad when this object is destroyed.
    /// </summary>
    private void OnDestroy()
    {
        this.interstitialAd.Destroy();
    }
    
}
