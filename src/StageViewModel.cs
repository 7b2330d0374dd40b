/*
 * Fills one stage model with fixed data for twenty-one race stages and exposes it, together with a
 * footer model, through read-only properties. The constructor does all the work. It assigns five
 * parallel arrays on the model: titles, route image names, map image names, long descriptions and
 * map heights. Each array holds twenty-two entries, so the stage number itself is the index and
 * slot zero is a placeholder. Nothing is loaded from the network or from files; every value is a
 * literal, or a concatenation assembled when the view model is created. The footer model is
 * created but never written to here.
 */
using System;

using Xamarin.Forms;
using WelraTor.AlsaNor.Shared.Model;
using System.ComponentModel;
using System.Net.Http;
using System.Runtime.CompilerServices;

namespace WelraTor.AlsaNor.Shared
{
    /// <summary>
    /// The base class is BaseViewModel, and nothing from it is called here. A caller that wants
    /// stage N reads element N of any of the five arrays. The same N addresses the matching title,
    /// images, description and height, because the arrays were written side by side in the same
    /// order. Element 0 of each array is null or 0, so the valid stage indexes run from 1 to 21.
    /// </summary>
    public class StageViewModel : BaseViewModel
    {           

       /// <summary>
       /// Created at declaration rather than in the constructor, so the field is already non-null
       /// when the constructor body starts assigning arrays to it, and the StageModel getter never
       /// returns null. The field is never reassigned in this class, so every caller that reads
       /// StageModel receives this same instance for the life of the view model. The arrays inside
       /// it are assigned through the model's own members, so other code can replace them too.
       /// </summary>
       private StageModel _stageModel = new StageModel();
        /// <summary>
        /// Read-only property with no setter. It hands back the shared model instance, so changes a
        /// caller makes to the arrays inside it are seen by every other reader.
        /// </summary>
        public StageModel StageModel
        {
            get
            {
                // Returns the field directly, with no copy and no lazy creation; once construction
                // finishes, the model it returns is fully populated.
                return _stageModel;
            }
        }

        /// <summary>
        /// Like the stage model, this instance is created at declaration and never replaced, so
        /// FooterModel is never null. Unlike the stage model, the constructor writes nothing into
        /// it, so its contents are whatever FooterModel's own construction leaves.
        /// </summary>
        private FooterModel _footerModel = new FooterModel();
        public FooterModel FooterModel
        {
            // Same read-only pattern as StageModel: there is no setter, and the same object is
            // returned on every read.
            get { return _footerModel; }
        }

