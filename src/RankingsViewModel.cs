/*
 * Wraps a single RankingModel. The jersey and stage view models create one per standings row.
 */
namespace WelraTor.AlsaNor.Shared 
{
	public class RankingsViewModel : BaseViewModel
	{
		RankingModel _ranking;
		public RankingModel RankingModel {
			get {
				return _ranking;
			}
			set {
				SetPropertyChanged (ref _ranking, value);
			}
		}

		public RankingsViewModel()
		{
		}
	}
}
