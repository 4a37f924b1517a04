using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 消息框 of the controls and dialogs.
    /// </summary>
    public static class MyMessageBox
    {
        #region 方法
        /// <summary>
        /// Shows the message modally and returns the button the user chose.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
        #endregion
    }
}
