namespace AppClient
{
    /// <summary>
    /// 语言接口: a form whose texts follow the language chosen on the Advance page.
    /// </summary>
    public interface ILangForm
    {
        /// <summary>
        /// 设置语言: reloads the texts of the form from CSysMess.TextDt.
        /// </summary>
        void SetLanguage();
    }
}