        /// <summary>
        /// Populates the stage model with five independent assignments; their order does not matter
        /// because none of them reads another. The arrays must stay aligned. Adding, removing or
        /// reordering a stage means editing the same position in all five, or a stage's title will
        /// pair with another stage's picture, description or height. Reading index 22 or higher
        /// throws IndexOutOfRangeException, while index 0 returns the placeholder rather than
        /// failing. Each construction builds fresh arrays and description strings, so two view
        /// model instances share no array.
        /// </summary>
        public StageViewModel()
        {
            // Display titles, one per stage, each giving the stage number, the distance in
            // kilometres and the terrain type in parentheses; element 13, for example, is the 37.5
            // km time trial. The leading null keeps Title[n] aligned with stage n, so code that
            // lists every title must start at 1 or handle that null. Twenty-one titles follow the
            // placeholder, giving a length of 22 to match the other four arrays. Distances exist
            // only inside this text and are not stored as numbers in this class, so changing one
            // means editing this string and, to stay consistent, the matching description.
            _stageModel.Title = new string[] {
            null,
            "Stage 1 - 188 km (flat)",
            "Stage 2 - 183 km (flat)",
            "Stage 3 - 223.5 km (flat)",
            "Stage 4 - 237.5 km (flat)",
            "Stage 5 - 216 km (mountains)",
            "Stage 6 - 190.5 km (hills)",
            "Stage 7 - 162.5 km (mountains)",
            "Stage 8 - 184 km (mountains)",
            "Stage 9 - 184.5 km (mountains)",
            "Stage 10 - 197 km (mountains)",
            "Stage 11 - 162.5 km (flat)",
            "Stage 12 - 184 km (mountains)",
            "Stage 13 - 37.5 km (time trial)",
            "Stage 14 - 208.5 km (flat)",
            "Stage 15 - 160 km (mountains)",
            "Stage 16 - 209 km (flat)",
            "Stage 17 - 184.5 km (mountains)",
            "Stage 18 - 17 km (time trial)",
            "Stage 19 - 146 km (mountains)",
            "Stage 20 - 146.5 km (mountains)",
            "Stage 21 - 113 km (flat)"
            };

            // Names for the large route images, built from a fixed pattern: the word stage, then
            // the stage number, then _route_large. Element 7 therefore holds stage7_route_large.
            // The names carry no file extension; turning them into an image is left to whoever
            // reads the array. Slot 0 is null for the same indexing reason as Title, and the last
            // entry is stage21_route_large, giving 22 elements.
            _stageModel.RouteImages = new string[] {
            null,
            "stage1_route_large",
            "stage2_route_large",
            "stage3_route_large",
            "stage4_route_large",
            "stage5_route_large",
            "stage6_route_large",
            "stage7_route_large",
            "stage8_route_large",
            "stage9_route_large",
            "stage10_route_large",
            "stage11_route_large",
            "stage12_route_large",
            "stage13_route_large",
            "stage14_route_large",
            "stage15_route_large",
            "stage16_route_large",
            "stage17_route_large",
            "stage18_route_large",
            "stage19_route_large",
            "stage20_route_large",
            "stage21_route_large"
            };

            // Map image names, using the same numbering as RouteImages but with the suffix _map,
            // so element 12 holds stage12_map. The null placeholder sits on the same line as the
            // opening brace, but that changes nothing about the array: it still has 22 elements,
            // with stage 1 at index 1. MapHeights below uses the same indexes, so an entry added
            // here needs a value at the same position there.
            _stageModel.MapImages = new string[] { null,
            "stage1_map",
            "stage2_map",
            "stage3_map",
            "stage4_map",
            "stage5_map",
            "stage6_map",
            "stage7_map",
            "stage8_map",
            "stage9_map",
            "stage10_map",
            "stage11_map",
            "stage12_map",
            "stage13_map",
            "stage14_map",
            "stage15_map",
            "stage16_map",
            "stage17_map",
            "stage18_map",
            "stage19_map",
            "stage20_map",
            "stage21_map"
            };

            // Long text for each stage, built by concatenating string literals with
            // System.Environment.NewLine. That is a runtime property rather than a constant, so
            // each string is assembled when the constructor runs and uses the platform's line
            // ending. Each entry has two paragraphs. The first entry separates them with two line
            // breaks, every later entry with three, and every entry ends with one trailing line
            // break. Because + inserts nothing between literals, each join depends on one side
            // carrying the space. Index 0 is null, as in the other arrays.
            _stageModel.Descriptions = new string[] {
                null,

                "The first stage starts in Mont-Saint-Michel which is an island commune in Normandy, it is located 1km of the Normadic coast "+
                " at the mouth of the Couesnon River near Avranches and is 100 hectares in size." +
                System.Environment.NewLine +System.Environment.NewLine +
                "The race follows the country's northwestern coast towards Utah Beach.  Utah beach is famous for " +
                "the D-Day landing on 6 June 1944.  The finish in the town will likely be a sprint finish after 188km cycling along the coast line." +
                System.Environment.NewLine,

                "The second stage is 183 km route from Saint-Lô to the coustal village Cherbourg-en-Cotentin within the lower Normandy region.  " +
                "Saint-Lô, also called 'The Capital of Ruins', is famous for the battle that took place between 9 July and 24 July 1944 when " +
                "the Americans targeted the city as part of the Battle of the Hedgerows." +
                System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                "The stage is mainly flat, with 4 very small category 3 and 4 cols.  The stage which is around the coastline has a sprint " +
                "finish after 107.5 km at Port-Bail.  The stage finishes on a category 3 climb of Côte de La Glacerie, which is 1.9km " +
                "long with 14% gradient in the middle of the climb and 8% gradient towards the finish line." +
                System.Environment.NewLine,

                "The third stage starts in Granville on the coast close to Mont-Saint-Michel bay, and routes through the heart of Normandie to finish " +
                "in the city Angers after 223.5 km cycling.  The finish of this long stage has featured 13 previous times in AlsaNor, the last time " +
                "was in 2004 when Tom Boonen won the sprint finish." +
                System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                "This very long stage is almost completely flat with only 1 category 4 climb at the start of the route.  There is an intermediate sprint " +
                "finish at 171 km in Bouillé-Ménard.  The last km goes up at a gradient of 2.5%, which favours the strong sprinters." +
                System.Environment.NewLine,

                "The fourth stage takes the tour into France, it is the longest stage this year which starts in Saumur which which famous for the imposing chateau " +
                "and finishes in the city Limoges which has featured in the Tour 14 previous times.  The race is set for a dramatic final as 8km before the finish there is a " +
                "short climb and the last 500m have a gradient of 5%." +
                System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                "The route of 237.5 km starts 25m above sea level and gradually moves up.  There is a sprint finish at 170km in the race at Le Dorat and shortly after a " +
                "category 4 climb.  However the interesting part is towards the finish line with a short climb 8km before the finish and the last 1/2 kilometer the gradient is over 5%, " +
                "which should make for an excellent finish." +
                System.Environment.NewLine,

                "The fifth stage is the first mountain stage of the tour.  The stage starts in Limoges where the previous stage finished and takes us to the south-eastern " +
                "side of France to the ski resort Le Lioran, it is the second time this ski resort features in the Tour after being the finish of a stage back in 1975." +
                System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                "The stage which is 216 km consist of 6 small climbs of which the last two are category 2 mountains.  The first 180km are relatively straightforward, then the " +
                "stage takes us over the Pas de Peyrol at just under 1,600m with gradients of 12%-15%.  After a long descent the cyclists have to go over Col du Perthus which is " +
                "4.4km climb with gradients of just under 8%.  The last col is a category 3 called Col de Font Cère which is 3.3km long with gradients of under 6%, which " +
                "takes the riders towards the finish at the ski resort." +
                System.Environment.NewLine,

                "The sixth stage is set for large breakaway groups, the stage starts in Arpajon-sur-Cère which features for the first time in the Tour.  The stage is 190.5km and " +
                "takes us to the city of Montauban which features for the 2nd time in the Tour." +
                System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                "The route features three small climbs and an intermediate sprint at 77.5km.  The stage is completely flat for the last 30km after the descent from category 3 col " +
                "Côte de Saint-Antonin-Noble-Val, and will favour either breakaway groups or a peleton sprint finish." +
                System.Environment.NewLine,

                "The seventh stage takes the tour to the Pyrenees.  The stage starts in the town L'Isle-Jourdain which features for the first time in the tour and " +
                "finishes in Lac de Payolle, which is town at an arteficial lake in the French Pyrenees.  The 162.5km stage is relatively short but features a 12km category 1 " +
                "mountain with the top just 7km from the finish." +
                System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                "The stage is very flat at the start and after 105.5km has its first category 3 climb.  After reaching the top of this small climb, 20km further there is the intermediate " +
                "sprint which is the start of this stage.  As immediately the climb of Col d’Aspin starts which is a 12km mountain climb with gradients between 6-9,5%.  After reaching " +
                "the top there is a 7km descent towards the finish in Lac de Payolle." +
                System.Environment.NewLine,

                "Stage 8 is the first stage this tour that has a HC category mountain climb.  The stage starts in Pau, which is the 68th time this place featured in the tour, then " +
                "the stage goes further in the Pyrenees to Bagnères-de-Luchon which is also known as the Queen of the Pyrenees." +
                System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                "The toughest part of the race is at the start where they have to go over the HC category mountain Col de Tourmalet.  This is where the race really starts as " +
                "after the col there are still two category 1 and one category 2 climbs with sections of 13% gradient.  The summit of the last climb is 14.5km from the finish " +
                "at Bagnères-de-Luchon." +
                System.Environment.NewLine,

                "Stage 9 starts in the heart of the Spanish Pyrenees in the town Vielha Val d'Aran and takes the cyclist to mountain top in Andorra in the village Andorre Arcalis at " +
                "an elevation of 2,240 metres.  This exciting stage takes the peleton over three category 1 climbs and a HC category mountain to finish on." +
                System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                "This stage will surely shape the classification of this year's tour.  It start directly with a 19km climb over the Port de la Bonaigua with a gradient of around " +
                "5%.  After a long descent the cyclist have to conquer the Port del Cantó.  There is an intermediate sprint at the top of Andorre-la-Vieille, with a category 1 " +
                "climb starting straight after.  After the short descent the exciting 10.1km climb to the finish start with an average gradient of 7.2%." +
                System.Environment.NewLine,

                "After the rest day in Andorra the Tour has an easy stage back into France to Revel which is known of its furniture.  The stage which is ideal for breakaway groups " +
                "starts with a 22.6km climb up the category 1 mountain Port d’Envalira with average gradient of 5.5%." +
                System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                "After the category 1 climb there is a long descent to Tarascon-sur-Ariège.  At 122.5km in the race there is an intermediate sprint for the green jersey and the cyclist go " +
                "over rolling roads to category 3 climb Côte de Saint-Ferréol which has the top 7km from the finish.  This short climb has gradients of around 6.6% and could potentially " +
                "determine who wins the stage." +
                System.Environment.NewLine,

                "The eleventh stage starts in Carcassonne, a day before the famous fireworks which attracts over half a million people, and takes us towards the coast to Montpellier." +
                "  This stage is set for a peleton sprint finish, the day before the intense stage up the Mont Ventoux." +
                System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                "The stage has two small category 4 climbs at the start and an intermediate sprint finish at 113.5km.  The stage is relatively flat at the latter stages when the cyclist get " +
                "closer towards the coast.  The last two finishes at Montpeliier were won by the famous sprinters André Greipel and Mark Cavendish, also for this race it is expected to be " +
                "won by one of the sprinters." +
                System.Environment.NewLine,

                "On Bastille Day the cyclist have a 184km stage to the top of The Bald Mountain.  The stage takes us from Montpellier into the Alps with a stage that is bound to give " +
                "spectacle and will shape the overall classificiation of this year's tour." +
                System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                "The stage starts very flat with an intermediate sprint at 102.5km from the start.  Quite quickly after there are two small cols, Côte de Gordes and Col des Trois Termes, " +
                "before the climb up the category HC mountain to Mont Ventoux starts.  The climb up Mont Ventoux is 15.7 kilometres at an average grade of 8.8%, which is remarkably " +
                "high for such a long climb." +
                System.Environment.NewLine,

                 "The thirteenth stage is a time trial from Bourg-Saint-Andéol to La Caverne du Pont-d'Arc which both towns features for the first time in the tour.  La Caverne du Pont-d'Arc " +
                 "is famous for the cavern which is over 29 hectare site and contains relics from 36,000 years ago." +
                 System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                 "The time trial starts with 6.9km climb with a gradient of around 4.9% up the Côte de Bourg Saint-Andréol.  After the col the stage is mainly flat apart from the last " +
                 "section that contains a short climb of 3.3km with a small gradient of around 4.9%." +
                 System.Environment.NewLine,

                 "The fourteenth stage is an easy route compared to the last couple of days, which starts in Montélimar which features for the 3rd time in tour and finishes in Villars-les-Dombes Parc " +
                 "des Oiseaux.  The stage is made for a peleton finish where the sprinters will be looking for the stage victory." +
                 System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                 "The route which is 208.5km takes the cyclists over three small category 4 climbs in the first half of the stage.  An intermediate " +
                 "sprint finish for the green jersey is at 145.5km from the start.  The finish is relatively flat and in favour the sprinters to win the stage." +
                 System.Environment.NewLine,

                 "The fifteenth stage is set up for one of the most exciting stages this tour.  The stage starts in the town Bourg-en-Bresse and finishes in Culoz which is the " +
                 "first time in the tour.  The stage has six mountains that the cyclist have to conquer before finishing which will likely impact the overall classification for the yellow jersey." +
                 System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                 "The stage starts with four smaller climbs, category 1, 2 and 3, before the cyclists have to go over the Grand Colombier which is a 12.8km climb with an average " +
                 "gradient of 6.8%.  After this HC category mountain there is a smaller category 1 climb with a short steep section to the top of Lacets du Grand Colombier before the riders descent to the finish." +
                 System.Environment.NewLine,

                 "The sixteenth stage is 209 km route from the village Moirans-en-Montagne which features for the first time in the tour, to the city Berne which also features for the first time in the tour.  " +
                 "The stage is fairly flat and ideal for escape groups or a peleton sprint finish." +
                 System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                 "The route is along rolling roads which is steadily uphill for the first 100km.  At 167.5km in the stage there is an intermediate sprint finish for the green jerseay and straight after is a climb " +
                 "for 1.2km up the Côte de Mühleber with gradients of around 4.8%.  The finish in Berne is completely flat for the last km and it will favour the sprinters." +
                 System.Environment.NewLine,

                 "The seventeenth stage follows a rest day in Berne, the route is a difficult mountain stage in the Alpes.  The stage starts in the village Berne and after 4 mountains it finishes in the swiss town Finhaut-Emosson." +
                 System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                 "This stage starts with two category 3 climbs up the Côte de Saanenmöser and Col des Mosses.  After the intermediate sprint at 150km the race really starts with a 13km climb up the Col de la Forclaz with gradients " +
                 "of 7.9%.  After the cyclist are over this category 1 climb, after a short descent the climb up the HC category mountain to the dam of " +
                 "Lac d’Emosson starts.  This HC category to the finish is 10.4km with average gradient of 8.4% with the closing sections over 12%." +
                 System.Environment.NewLine,

                 "The eighteenth stage is an individual time trial of 17km which starts in the town Sallanches and finishes just after the cyclists reached the top of Côte des Chozeaux in the village Megève.  It is the first time Megève features " +
                 "in the tour and in stage 20 it will be where the stage starts." +
                 System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                 "The stage is a tough individual time trial which starts with 4km of false flat before a climb of around 11km.  After the climb up the Côte des Chozeaux the last couple of kilometers to the finish are down hill.  " +
                 "The stage will favour the stronger time trialists such as Steven Kruijswijk from Holland." +
                 System.Environment.NewLine,

                 "The nineteenth stage is the first of the two exciting stages in the the Alpes which will shape the classification for this year's tour.  " +
                 "The stage starts in the town Albertville and after conquering 4 mountains the cyclists finish at the top of Mont Blanc." +
                 System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                 "The stage starts with a small climb and quite quickly an intermediate sprint finish 25.5km in.  After the sprint the cyclist have to climb up " +
                 "the category 1 mountain Col de la Forclaz which is 10.2km at a gradient of 6.5%.  However the real race is expected to start when the peloton " +
                 "are going up to the top of Montée de Bisanne which is a HC mountain which is 12.4km with gradients of 10% towards the top.  After a descent of almost 40km the cyclist have to start the climb to the top of Mount Blanc " +
                 "which is 10km with an average gradient of 7.9% with steep gradients in the last 4 kilometers." +
                 System.Environment.NewLine,

                 "The penultimate stage this year is an exciting short route in the Alpes that takes us from the village Megève to the village Morzine which is a mountain resort in Haute-Savoie.  The mountains near " +
                 "Morzine have featured 20 times in the tour and is well known for victories by Marco Pantani or Richard Virenque." +
                 System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                 "This short stage is just over 146.5km and is expected to be fast, the route starts with a climb on the category 2 mountain Col des Aravis, swifty followed with a climb up the Col de la Colombière with the summit at an elevation of 1,618 meters.  After the " +
                 "Col de la Colombière there is a long descent of over 24km, followed with a long climb up the Col de la Ramaz.  After this category 1 climb the stage probably " +
                 "starts when the cyclist have to climb 11.6km to the top of Col de Joux-Plane which is of HC Category.  The average gradient is 8.5% with sections over 10% which is where the real " +
                 "climbers can attack to win this year's tour." +
                 System.Environment.NewLine,

                 "The last stage of this years tour is towards the Champs-Elysées, the route starts in Chantilly which features for the first time in the tour." +
                 System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                 "The stage will most likely finish as most years in a peleton finish on the Champs-Elysée.  The stage is flat from the start and has an interim sprint " +
                 "finish after 73.5 km which will be important for the green jersey qualification." +
                 System.Environment.NewLine
             };

            // One integer per stage, with 0 in slot 0 rather than null because int elements cannot
            // be null; a reader that treats slot 0 as real data gets zero. The values run from 150
            // at stage 13 up to 335 at stage 17, and stages 3, 4 and 8 all hold 300. Nothing in
            // this class computes these numbers; they are literals, so any change is a manual edit
            // at the stage's index. As with the other arrays, the length is 22 and element n
            // belongs to stage n.
            _stageModel.MapHeights = new int[] { 0,
             260,
             280,
             300,
             300,
             270,
             290,
             310,
             300,
             280,
             315,
             175,
             265,
             150,
             315,
             275,
             220,
             335,
             260,
             260,
             320,
             325
            };
        }       

    }
}
