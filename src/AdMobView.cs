/*
 * Empty ContentView subclass; its constructor adds nothing to ContentView.
 */
using Xamarin.Forms;

namespace WelraTor.AlsaNor.Shared
{
    public class AdMobView : ContentView
    {
        public AdMobView()
        {
        }
    }
}
