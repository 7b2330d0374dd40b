namespace WelraTor.AlsaNor.Shared.Model
{
    /// <summary>
    /// The per-stage lists, indexed by stage number, and the one stage that a page shows.
    /// </summary>
    public class StageModel
    {
        public string[] Title { get; set; }
        public string[] RouteImages { get; set; }
        public string[] MapImages { get; set; }
        public string[] Descriptions { get; set; }
        public int[] MapHeights { get; set; }

        public string RouteImage { get; set; }
        public string Description { get; set; }
        public string MapImage { get; set; }
        public int MapHeight { get; set; }
    }
}
