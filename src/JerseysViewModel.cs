/*
 * Downloads a jersey standings XML feed chosen by Type and turns its rows into RankingsViewModel
 * items in Rankings for binding. GetData maps Type to a feed URL and a reader. Yellow and White
 * read a Time attribute; Mountain and Green read Points and add a suffix. Type must be set before
 * GetData; a null or unmatched Type downloads nothing. Web and XML errors from either reader reach
 * GetData's filtered catch, and IsBusy is cleared in finally either way.
 */
using System;
using System.Net;
using System.Xml.Linq;
using System.Collections.ObjectModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace WelraTor.AlsaNor.Shared 
{
	public class JerseysViewModel : BaseViewModel
	{
		FooterModel _footerModel = new FooterModel ();
		public FooterModel FooterModel {get {return _footerModel;}}

		/// <summary>
		/// Matched case-sensitively against Yellow, Mountain, Green and White.
		/// </summary>
		internal String Type {get; set;}

		ObservableCollection<RankingsViewModel> _rankings;
		public ObservableCollection<RankingsViewModel> Rankings {
			get {
				return _rankings;
			}
			set {
				SetPropertyChanged (ref _rankings, value);
			}
		}
		public JerseysViewModel ()
		{
			
		}

		/// <summary>
		/// Busy until the download ends; Rankings is set when the data arrives, and a failed
		/// download or a feed that is not XML leaves it as it was.
		/// </summary>
		internal async void GetData()
		{
			// Because the method is async void, the caller cannot await it. Only WebException and
			// XmlException are swallowed; any other exception is raised on the synchronization
			// context.
			IsBusy = true;
			try
			{
				switch( Type )
				{
					case "Yellow" :
						await GetTimeJerseys("http://cyclingdata.example/data/Cycling/AlsaNorYellow.xml");
						break;
					case "Mountain" :
						await GetPointJerseys("http://cyclingdata.example/data/Cycling/AlsaNorMountain.xml");
						break;
					case "Green" :
						await GetPointJerseys("http://cyclingdata.example/data/Cycling/AlsaNorGreen.xml");
						break;
					case "White" :
						await GetTimeJerseys("http://cyclingdata.example/data/Cycling/AlsaNorWhite.xml");
						break;
				}
			}
			catch (Exception e) when (e is WebException || e is XmlException) {
			}
			finally
			{
				IsBusy = false;
			}
		}

		async Task GetTimeJerseys(string url)
		{

			byte[] data;
			// A new GUID is appended as a RAND query value on each call, so no two request URLs
			// are the same. This relies on the URL having no query string yet, which holds for all
			// four feeds above.
			using (var client = new WebClient())
				data = await client.DownloadDataTaskAsync(new Uri(url + "?RAND=" + Guid.NewGuid().ToString()));
			// Download or parse errors are not caught here and reach GetData.
			var xmlStandings = XElement.Parse(Encoding.UTF8.GetString(data));

			// The old collection is replaced only after download and parse succeed, so a failure
			// keeps the previous standings. Rows are added after assignment.
			Rankings = new ObservableCollection<RankingsViewModel>();

			// Positions 1 to 15 are looked up by POS value, not by element order.
			int noOfrecords = 15;
			for (int recordId = 1; recordId <= noOfrecords; recordId++)
			{
				try
				{
					string sTeam = "";
					string sName = "";
					string sTime = "";
					// When no element has this POS, the strings stay empty and a blank row is
					// still added. With three riders, rows 4 to 15 are blank. The loop stops only
					// when Value throws on a missing POS, Team, Rider or Time attribute.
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
		/// Same flow as GetTimeJerseys, but it reads the Points attribute.
		/// </summary>
		async Task GetPointJerseys(string url)
		{

			byte[] data;
			using (var client = new WebClient())
				data = await client.DownloadDataTaskAsync(new Uri(url + "?RAND=" + Guid.NewGuid().ToString()));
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
					GetResultsPts(xmlStandings, recordId.ToString(), ref sTeam, ref sName, ref sTime);

					RankingsViewModel vm = new RankingsViewModel ();
					vm.RankingModel = new RankingModel ();
					vm.RankingModel.CurrentRank = recordId;
					vm.RankingModel.TeamImage = sTeam;
					vm.RankingModel.Name = sName;
					// An unmatched position still gets Time equal to " Points".
					vm.RankingModel.Time = sTime+" Points";
					Rankings.Add (vm);
				}
				catch {
					// No surprise just an empty record
					break;
				}
			}
		}
			
		/// <summary>
		/// Scans the root's child elements for the first whose POS text equals pos, and gives Rider
		/// and Time a trailing space. Run once per position, this makes up to 15 scans per load.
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

		/// <summary>
		/// Same scan as GetResults, but the Points attribute fills the third ref parameter.
		/// </summary>
		void GetResultsPts(XElement xmlStandings, string pos, ref string team, ref string name, ref string points)
		{
			foreach(var item in xmlStandings.Elements())
			{
				if (item.Attribute("POS").Value == pos) {
					team = item.Attribute ("Team").Value;
					name = item.Attribute ("Rider").Value + " ";
					points = item.Attribute ("Points").Value + " ";
					break;
				}
			}
		}

	}
}
