/*
 * Holds a single description text for a footer.
 */
namespace WelraTor.AlsaNor.Shared 
{
	public class FooterModel
	{
		public string Description { get; set; }
	}
}
