/*
 * Shows a top banner ad on request and tears it down once the saved AdPass value equals 5.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class Adtest : MonoBehaviour
{
    private BannerView bannerAd;
    // Start is called before the first frame update
    void Start()
    {


    }

    public void showBannerAd()
    {
        string bannerID = "YOUR_ADMOB_BANNER_AD_UNIT_ID";

        AdRequest adRequest = new AdRequest.Builder().Build();

        // Destroying any earlier banner first keeps only one banner alive per call.
        bannerAd?.Destroy();
        bannerAd = new BannerView(bannerID, AdSize.Banner, AdPosition.Top);

        bannerAd.LoadAd(adRequest);


    }

    void Update()
    {
        // The null check stops repeated destroys on later frames.
        if (PlayerPrefs.GetInt("AdPass", 0) == 5 && bannerAd != null)
        {
            bannerAd.Destroy();
            bannerAd = null;
        }

    }
}
