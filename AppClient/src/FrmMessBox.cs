using System.Drawing;
using System.Windows.Forms;
using AppControl;

namespace AppClient
{
    /// <summary>
    /// 提示框: the program's message box. The text and the caption are ids of SysLang rows of
    /// "FrmMessBox" in the current language; an id without a row (free text such as an exception
    /// message) is shown as given. ShowDialog returns the DialogResult of the button clicked.
    /// </summary>
    public partial class FrmMessBox : Win8Form
    {
        #region 构造
        public FrmMessBox(string textNo, string captionNo, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            InitializeComponent();
            this.Text = GetMessText(captionNo);
            lbl_Text.Text = GetMessText(textNo);
            // The label keeps its width and grows to the lines the text wraps to.
            lbl_Text.Height = TextRenderer.MeasureText(lbl_Text.Text, lbl_Text.Font, new Size(lbl_Text.Width, 0), TextFormatFlags.WordBreak).Height;
            pBox.Image = GetIcon(icon).ToBitmap();
            switch (buttons)
            {
                case MessageBoxButtons.YesNo:
                    ShowButtons(btn_Yes, btn_No);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    ShowButtons(btn_Yes, btn_No, btn_Cancel);
                    break;
                default:
                    ShowButtons(btn_Ok);
                    break;
            }
            SetColor();
        }
        #endregion

        #region 方法
        /// <summary>
        /// The text of an id, or the id itself when no row holds it. Quotes are doubled because the
        /// id becomes a literal of the lookup filter.
        /// </summary>
        private static string GetMessText(string id)
        {
            string text = AppCommon.GetText("FrmMessBox", id.Replace("'", "''"));
            return text == "" ? id : text;
        }

        private static Icon GetIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Question:
                    return SystemIcons.Question;
                case MessageBoxIcon.Warning:
                    return SystemIcons.Warning;
                case MessageBoxIcon.Error:
                    return SystemIcons.Error;
                default:
                    return SystemIcons.Information;
            }
        }

        /// <summary>
        /// Shows the given buttons centred in one row below the text; the first is the default
        /// button and the last answers Esc.
        /// </summary>
        private void ShowButtons(params MyBaseButton[] btns)
        {
            const int space = 10;
            int top = System.Math.Max(lbl_Text.Bottom, pBox.Bottom) + 20;
            int left = (this.ClientSize.Width - btns.Length * (btn_Ok.Width + space) + space) / 2;
            foreach (MyBaseButton btn in btns)
            {
                btn.Location = new Point(left, top);
                btn.Visible = true;
                left += btn.Width + space;
            }
            this.ClientSize = new Size(this.ClientSize.Width, top + btn_Ok.Height + 15);
            this.AcceptButton = btns[0];
            this.CancelButton = btns[btns.Length - 1];
        }

        private void SetColor()
        {
            Color c = ControlMess.AppColor;
            btn_Ok.BaseColor = c;
            btn_Yes.BaseColor = c;
            btn_No.BaseColor = c;
            btn_Cancel.BaseColor = c;
            ColorTable.CaptionActive = c;
            ColorTable.CaptionText = Color.White;
        }
        #endregion
    }
}
