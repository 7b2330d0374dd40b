/*
 * Builds the page for one stage by copying that stage's title, images, description and map height
 * from indexed collections into the view model.
 */
using Xamarin.Forms;

#pragma warning disable 1998

namespace WelraTor.AlsaNor.Shared
{
    public partial class StagePage : StageXaml
    {
        public StagePage(int stageId)
        {
            // stageId must be a valid index into every collection used here.
            Title = ViewModel.StageModel.Title[stageId];
            ViewModel.StageModel.RouteImage = ViewModel.StageModel.RouteImages[stageId];
            ViewModel.StageModel.Description = ViewModel.StageModel.Descriptions[stageId];
            ViewModel.StageModel.MapImage = ViewModel.StageModel.MapImages[stageId];
            ViewModel.StageModel.MapHeight = ViewModel.StageModel.MapHeights[stageId];

            // The model is filled before this call, so the components are created after the stage
            // values are set.
            InitializeComponent();
        }
    }
}
