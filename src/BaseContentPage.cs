using Xamarin.Forms;

namespace WelraTor.AlsaNor.Shared
{
    /// <summary>
    /// A page that makes its own view model and binds to it.
    /// </summary>
    public class BaseContentPage<T> : ContentPage where T : BaseViewModel, new()
    {
        public T ViewModel { get; }

        public BaseContentPage()
        {
            ViewModel = new T();
            BindingContext = ViewModel;
        }

        /// <summary>
        /// Not called here; a page that overrides it calls it itself.
        /// </summary>
        protected virtual void Initialize()
        {
        }
    }
}
