/*
 * Builds an about page, giving it a fixed title before loading its XAML-defined content.
 */
namespace WelraTor.AlsaNor.Shared
{
    public partial class AboutUsPage : AboutUsXaml
    {
        public AboutUsPage()
        {
            Title = "About Us";
            InitializeComponent();
        }
    }
}
