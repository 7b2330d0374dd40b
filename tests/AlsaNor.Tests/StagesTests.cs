/*
 * Opens The Stages by a tap and checks that 21 stage lines are listed, the last being the Sunday
 * stage. It then taps the entry for stage 13 and checks the pushed StagePage's title, route and
 * map images, map height and description, and that the description is on screen.
 */
using System.Linq;
using Host;
using WelraTor.AlsaNor.Shared;
using Xamarin.Forms;
using Xunit;

namespace AlsaNor.Tests
{
    public class StagesTests
    {
        [Fact]
        public void TheStagesListsTwentyOneStagesAndStageThirteenOpensItsPage()
        {
            var stages = Screens.Open("The Stages");
            // Counts the shown lines whose trimmed text begins with "Stage ", one per stage.
            var listed = Phone.Show(stages).Split('\n').Where(l => l.Trim().StartsWith("Stage ")).ToList();
            Assert.Equal(21, listed.Count);
            Assert.StartsWith("Stage 21 - Sunday 24 July", listed[20].Trim());

            // Tap matches by label prefix; "Stage 13" is not a prefix of any other stage from 1 to
            // 21, so only one entry matches.
            Assert.True(Phone.Tap(stages, "Stage 13"));
            // The pushed page is read from the top of the navigation stack, since the stages page
            // object stays the same.
            var page = Assert.IsType<StagePage>(stages.Navigation.NavigationStack.Last());

            Assert.Equal("Stage 13 - 37.5 km (time trial)", page.Title);
            Assert.Equal("stage13_route_large", ((FileImageSource)page.FindByName<Image>("routeImage").Source).File);
            Assert.Equal("stage13_map", ((FileImageSource)page.FindByName<Image>("mapImage").Source).File);
            Assert.Equal(150, page.FindByName<Image>("mapImage").HeightRequest);
            Assert.StartsWith("The thirteenth stage is a time trial", page.ViewModel.StageModel.Description);
            Assert.Contains(page.ViewModel.StageModel.Description.Trim(), Phone.Show(page));
        }
    }
}
