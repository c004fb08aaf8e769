/*
 * Creates a bottom banner ad at start and loads it, requesting non-personalized ads unless the
 * PR#1#GDPR preference is 1; the banner is destroyed with this object.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class banner : MonoBehaviour
{
    // Start is called before the first frame update

    
    private BannerView bannerview;
    private string appID = "YOUR_ADMOB_APP_ID";
    private string BannerAdUnitID = "YOUR_BANNER_AD_UNIT_ID";

    
    void Start()
    {
        MobileAds.Initialize(appID);
        this.bannerview = new BannerView(BannerAdUnitID, AdSize.Banner, AdPosition.Bottom);
        // A missing key reads as 0, so it takes the else branch.
        if (PlayerPrefs.GetInt("PR#1#GDPR") == 1)
        {
            AdRequest adrequest = new AdRequest.Builder().Build();
            this.bannerview.LoadAd(adrequest);
        }
        else
        {
            // The npa extra set to 1 asks for non-personalized ads.
            AdRequest adrequest = new AdRequest.Builder().AddExtra("npa","1").Build();
            this.bannerview.LoadAd(adrequest);
        }
    }

    private void OnDestroy()
    {
        bannerview.Destroy();
    }


}
