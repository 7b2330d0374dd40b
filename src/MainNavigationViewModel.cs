/*
 * Holds a footer model created with the instance and exposes it read-only; the constructor does
 * nothing.
 */
namespace WelraTor.AlsaNor.Shared 
{
	public class MainNavigationViewModel : BaseViewModel
	{
		private FooterModel _footerModel = new FooterModel ();

		public MainNavigationViewModel()
		{
		}

		public void LocalRefresh()
		{
		}


		public FooterModel FooterModel {get {return _footerModel;}}
	}
}
