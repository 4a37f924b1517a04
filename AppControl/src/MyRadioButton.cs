using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 单选按钮 of the dialogs; it draws itself with the colours and font set on it as a
    /// RadioButton does.
    /// </summary>
    public class MyRadioButton : RadioButton
    {
    }
}
