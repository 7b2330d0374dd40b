/*
 * Builds the about-page text once, in the constructor, and exposes it through an AboutUsModel next
 * to a footer model. The shown code never reassigns either field, so the getters return the same
 * instances for the object's lifetime.
 */
using System.Text;



namespace WelraTor.AlsaNor.Shared 
{
	public class AboutUsViewModel : BaseViewModel
	{
		AboutUsModel _aboutUsModel = new AboutUsModel();
		public AboutUsModel AboutUsModel { get { return _aboutUsModel; } }

		FooterModel _footerModel = new FooterModel ();
		public FooterModel FooterModel {get {return _footerModel;}}

		public AboutUsViewModel()
		{
			StringBuilder desc = new StringBuilder ("This application shows all the details of The Tour de France including the latest standings for the yellow, green and white jerseys.");
			// The first AppendLine ends the current line and the second adds an empty one. The
			// result is one blank line after the first paragraph and two after the second, because
			// AppendLine(text) already ends its own line.
			desc.AppendLine().AppendLine();
			desc.AppendLine ("There are details for each of the stages available from the first screen, there is a news feed from the BBC and a live twitter feed for The Tour.");
			desc.AppendLine().AppendLine();
			desc.AppendLine ("The \"Alsanor 2016\" application has been developed with Xamarin, which is the latest technology for developing Mobile applications from Microsoft.");

			_aboutUsModel.Description = desc.ToString ();
		}

	}

}
