/*
 * Declares internal contracts for interstitial and banner ad clients and for a listener that
 * raises ad lifecycle events. Both clients share create, load, show and destroy calls, and banners
 * can also be hidden.
 */
namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    internal interface IGoogleMobileAdsInterstitialClient
    {
        void CreateInterstitialAd(string adUnitId);

        void LoadAd(AdRequest request);

        bool IsLoaded();

        void ShowInterstitial();

        void DestroyInterstitial();
    }

    internal interface IGoogleMobileAdsBannerClient
    {
       void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }

    internal interface IAdListener
    {
        void FireAdLoaded();

        /// <summary>
        /// The failure reason arrives as a plain message string.
        /// </summary>
        void FireAdFailedToLoad(string message);

        void FireAdOpened();

        void FireAdClosing();

        void FireAdClosed();

        void FireAdLeftApplication();
    }
}
