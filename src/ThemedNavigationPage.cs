/*
 * NavigationPage subclass adding no behaviour; the root constructor passes its page straight to
 * the base.
 */
using Xamarin.Forms;

using Xamarin.Forms.Internals;


namespace WelraTor.AlsaNor.Shared 
{
	public class ThemedNavigationPage : NavigationPage
	{
		public ThemedNavigationPage()
		{
		}

		public ThemedNavigationPage(ContentPage root) : base(root)
		{
		}
	}
}
