/*
 * Empty View subclass; its constructor sets nothing, so everything comes from View.
 */
using Xamarin.Forms;

namespace WelraTor.AlsaNor.Shared.Renderers
{
    public class MyBanner : View
    {
        public MyBanner()
        {
        }
    }
}
