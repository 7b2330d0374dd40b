/*
 * Page typed to TheStagesViewModel through its generic base, with no own code.
 */
using Xamarin.Forms;

namespace WelraTor.AlsaNor.Shared 
{	
	public class TheStagesXaml : BaseContentPage<TheStagesViewModel>
	{	
		public TheStagesXaml ()
		{
		}
	}
}
