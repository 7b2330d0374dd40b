// Stand-in for Android's Android.Content.Context, which is not served here: a plain type that the
// ad views are created with.
namespace Android.Content
{
    public class Context
    {
    }
}
