using Xamarin.Forms;
using WelraTor.AlsaNor.Shared.MvvmBase;
namespace WelraTor.AlsaNor.Shared
{
    /// <summary>
    /// Page body stays empty; BaseContentPage supplies layout and binding to
    /// MainNavigationViewModel.
    /// </summary>
    public class MainNavigationXaml : BaseContentPage<MainNavigationViewModel>
    {
        public MainNavigationXaml()
        {
        }
    }
}
