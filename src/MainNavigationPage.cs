/*
 * Main menu page that sets its title, loads its XAML controls, then asks the view model for a
 * local refresh. Each button click handler calls an async helper that pushes a newly created page
 * onto the navigation stack.
 */
using Xamarin.Forms;

namespace WelraTor.AlsaNor.Shared
{
	public sealed partial class MainNavigationPage : MainNavigationXaml
	{
		public MainNavigationPage()
		{
			Title = "AlsaNor 2016";

			Initialize();
		}

		protected override void Initialize()
		{
			// Controls are loaded before the view model refresh runs, so the refresh follows the
			// layout.
			InitializeComponent();

			ViewModel.LocalRefresh();
		}
			
		void TheStages_Clicked(object sender, System.EventArgs e)
		{
			OnTheStages();
		}

		/// <summary>
		/// Being async void, the click handler returns before the push completes.
		/// </summary>
		async void OnTheStages()
		{
			await Navigation.PushAsync(new TheStagesPage());
		}

		void LastStage_Clicked(object sender, System.EventArgs e)
		{
			OnLastStage();
		}

		async void OnLastStage()
		{
			await Navigation.PushAsync(new LastStagePage());
		}

		void Jerseys_Clicked(object sender, System.EventArgs e)
		{
			OnJerseys();
		}

		async void OnJerseys()
		{
			await Navigation.PushAsync(new JerseysListPage());
		}

		void LatestNews_Clicked(object sender, System.EventArgs e)
		{
			OnLatestNews();
		}

		async void OnLatestNews() {
			await Navigation.PushAsync(new LatestNewsPage());
		}

		void AboutUs_Clicked(object sender, System.EventArgs e)
		{
			OnAboutUs();
		}

		async void OnAboutUs()
		{
			await Navigation.PushAsync(new AboutUsPage());
		}
	}
}
