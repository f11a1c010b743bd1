using GoogleMobileAds.Api;
using UnityEngine;

public class banner : MonoBehaviour
{
    private BannerView bannerView;

    public void Start()
    {
        string appId = "ca-app-pub-0000000000000000~0000000000";
        // Initialize must run before any ad is requested, so it comes before RequestBanner.
        MobileAds.Initialize(appId);
        
        this.RequestBanner();
    }

    /// <summary>
    /// Each call builds a new BannerView and replaces the field.
    /// </summary>
    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";

        // Create a 320x50 banner at top of the screen
        this.bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);

        // Create an empty ad request
        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request
        this.bannerView.LoadAd(request);
    }

    // The native banner outlives the scene unless it is destroyed with this script.
    private void OnDestroy()
    {
        this.bannerView.Destroy();
    }
}
