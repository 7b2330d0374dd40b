using System;
using Xamarin.Forms;

namespace WelraTor.AlsaNor.Shared
{
    /// <summary>
    /// A Button that briefly grows and then shrinks back each time it is clicked.
    /// </summary>
    public class SportButton : Button
    {
        public SportButton()
        {
            // The handler is async so it can wait for the grow step to finish before the shrink
            // step starts.
            Clicked += async (sender, e) =>
            {
                // when tapped, grow larger than final size
                var btn = (SportButton)sender;
                // Grows to 120% over 100 ms. The shrink back to a scale of 1 is not awaited, so
                // the handler returns while that animation is still running.
                await btn.ScaleTo(1.2, 100);
                //  now shrink to normal size
                btn.ScaleTo(1, 100);
            };
        }
    }
}
