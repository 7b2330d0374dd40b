using System;
using System.CodeDom.Compiler;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WelraTor.AlsaNor.Shared
{
	public partial class TheStagesPage : TheStagesXaml
	{
		public TheStagesPage()
		{
            this.Title = "The Stages";
            this.InitializeComponent();
    }
        
    [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
    private ToolbarItem btnRefresh;

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private ScrollView scrollView;

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private Grid root;

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private Image photoImage;

        private void InitializeComponent()
        {
            this.LoadFromXaml(typeof(TheStagesPage));
            btnRefresh = this.FindByName<ToolbarItem>("btnRefresh");
            scrollView = this.FindByName<ScrollView>("scrollView");
            root = this.FindByName<Grid>("root");
            photoImage = this.FindByName<Image>("photoImage");
        }

        private void OnStage1Tapped(object sender, EventArgs args)
        {
            this.OnStage(1);
        }

        private void OnStage2Tapped(object sender, EventArgs args)
        {
            this.OnStage(2);
        }

        private void OnStage3Tapped(object sender, EventArgs args)
        {
            this.OnStage(3);
        }

        private void OnStage4Tapped(object sender, EventArgs args)
        {
            this.OnStage(4);
        }

        private void OnStage5Tapped(object sender, EventArgs args)
        {
            this.OnStage(5);
        }

        private void OnStage6Tapped(object sender, EventArgs args)
        {
            this.OnStage(6);
        }

        private void OnStage7Tapped(object sender, EventArgs args)
        {
            this.OnStage(7);
        }

        private void OnStage8Tapped(object sender, EventArgs args)
        {
            this.OnStage(8);
        }

        private void OnStage9Tapped(object sender, EventArgs args)
        {
            this.OnStage(9);
        }

        private void OnStage10Tapped(object sender, EventArgs args)
        {
            this.OnStage(10);
        }

        private void OnStage11Tapped(object sender, EventArgs args)
        {
            this.OnStage(11);
        }

        private void OnStage12Tapped(object sender, EventArgs args)
        {
            this.OnStage(12);
        }

        private void OnStage13Tapped(object sender, EventArgs args)
        {
            this.OnStage(13);
        }

        private void OnStage14Tapped(object sender, EventArgs args)
        {
            this.OnStage(14);
        }

        private void OnStage15Tapped(object sender, EventArgs args)
        {
            this.OnStage(15);
        }

        private void OnStage16Tapped(object sender, EventArgs args)
        {
            this.OnStage(16);
        }

        private void OnStage17Tapped(object sender, EventArgs args)
        {
            this.OnStage(17);
        }

        private void OnStage18Tapped(object sender, EventArgs args)
        {
            this.OnStage(18);
        }

        private void OnStage19Tapped(object sender, EventArgs args)
        {
            this.OnStage(19);
        }

        private void OnStage20Tapped(object sender, EventArgs args)
        {
            this.OnStage(20);
        }

        private void OnStage21Tapped(object sender, EventArgs args)
        {
            this.OnStage(21);
        }
        
        private async void OnStage (int stageId)
        {
            await this.Navigation.PushAsync(new StagePage(stageId));
        }
    }
}
