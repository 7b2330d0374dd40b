using Host;
using Xamarin.Forms;
using Xunit;

// Xamarin.Forms keeps its platform and application in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlsaNor.Tests
{
    static class Screens
    {
        /// <summary>
        /// Starts the app on the stand-in phone, taps each target in turn and gives the page shown.
        /// </summary>
        public static Page Open(params string[] taps)
        {
            var app = Phone.Start();
            foreach (var target in taps)
                Assert.True(Phone.Tap(Phone.CurrentPage(app), target), "nothing to tap: " + target);
            return Phone.CurrentPage(app);
        }
    }
}
