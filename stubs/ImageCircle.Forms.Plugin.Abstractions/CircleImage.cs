// Stand-in for the ImageCircle plug-in, which is not served here: an Image that the platform
// would draw as a circle.
using Xamarin.Forms;

namespace ImageCircle.Forms.Plugin.Abstractions
{
    public class CircleImage : Image
    {
    }
}
