namespace AppControl
{
    /// <summary>
    /// 多语言文本: a control whose caption and inner label texts are set from the language table
    /// (AppCommon.SetText).
    /// </summary>
    public interface IText
    {
        /// <summary>
        /// 标题文本
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// 设置内部标签文本, given as "name|text;name|text".
        /// </summary>
        void SetLableText(string text);
    }
}
