using System;
using System.Xml.Linq;
using System.Net;
using System.Collections.ObjectModel;
using System.Text;



namespace WelraTor.AlsaNor.Shared 
{
	public class LastStageViewModel : BaseViewModel
	{
		FooterModel _footerModel = new FooterModel ();
		public FooterModel FooterModel {get {return _footerModel;}}

		/// <summary>
		/// Runs the download synchronously, so building this view model waits for the stage data or
		/// throws.
		/// </summary>
		public LastStageViewModel()
		{
			GetTimeJerseys("http://cyclingdata.example/data/Cycling/AlsaNorStage.xml");

		}

		public ObservableCollection<RankingsViewModel> Rankings {get;set;}

		void GetTimeJerseys(string url)
		{

			// The GUID query keeps each request URL unique.
			byte[] data = new WebClient().DownloadData(new Uri(url + "?RAND=" + Guid.NewGuid().ToString()));
			string someXml = Encoding.UTF8.GetString(data);
			var xmlStandings = XElement.Parse(Encoding.UTF8.GetString(data));

			Rankings = new ObservableCollection<RankingsViewModel>();

			int noOfrecords = 15;
			for (int recordId = 1; recordId <= noOfrecords; recordId++)
			{
				try
				{
					string sTeam = "";
					string sName = "";
					string sTime = "";
					GetResults(xmlStandings, recordId.ToString(), ref sTeam, ref sName, ref sTime);


					RankingsViewModel vm = new RankingsViewModel ();
					vm.RankingModel = new RankingModel ();
					// Rank is the loop counter, with the same 15-row limit as the jersey lists.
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



		void GetResults(XElement xmlStandings, string pos, ref string team, ref string name, ref string time)
		{
			foreach(var item in xmlStandings.Elements())
			{
				// A child without POS throws here and ends the list.
				string sRes = item.Attribute("POS").ToString();
				if (item.Attribute("POS").Value == pos.ToString ()) {
					team = item.Attribute ("Team").Value;
					name = item.Attribute ("Rider").Value + " ";
					time = item.Attribute ("Time").Value + " ";
					break;
				}
			}
		}

	}
}
