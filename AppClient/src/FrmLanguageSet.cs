using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 窗体语言设置: admin dialog for the texts of one form, opened from the admin menu only. That
    /// menu needs CSysMess.IsAdmin, which this program never sets, so the editor is not part of it.
    /// </summary>
    public class FrmLanguageSet : Form
    {
        public FrmLanguageSet(Form f)
        {
        }
    }
}
