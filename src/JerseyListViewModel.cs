/*
 * View model whose only state is a footer model created with it.
 */
namespace WelraTor.AlsaNor.Shared 
{
	public class JerseyListViewModel : BaseViewModel
	{
		FooterModel _footerModel = new FooterModel ();
		public FooterModel FooterModel {get {return _footerModel;}}

		public JerseyListViewModel ()
		{
			
		}
	}
}
