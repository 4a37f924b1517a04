using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 默认参数维护: admin dialog for the default parameters (Param), opened from the admin menu
    /// only. That menu needs CSysMess.IsAdmin, which this program never sets, so the editor is not
    /// part of it.
    /// </summary>
    public class FrmParam : Form
    {
    }
}
