/*
 * Declares a Xamarin.Forms page class whose base type takes MainNavigationViewModel as its type
 * argument.
 */
using Xamarin.Forms;
namespace WelraTor.AlsaNor.Shared
{
    public class MainNavigationXaml : BaseContentPage<MainNavigationViewModel>
    {
        /// <summary>
        /// The body is empty, so any setup comes from the base constructor.
        /// </summary>
        public MainNavigationXaml()
        {
        }
    }
}
