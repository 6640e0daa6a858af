// Stand-in for the mobile ad service's banner API: no ad is fetched. BannerView keeps which banners live until
// Destroy, and prints a line on Show, Hide and Destroy. AdPosition comes from src/GoogleMobileAds/Api/AdEnum.cs.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class BannerView
    {
        /// <summary>Banners made and not yet destroyed, as the device holds them.</summary>
        public static readonly System.Collections.Generic.List<BannerView> live = new System.Collections.Generic.List<BannerView>();

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            live.Add(this);
        }

        public void LoadAd(AdRequest request) { }

        public void Show()
        {
            System.Console.WriteLine("Banner shown");
        }

        public void Hide()
        {
            System.Console.WriteLine("Banner hidden");
        }

        public void Destroy()
        {
            live.Remove(this);
            System.Console.WriteLine("Banner destroyed");
        }
    }
}
