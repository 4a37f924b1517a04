using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 提示/控件语言设置: admin dialog for the message or control texts (name is the menu item:
    /// "FrmMessBox" or "Control"), opened from the admin menu only. That menu needs
    /// CSysMess.IsAdmin, which this program never sets, so the editor is not part of it.
    /// </summary>
    public class FrmLanguageSetb : Form
    {
        public FrmLanguageSetb(string name)
        {
        }
    }
}
