/*
 * Tests against the shared cyclingdata server. Each test serves a sample or hand-written XML feed,
 * opens Last Stage or a jersey page by taps, and compares the view model's Rankings rows with the
 * feed. Further cases cover a missing position, a child without POS, an unknown jersey name, a
 * proxy that never answers, and missing or non-XML feeds. The fixture's folder is shared and the
 * tests run one at a time, so each test serves the files it reads. Files served by an earlier test
 * remain until withdrawn.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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

        /// <summary>
        /// Maps each root child's POS value to the child. A sample with a repeated POS makes
        /// ToDictionary throw.
        /// </summary>
        static Dictionary<string, XElement> ByPosition(string feed) =>
            XDocument.Load(CyclingData.Sample(feed)).Root.Elements().ToDictionary(e => e.Attribute("POS").Value);

        /// <summary>
        /// Expects exactly 15 rows, with row i holding POS i. Name is the Rider value plus a space.
        /// Time is the value attribute, a space, then suffix. With value "Points" and suffix "
        /// Points", Points="120" must give "120  Points" with two spaces; with suffix "",
        /// Time="4:00:00" must give "4:00:00 ".
        /// </summary>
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

        /// <summary>
        /// Screens.Open returns once Phone.Tap has run the queued main-thread work until no list is
        /// refreshing, so the feed load is over.
        /// </summary>
        static LastStageViewModel LastStage() => Assert.IsType<LastStagePage>(Screens.Open("Last Stage")).ViewModel;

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

            // Each Screens.Open starts a fresh App, so the two pages come from separate app
            // instances.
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
            // POS 3 comes before POS 1 and POS 2 is absent. Rows must still follow rank order: 15
            // rows, with row 2 keeping CurrentRank 2 and an empty name and team.
            _data.Serve("AlsaNorStage.xml", "<Standings>"
                + "<Result POS=\"3\" Team=\"team_c\" Rider=\"Carl\" Time=\"4:01:00\" />"
                + "<Result POS=\"1\" Team=\"team_a\" Rider=\"Abel\" Time=\"4:00:00\" /></Standings>");

            var rankings = LastStage().Rankings;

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
            // The child without POS comes third. Only the two rows before it are listed, and
            // Carl's POS 3 after it is dropped.
            _data.Serve("AlsaNorStage.xml", "<Standings>"
                + "<Result POS=\"1\" Team=\"team_a\" Rider=\"Abel\" Time=\"4:00:00\" />"
                + "<Result POS=\"2\" Team=\"team_b\" Rider=\"Bert\" Time=\"4:00:30\" />"
                + "<Result Team=\"team_x\" Rider=\"Xavier\" Time=\"4:00:40\" />"
                + "<Result POS=\"3\" Team=\"team_c\" Rider=\"Carl\" Time=\"4:01:00\" /></Standings>");

            var rankings = LastStage().Rankings;

            Assert.Equal(new[] { "Abel ", "Bert " }, rankings.Select(r => r.RankingModel.Name));
        }

        [Fact]
        public void AnUnknownJerseyLeavesRankingsNull()
        {
            // Starting the app with no taps registers the platform services before a page is built
            // directly.
            Screens.Open();

            // "Polka Dot" is not one of the jersey names the other tests open, and the page leaves
            // Rankings null.
            Assert.Null(new JerseysPage("Polka Dot").ViewModel.Rankings);
        }

        [Fact]
        public void APageOpensWhileItsFeedLoadsAndStaysOpenAndEmptyWhereTheFeedCannotBeHad()
        {
            Screens.Open();
            // The listener accepts connections but never answers. As the default proxy it keeps
            // requests made through it pending, so the pages can be seen mid-load.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            var proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://" + silent.LocalEndpoint);
            try
            {
                var loadingStage = new LastStagePage().ViewModel;
                var loadingYellow = new JerseysPage("Yellow").ViewModel;

                // Just after construction both pages are busy with no rankings, so the page does
                // not wait for its feed.
                Assert.True(loadingStage.IsBusy && loadingYellow.IsBusy);
                Assert.Null(loadingStage.Rankings);
                Assert.Null(loadingYellow.Rankings);
            }
            finally
            {
                // The proxy is restored before the rest of the test uses the fixture's server.
                WebRequest.DefaultWebProxy = proxy;
                silent.Stop();
            }

            // Two feeds are now missing from the folder, and the mountain feed holds HTML that is
            // not well-formed XML.
            _data.Withdraw("AlsaNorStage.xml");
            _data.Withdraw("AlsaNorWhite.xml");
            _data.Serve("AlsaNorMountain.xml", "<html><body>Service unavailable</html>");

            var lastStage = LastStage();
            var white = Assert.IsType<JerseysPage>(Screens.Open("Jerseys", "White Jersey")).ViewModel;
            var mountain = Assert.IsType<JerseysPage>(Screens.Open("Jerseys", "Mountain Jersey")).ViewModel;

            // Once the loads have settled no page is busy and none has rankings, so a failed load
            // clears IsBusy and leaves Rankings null.
            Assert.False(lastStage.IsBusy || white.IsBusy || mountain.IsBusy);
            Assert.Null(lastStage.Rankings);
            Assert.Null(white.Rankings);
            Assert.Null(mountain.Rankings);
        }
    }
}
