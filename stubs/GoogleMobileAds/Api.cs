// Stand-in for the mobile ad service's banner API: no ad is fetched. BannerView keeps whether it is shown and
// prints a line on Show and on Hide. AdPosition comes from src/GoogleMobileAds/Api/AdEnum.cs.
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
        public bool shown;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position) { }

        public void LoadAd(AdRequest request) { }

        public void Show()
        {
            shown = true;
            System.Console.WriteLine("Banner shown");
        }

        public void Hide()
        {
            shown = false;
            System.Console.WriteLine("Banner hidden");
        }
    }
}
