/*
 * Defines a page typed to StageViewModel, adding nothing to its base class.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelraTor.AlsaNor.Shared
{
    public class StageXaml : BaseContentPage<StageViewModel>
    {
        /// <summary>
        /// Empty constructor, so only the base class constructor does any setup.
        /// </summary>
        public StageXaml()
        {
        }
    }
}
