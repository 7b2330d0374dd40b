using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using WelraTor.AlsaNor.Shared;
using Xunit;

namespace AlsaNor.Tests
{
    [Collection("cyclingdata")]
    public class StandingsTests
    {
        readonly CyclingData _data;

        public StandingsTests(CyclingData data)
        {
            _data = data;
        }

        static Dictionary<string, XElement> ByPosition(string feed) =>
            XDocument.Load(CyclingData.Sample(feed)).Root.Elements().ToDictionary(e => e.Attribute("POS").Value);

        static void AssertRanks(IList<RankingsViewModel> rankings, string feed, string value, string suffix)
        {
            var expected = ByPosition(feed);
            Assert.Equal(15, rankings.Count);
            for (var rank = 1; rank <= 15; rank++)
            {
                var row = rankings[rank - 1].RankingModel;
                var rider = expected[rank.ToString()];
                Assert.Equal(rank, row.CurrentRank);
                Assert.Equal(rank == 1, row.IsFirstPlace);
                Assert.Equal(rider.Attribute("Team").Value, row.TeamImage);
                Assert.Equal(rider.Attribute("Rider").Value + " ", row.Name);
                Assert.Equal(rider.Attribute(value).Value + " " + suffix, row.Time);
            }
        }

        [Fact]
        public void LastStageListsTheFirstFifteenInRankOrder()
        {
            _data.ServeSample("AlsaNorStage.xml");

            var page = Assert.IsType<LastStagePage>(Screens.Open("Last Stage"));

            AssertRanks(page.ViewModel.Rankings, "AlsaNorStage.xml", "Time", "");
        }

        [Fact]
        public void JerseysListTimesForYellowAndPointsForGreen()
        {
            _data.ServeSample("AlsaNorYellow.xml");
            _data.ServeSample("AlsaNorGreen.xml");

            var yellow = Assert.IsType<JerseysPage>(Screens.Open("Jerseys", "Yellow Jersey"));
            var green = Assert.IsType<JerseysPage>(Screens.Open("Jerseys", "Green Jersey"));

            Assert.Equal("Yellow Jersey", yellow.Title);
            AssertRanks(yellow.ViewModel.Rankings, "AlsaNorYellow.xml", "Time", "");
            Assert.Equal("Green Jersey", green.Title);
            AssertRanks(green.ViewModel.Rankings, "AlsaNorGreen.xml", "Points", " Points");
        }

        [Fact]
        public void APositionMissingFromTheFeedGivesABlankRow()
        {
            _data.Serve("AlsaNorStage.xml", "<Standings>"
                + "<Result POS=\"3\" Team=\"team_c\" Rider=\"Carl\" Time=\"4:01:00\" />"
                + "<Result POS=\"1\" Team=\"team_a\" Rider=\"Abel\" Time=\"4:00:00\" /></Standings>");

            var rankings = new LastStageViewModel().Rankings;

            Assert.Equal(15, rankings.Count);
            Assert.Equal("Abel ", rankings[0].RankingModel.Name);
            Assert.Equal(2, rankings[1].RankingModel.CurrentRank);
            Assert.Equal("", rankings[1].RankingModel.Name);
            Assert.Equal("", rankings[1].RankingModel.TeamImage);
            Assert.Equal("Carl ", rankings[2].RankingModel.Name);
        }

        [Fact]
        public void AChildWithoutPositionEndsTheListWithTheRowsBeforeIt()
        {
            _data.Serve("AlsaNorStage.xml", "<Standings>"
                + "<Result POS=\"1\" Team=\"team_a\" Rider=\"Abel\" Time=\"4:00:00\" />"
                + "<Result POS=\"2\" Team=\"team_b\" Rider=\"Bert\" Time=\"4:00:30\" />"
                + "<Result Team=\"team_x\" Rider=\"Xavier\" Time=\"4:00:40\" />"
                + "<Result POS=\"3\" Team=\"team_c\" Rider=\"Carl\" Time=\"4:01:00\" /></Standings>");

            var rankings = new LastStageViewModel().Rankings;

            Assert.Equal(new[] { "Abel ", "Bert " }, rankings.Select(r => r.RankingModel.Name));
        }

        [Fact]
        public void AnUnknownJerseyLeavesRankingsNull()
        {
            Screens.Open();

            Assert.Null(new JerseysPage("Polka Dot").ViewModel.Rankings);
        }
    }
}
