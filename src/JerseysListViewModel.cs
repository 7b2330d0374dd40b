/*
 * Empty view model; its behaviour is only what BaseViewModel provides.
 */
using Xamarin.Forms;

namespace WelraTor.AlsaNor.Shared 
{
	public class JerseysListViewModel : BaseViewModel
	{

		public JerseysListViewModel()
		{

		}
	}
}
