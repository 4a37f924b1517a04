using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 模块地址维护: admin dialog for the module addresses (ModIndex), opened from the admin menu
    /// only. That menu needs CSysMess.IsAdmin, which this program never sets, so the editor is not
    /// part of it.
    /// </summary>
    public class FrmModIndex : Form
    {
    }
}
