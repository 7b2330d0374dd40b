/*
 * One row of a standings list: rank, team image, rider name and time.
 */
namespace WelraTor.AlsaNor.Shared 
{
	public class RankingModel
	{
		public int CurrentRank { get; set; }
		public string TeamImage { get; set; }
		public string Name { get; set; }
		public string Time { get; set; }
		/// <summary>
		/// Worked out from CurrentRank on each read, so it is true for rank 1 only.
		/// </summary>
		public bool IsFirstPlace { get { return CurrentRank == 1; } }
	}
}
