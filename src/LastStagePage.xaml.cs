/*
 * Gives a Xamarin.Forms page a fixed title, then builds its XAML-defined content.
 */
using Xamarin.Forms;

namespace WelraTor.AlsaNor.Shared
{
    public partial class LastStagePage
    {
        public LastStagePage()
        {
            // Set before InitializeComponent, so a Title set in the XAML would replace it.
            Title="Last Stage";
            InitializeComponent();
        }
    }
}
