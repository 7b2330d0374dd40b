namespace WelraTor.AlsaNor.Shared
{
    /// <summary>
    /// Page behaviour and view model binding come entirely from BaseContentPage.
    /// </summary>
    public class JerseysListXaml : BaseContentPage<JerseyListViewModel>
    {
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public JerseysListXaml()
        {
        }
    }
}
