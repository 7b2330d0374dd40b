/*
 * Starts the app and checks the first page: its title and its five buttons in order. It also
 * checks that About Us shows the text of a newly built AboutUsViewModel, and that Latest News
 * opens with its title.
 */
using System.Linq;
using Host;
using WelraTor.AlsaNor.Shared;
using Xunit;

namespace AlsaNor.Tests
{
    public class StartTests
    {
        [Fact]
        public void AppStartsOnTheMainPageWithItsFiveButtons()
        {
            var page = Screens.Open();

            Assert.IsType<MainNavigationPage>(page);
            var lines = Phone.Show(page).Split('\n').Select(l => l.Trim()).ToList();
            // Show writes the page title first, so it is the first line.
            Assert.Equal("AlsaNor 2016", lines[0]);
            Assert.Equal(new[] { "[The Stages]", "[Last Stage]", "[Jerseys]", "[Latest News]", "[About Us]" },
                lines.Where(l => l.StartsWith("[")));
        }

        [Fact]
        public void AboutUsShowsItsText()
        {
            var page = Screens.Open("About Us");

            Assert.IsType<AboutUsPage>(page);
            Assert.Contains(new AboutUsViewModel().AboutUsModel.Description.Trim(), Phone.Show(page));
        }

        [Fact]
        public void LatestNewsOpens()
        {
            var page = Screens.Open("Latest News");

            Assert.IsType<LatestNewsPage>(page);
            Assert.Equal("Latest News", page.Title);
        }
    }
}
