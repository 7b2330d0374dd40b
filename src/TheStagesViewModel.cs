/*
 * Builds one summary model for the race stages and exposes it, together with an unfilled footer
 * model, through read-only properties. The constructor sets a short info label and twenty-one
 * two-line stage summaries. Each summary is a heading with the stage number and day, followed by
 * the route's start and finish.
 */
using Xamarin.Forms;
using WelraTor.AlsaNor.Shared.Model;

namespace WelraTor.AlsaNor.Shared
{
    public class TheStagesViewModel : BaseViewModel
    {
        /// <summary>
        /// Created at declaration and never reassigned, so the FooterModel property is never null;
        /// this class writes nothing into it.
        /// </summary>
        private FooterModel _footerModel = new FooterModel();

        public FooterModel FooterModel
        {
            get { return _footerModel; }
        }

       /// <summary>
       /// Same pattern as the footer: the model is allocated up front, so the constructor can write
       /// into it straight away, and the getter returns it unchanged.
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
        /// Fills the model's per-stage properties one at a time. Each stage has its own named
        /// property rather than an array slot, so adding a stage needs a new property on
        /// TheStagesModel as well as a new line here.
        /// </summary>
        public TheStagesViewModel()
        {           

            _theStagesModel.StageInfo = "Info";

            // Each summary joins its two parts with a literal \n rather than Environment.NewLine,
            // so the line break is the same on every platform. The first line holds the stage
            // number and day, the second the route, and for time trial stages the route line says
            // so.
            _theStagesModel.Stage1Description = "Stage 1 - Saturday 2 July" + "\n"
                + "Mont-Saint-Michel to Utah Beach Sainte-Marie-du-Mont";

            _theStagesModel.Stage2Description = "Stage 2 - Sunday 3 July" + "\n"
                + "Saint-Lô to Cherbourg-en-Cotentin";

            _theStagesModel.Stage3Description = "Stage 3 - Monday 4 July" + "\n"
                + "Granville to Angers";

            _theStagesModel.Stage4Description = "Stage 4 - Tuesday 5 July" + "\n"
                + "Saumur to Limoges";

            _theStagesModel.Stage5Description = "Stage 5 - Wednesday 6 July" + "\n"
                + "Limoges to Le Lioran";

            _theStagesModel.Stage6Description = "Stage 6 - Thursday 7 July" + "\n"
                + "Arpajon-sur-Cère to Montauban";

            _theStagesModel.Stage7Description = "Stage 7 - Friday 8 July" + "\n"
                + "L'Isle-Jourdain to Lac de Payolle";

            _theStagesModel.Stage8Description = "Stage 8 - Saturday 9 July" + "\n"
                + "Pau to Bagnères-de-Luchon";

            _theStagesModel.Stage9Description = "Stage 9 - Sunday 10 July" + "\n"
                + "Vielha Val d'Aran to Andorre Arcalis";

            _theStagesModel.Stage10Description = "Stage 10 - Tuesday 12 July" + "\n"
                + "Escaldes-Engordany to Revel";

            _theStagesModel.Stage11Description = "Stage 11 - Wednesday 13 July" + "\n"
                + "Carcassonne to Montpellier";

            _theStagesModel.Stage12Description = "Stage 12 - Thursday 14 July" + "\n"
                + "Montpellier to Mont Ventoux";

            _theStagesModel.Stage13Description = "Stage 13 - Friday 15 July" + "\n"
                + "Time trial from Bourg-Saint-Andéol to La Caverne du Pont-d'Arc";

            _theStagesModel.Stage14Description = "Stage 14 - Saturday 16 July" + "\n"
                + "Montélimar to Villars-les-Dombes Parc des Oiseaux";

            _theStagesModel.Stage15Description = "Stage 15 - Sunday 17 July" + "\n"
                + "Bourg-en-Bresse to Culoz";

            _theStagesModel.Stage16Description = "Stage 16 - Monday 18 July" + "\n"
                + "Moirans-en-Montagne to Berne";

            _theStagesModel.Stage17Description = "Stage 17 - Wednesday 20 July" + "\n"
                + "Berne to Finhaut-Emosson";

            _theStagesModel.Stage18Description = "Stage 18 - Thursday 21 July" + "\n"
                + "Time trial from Sallanches to Megève";

            _theStagesModel.Stage19Description = "Stage 19 - Friday 22 July" + "\n"
                + "Albertville to Saint-Gervais Mont Blance";

            _theStagesModel.Stage20Description = "Stage 20 - Saturday 23 July" + "\n"
                + "Megève to Morzine-Avoriaz";

            _theStagesModel.Stage21Description = "Stage 21 - Sunday 24 July" + "\n"
                + "Chantilly to Paris Champs-Élysées";
        }     

    }
}
