// Stand-in for the Google Mobile Ads types (Android.Gms.Ads), which are not served here: plain
// types with the members that the app calls. No ad service is reached and no ad is shown.
using Android.Content;

namespace Android.Gms.Ads
{
    public class AdSize
    {
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdView
    {
        public AdView(Context context)
        {
        }

        public AdSize AdSize { get; set; }
        public string AdUnitId { get; set; }

        public void LoadAd(AdRequest request)
        {
        }
    }

    public class InterstitialAd
    {
        public InterstitialAd(Context context)
        {
        }

        public string AdUnitId { get; set; }

        public void LoadAd(AdRequest request)
        {
        }
    }
}
