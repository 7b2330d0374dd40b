/*
 * Plain data holder pairing a platform string and handle with tags.
 */
namespace WelraTor.AlsaNor.Shared 
{
	public class DeviceRegistration
	{
		public string Platform { get; set; }

		public string Handle { get; set; }

		public string[] Tags { get; set; }
	}
}
