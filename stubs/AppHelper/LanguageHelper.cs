// Stand-in for the maker's unshipped AppHelper library: the interface language that the controls
// and dialogs read to choose between their Chinese and English texts.
using System.Globalization;

namespace AppHelper
{
    /// <summary>
    /// 界面语言
    /// </summary>
    public static class LanguageHelper
    {
        #region 类型
        /// <summary>
        /// The callers name Chinese in four ways; all of them are the same value.
        /// </summary>
        public enum Language
        {
            CN = 0,
            Chinese = CN,
            Zh = CN,
            ch = CN,
            English = 1
        }
        #endregion

        #region 字段
        /// <summary>
        /// Chinese when the user's interface culture is Chinese, English otherwise; the program
        /// never changes it.
        /// </summary>
        public static Language AppLanguage =
            CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh" ? Language.CN : Language.English;
        #endregion
    }
}
