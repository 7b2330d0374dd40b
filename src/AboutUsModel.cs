/*
 * Holds the description text that the About Us view model carries.
 */
namespace WelraTor.AlsaNor.Shared 
{
	public class AboutUsModel
	{
		public string Description { get; set; }
	}
}
