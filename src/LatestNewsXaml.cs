/*
 * Closes the generic base page over LatestNewsViewModel, giving LatestNewsPage a non-generic base
 * class.
 */
using Xamarin.Forms;

namespace WelraTor.AlsaNor.Shared
{
    public class LatestNewsXaml : BaseContentPage<LatestNewsViewModel>
    { 
        public LatestNewsXaml() : base()
        { 
        }
    }
}
