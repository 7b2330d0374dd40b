/*
 * Carries one general StageInfo text and twenty-one per-stage descriptions, from Stage1Description
 * to Stage21Description. Unlike StageModel's arrays, nothing here is indexed by stage number, so
 * the number of stages is fixed by these properties and a twenty-second stage needs a new one.
 */
namespace WelraTor.AlsaNor.Shared.Model
{
    /// <summary>
    /// The summary line of each stage for the stage list page.
    /// </summary>
    public class TheStagesModel
    {
        public string StageInfo { get; set; }
        public string Stage1Description { get; set; }
        public string Stage2Description { get; set; }
        public string Stage3Description { get; set; }
        public string Stage4Description { get; set; }
        public string Stage5Description { get; set; }
        public string Stage6Description { get; set; }
        public string Stage7Description { get; set; }
        public string Stage8Description { get; set; }
        public string Stage9Description { get; set; }
        public string Stage10Description { get; set; }
        public string Stage11Description { get; set; }
        public string Stage12Description { get; set; }
        public string Stage13Description { get; set; }
        public string Stage14Description { get; set; }
        public string Stage15Description { get; set; }
        public string Stage16Description { get; set; }
        public string Stage17Description { get; set; }
        public string Stage18Description { get; set; }
        public string Stage19Description { get; set; }
        public string Stage20Description { get; set; }
        /// <summary>
        /// The last property; the stage list test expects exactly 21 stage lines, matching this
        /// count.
        /// </summary>
        public string Stage21Description { get; set; }
    }
}
