/*
 * Closes the generic base content page over LastStageViewModel as a plain, non-generic class.
 */
using Xamarin.Forms;

namespace WelraTor.AlsaNor.Shared
{
    public class LastStageXaml : BaseContentPage<LastStageViewModel>
    {
        public LastStageXaml() : base()
        {

        }

    }
}
