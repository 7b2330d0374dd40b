using Xamarin.Forms;
using WelraTor.AlsaNor.Shared.Model;
using System.Text;

namespace WelraTor.AlsaNor.Shared
{
    /// <summary>
    /// Holds the summary lines for the stage list page: one field per stage, each giving the day
    /// and date, then the start and finish towns.
    /// </summary>
    public class TheStagesViewModel : BaseViewModel
    {
        /// <summary>
        /// A separate footer instance from the one in StageViewModel; each page binds to the footer
        /// of its own view model.
        /// </summary>
        private FooterModel _footerModel = new FooterModel();

        public FooterModel FooterModel
        {
            get { return _footerModel; }
        }

       /// <summary>
       /// Created once and filled in the constructor; the getter only ever returns this instance.
       /// </summary>
       private TheStagesModel _theStagesModel = new TheStagesModel();
        public TheStagesModel TheStagesModel
        {
            get
            {
                return _theStagesModel;
            }
        }

        /// <summary>
        /// Every description puts "\n" between the date line and the route line, so each one shows
        /// as two lines. Stages 9 and 10 are two days apart, as are 16 and 17, so the dates skip
        /// those days.
        /// </summary>
        public TheStagesViewModel()
        {           

            // Passing a literal through StringBuilder only gives back the same text, "Info".
            _theStagesModel.StageInfo = new StringBuilder("Info").ToString();

            _theStagesModel.Stage1Description = new StringBuilder("Stage 1 - Saturday 2 July" + "\n"
                + "Mont-Saint-Michel to Utah Beach Sainte-Marie-du-Mont").ToString();

            _theStagesModel.Stage2Description = new StringBuilder("Stage 2 - Sunday 3 July" + "\n"
                + "Saint-Lô to Cherbourg-en-Cotentin").ToString();

            _theStagesModel.Stage3Description = new StringBuilder("Stage 3 - Monday 4 July" + "\n"
                + "Granville to Angers").ToString();

            _theStagesModel.Stage4Description = new StringBuilder("Stage 4 - Tuesday 5 July" + "\n"
                + "Saumur to Limoges").ToString();

            _theStagesModel.Stage5Description = new StringBuilder("Stage 5 - Wednesday 6 July" + "\n"
                + "Limoges to Le Lioran").ToString();

            _theStagesModel.Stage6Description = new StringBuilder("Stage 6 - Thursday 7 July" + "\n"
                + "Arpajon-sur-Cère to Montauban").ToString();

            _theStagesModel.Stage7Description = new StringBuilder("Stage 7 - Friday 8 July" + "\n"
                + "L'Isle-Jourdain to Lac de Payolle").ToString();

            _theStagesModel.Stage8Description = new StringBuilder("Stage 8 - Saturday 9 July" + "\n"
                + "Pau to Bagnères-de-Luchon").ToString();

            _theStagesModel.Stage9Description = new StringBuilder("Stage 9 - Sunday 10 July" + "\n"
                + "Vielha Val d'Aran to Andorre Arcalis").ToString();

            _theStagesModel.Stage10Description = new StringBuilder("Stage 10 - Tuesday 12 July" + "\n"
                + "Escaldes-Engordany to Revel").ToString();

            _theStagesModel.Stage11Description = new StringBuilder("Stage 11 - Wednesday 13 July" + "\n"
                + "Carcassonne to Montpellier").ToString();

            _theStagesModel.Stage12Description = new StringBuilder("Stage 12 - Thursday 14 July" + "\n"
                + "Montpellier to Mont Ventoux").ToString();

            _theStagesModel.Stage13Description = new StringBuilder("Stage 13 - Friday 15 July" + "\n"
                + "Time trial from Bourg-Saint-Andéol to La Caverne du Pont-d'Arc").ToString();

            _theStagesModel.Stage14Description = new StringBuilder("Stage 14 - Saturday 16 July" + "\n"
                + "Montélimar to Villars-les-Dombes Parc des Oiseaux").ToString();

            _theStagesModel.Stage15Description = new StringBuilder("Stage 15 - Sunday 17 July" + "\n"
                + "Bourg-en-Bresse to Culoz").ToString();

            _theStagesModel.Stage16Description = new StringBuilder("Stage 16 - Monday 18 July" + "\n"
                + "Moirans-en-Montagne to Berne").ToString();

            _theStagesModel.Stage17Description = new StringBuilder("Stage 17 - Wednesday 20 July" + "\n"
                + "Berne to Finhaut-Emosson").ToString();

            _theStagesModel.Stage18Description = new StringBuilder("Stage 18 - Thursday 21 July" + "\n"
                + "Time trial from Sallanches to Megève").ToString();

            _theStagesModel.Stage19Description = new StringBuilder("Stage 19 - Friday 22 July" + "\n"
                + "Albertville to Saint-Gervais Mont Blance").ToString();

            _theStagesModel.Stage20Description = new StringBuilder("Stage 20 - Saturday 23 July" + "\n"
                + "Megève to Morzine-Avoriaz").ToString();

            _theStagesModel.Stage21Description = new StringBuilder("Stage 21 - Sunday 24 July" + "\n"
                + "Chantilly to Paris Champs-Élysées").ToString();
        }     

    }
}
