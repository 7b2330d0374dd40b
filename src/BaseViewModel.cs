using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelraTor.AlsaNor.Shared 
{
	public class BaseViewModel : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		bool _isBusy;
		public bool IsBusy {
			get {
				return _isBusy;
			}
			set {
				SetPropertyChanged (ref _isBusy, value);
			}
		}

		/// <summary>
		/// Stores value in field and tells the bindings that the calling property changed.
		/// </summary>
		protected void SetPropertyChanged<T> (ref T field, T value, [CallerMemberName] string propertyName = null)
		{
			field = value;
			PropertyChanged?.Invoke (this, new PropertyChangedEventArgs (propertyName));
		}
	}
}
