/*
 * Concrete news page that sets its title, then loads its XAML-defined layout.
 */
using Xamarin.Forms;

namespace WelraTor.AlsaNor.Shared
{
    public partial class LatestNewsPage : LatestNewsXaml
    {
        public LatestNewsPage() : base()
        {
            this.Title = "Latest News";
            InitializeComponent(); 
        }
    }
}
