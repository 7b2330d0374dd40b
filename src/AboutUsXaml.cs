/*
 * Declares a Xamarin.Forms page typed to AboutUsViewModel through BaseContentPage.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelraTor.AlsaNor.Shared
{
    public class AboutUsXaml : BaseContentPage<AboutUsViewModel>
    {
        /// <summary>
        /// Adds no setup; only the implicit base constructor runs.
        /// </summary>
        public AboutUsXaml()
        {
        }
    }
}
