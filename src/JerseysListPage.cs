/*
 * Shows a page of jersey buttons, and each click handler passes a fixed name to OnJersey, which
 * pushes a JerseysPage built for that name onto the navigation stack.
 */
using System;

using Xamarin.Forms;

namespace WelraTor.AlsaNor.Shared
{
    public partial class JerseysListPage : JerseysListXaml
    {
        public JerseysListPage()
            : base()
        {
            Title = "Jerseys";

            InitializeComponent();
        }

        protected override void Initialize()
        {
            InitializeComponent();
        }

        void YellowJersey_Clicked(object sender, EventArgs e)
        {
            OnJersey("Yellow");
        }

        void MountainJersey_Clicked(object sender, EventArgs e)
        {
            OnJersey("Mountain");
        }

        void GreenJersey_Clicked(object sender, EventArgs e)
        {
            OnJersey("Green");
        }

        void WhiteJersey_Clicked(object sender, EventArgs e)
        {
            OnJersey("White");
        }

        /// <summary>
        /// The type argument is only ever one of the four names given by the click handlers above,
        /// and it is passed unchanged to the new JerseysPage.
        /// </summary>
        private async void OnJersey(string type)
        {
            await Navigation.PushAsync(new JerseysPage(type));
        }
    }
}
