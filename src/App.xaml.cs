/*
 * Makes MainNavigationPage the first page of a ThemedNavigationPage, onto which later pages are
 * pushed.
 */
using Xamarin.Forms;

namespace WelraTor.AlsaNor.Shared
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            MainPage = new ThemedNavigationPage(new MainNavigationPage());
        }
    }
}
