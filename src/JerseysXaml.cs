/*
 * Declares a page typed to JerseysViewModel that adds no members of its own.
 */
using Xamarin.Forms;
using ImageCircle.Forms.Plugin;

namespace WelraTor.AlsaNor.Shared
{
    public class JerseysXaml : BaseContentPage<JerseysViewModel>
    {
        /// <summary>
        /// Only runs the base class's parameterless constructor.
        /// </summary>
        public JerseysXaml ()
        {
        }
    }
}
