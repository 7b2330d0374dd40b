namespace WelraTor.AlsaNor.Shared
{
    /// <summary>
    /// Page behaviour and view model binding come entirely from BaseContentPage.
    /// </summary>
    public class JerseysListXaml : BaseContentPage<JerseyListViewModel>
    {
        /// <summary>
        /// 初期化して新しいインスタンスを定義します。
        /// </summary>
        public JerseysListXaml()
        {
        }
    }
}
