/*
 * Starts loading the latest stage's time standings from the constructor and exposes them as
 * Rankings. Only the download and parse are guarded: web and XML errors are caught inside the
 * loader. IsBusy is cleared before rows are built, so it can read false while Rankings is still
 * filling.
 */
using System;
using System.Xml.Linq;
using System.Net;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml;



namespace WelraTor.AlsaNor.Shared 
{
	public class LastStageViewModel : BaseViewModel
	{
		FooterModel _footerModel = new FooterModel ();
		public FooterModel FooterModel {get {return _footerModel;}}

		/// <summary>
		/// Starts the download; Rankings is set when the stage data arrives, and stays null if the
		/// download fails or the feed is not XML.
		/// </summary>
		public LastStageViewModel()
		{
			// The call is not awaited, so construction returns before any data arrives and
			// Rankings reads null until then.
			GetTimeJerseys("http://cyclingdata.example/data/Cycling/AlsaNorStage.xml");

		}

		ObservableCollection<RankingsViewModel> _rankings;
		public ObservableCollection<RankingsViewModel> Rankings {
			get {
				return _rankings;
			}
			set {
				SetPropertyChanged (ref _rankings, value);
			}
		}

		async void GetTimeJerseys(string url)
		{

			byte[] data;
			XElement xmlStandings;
			IsBusy = true;
			try
			{
				using (var client = new WebClient())
					data = await client.DownloadDataTaskAsync(new Uri(url + "?RAND=" + Guid.NewGuid().ToString()));
				xmlStandings = XElement.Parse(Encoding.UTF8.GetString(data));
			}
			catch (Exception e) when (e is WebException || e is XmlException) {
				// The return still runs finally, so IsBusy is reset on failure.
				return;
			}
			finally
			{
				IsBusy = false;
			}

			// Each successful load replaces the collection instead of clearing it.
			Rankings = new ObservableCollection<RankingsViewModel>();

			int noOfrecords = 15;
			for (int recordId = 1; recordId <= noOfrecords; recordId++)
			{
				try
				{
					string sTeam = "";
					string sName = "";
					string sTime = "";
					// A position with no matching element gives a row with empty fields. The catch
					// ends the loop only when an element lacks one of the attributes read.
					GetResults(xmlStandings, recordId.ToString(), ref sTeam, ref sName, ref sTime);


					RankingsViewModel vm = new RankingsViewModel ();
					vm.RankingModel = new RankingModel ();
					vm.RankingModel.CurrentRank = recordId;
					vm.RankingModel.TeamImage = sTeam;
					vm.RankingModel.Name = sName;
					vm.RankingModel.Time = sTime;
					Rankings.Add (vm);
				}
				catch {
					// No surprise just an empty record
					break;
				}
			}
		}



		/// <summary>
		/// Linear scan for the first child element whose POS text equals pos; Rider and Time gain a
		/// trailing space.
		/// </summary>
		void GetResults(XElement xmlStandings, string pos, ref string team, ref string name, ref string time)
		{
			foreach(var item in xmlStandings.Elements())
			{
				if (item.Attribute("POS").Value == pos) {
					team = item.Attribute ("Team").Value;
					name = item.Attribute ("Rider").Value + " ";
					time = item.Attribute ("Time").Value + " ";
					break;
				}
			}
		}

	}
}
