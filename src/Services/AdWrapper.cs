/*
 * Creates Google Mobile Ads interstitial and banner objects for a given ad unit, and adds
 * extension methods that start loading each one with a default request.
 */
using Android.Gms.Ads;
using Android.Content;

namespace WelraTor.AlsaNor.Shared.Services
{
    public static class AdWrapper
    {
        public static InterstitialAd ConstructFullPageAdd (Context con, string UnitID)
        {
            return new InterstitialAd(con)
            {
                AdUnitId = UnitID
            };
        }

        /// <summary>
        /// The ad size and unit ID are both assigned in the initializer, so they are in place
        /// before any load request is made.
        /// </summary>
        public static AdView ConstructStandardBanner (Context con, AdSize adsize, string UnitID)
        {
            return new AdView (con)
            {
                AdSize = adsize,
                AdUnitId = UnitID
            };
        }

        /// <summary>
        /// Loads with an AdRequest built with no options and returns the same object, so creation
        /// and loading chain, for example ConstructFullPageAdd(con, id).CustomBuild().
        /// </summary>
        public static InterstitialAd CustomBuild(this InterstitialAd ad)
        {
            AdRequest.Builder builder = new AdRequest.Builder();
            ad.LoadAd (builder.Build());
            return ad;
        }
        public static AdView CustomBuild(this AdView ad)
        {
            AdRequest.Builder builder = new AdRequest.Builder();
            ad.LoadAd(builder.Build());
            return ad;
        }
    }
}
