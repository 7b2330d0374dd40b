/*
 * Loads the page's XAML layout and binds three named controls to fields for the code-behind.
 */
using Android.Gms.Ads;
using Xamarin;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace WelraTor.AlsaNor.Shared
{
	public sealed partial class MainNavigationPage : MainNavigationXaml
	{
		AdView _bannerad;

		ScrollView scrollView;
		Grid root;
		Image photoImage;
		
		void InitializeComponent ()
		{
			this.LoadFromXaml (typeof(MainNavigationPage));
			// Name lookups work only after LoadFromXaml has built the element tree.
			scrollView = this.FindByName<ScrollView> ("scrollView");
			root = this.FindByName<Grid> ("root");
			photoImage = this.FindByName<Image> ("photoImage");
		}
	}
}
