/*
 * Checks two pieces without opening any page. Helpers.LoadFromFile should read a JSON file into an
 * object, and give null once the file is gone. AdWrapper.ConstructStandardBanner should build a
 * banner that carries the given size and unit id.
 */
using System.IO;
using Android.Content;
using Android.Gms.Ads;
using WelraTor.AlsaNor.Shared;
using WelraTor.AlsaNor.Shared.Services;
using Xunit;

namespace AlsaNor.Tests
{
    public class BuildTests
    {
        [Fact]
        public void LoadFromFileReadsTheJsonFileAndGivesNullWhereThereIsNone()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "{\"Platform\":\"Android\",\"Handle\":\"h-17\",\"Tags\":[\"news\",\"yellow\"]}");

            var registration = Helpers.LoadFromFile<DeviceRegistration>(path);
            File.Delete(path);

            Assert.Equal("Android", registration.Platform);
            Assert.Equal("h-17", registration.Handle);
            Assert.Equal(new[] { "news", "yellow" }, registration.Tags);
            // The file was deleted above, so this read takes the missing-file branch and gives
            // null.
            Assert.Null(Helpers.LoadFromFile<DeviceRegistration>(path));
        }

        [Fact]
        public void StandardBannerIsBuiltWithItsSizeAndUnitId()
        {
            var size = new AdSize();

            var banner = AdWrapper.ConstructStandardBanner(new Context(), size, "unit-7");

            // CustomBuild must hand back the same banner instance, not a copy.
            Assert.Same(banner, banner.CustomBuild());
            Assert.Same(size, banner.AdSize);
            Assert.Equal("unit-7", banner.AdUnitId);
        }
    }
}
