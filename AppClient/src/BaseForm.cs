using System.Windows.Forms;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 窗体基类: base of the main window and of the pages it hosts.
    /// </summary>
    public class BaseForm : Form
    {
        #region 构造
        /// <summary>
        /// Pages are hosted with a transparent BackColor (Program.cs), which a Form accepts only
        /// with this style.
        /// </summary>
        public BaseForm()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
        #endregion

        #region 属性
        /// <summary>
        /// 读取电平: a page polls the unit's levels only while this is set. FrmMain clears it on
        /// every page before it shows the next one. Virtual so that a page hosting another page
        /// (Frm010) can hand the flag on to it.
        /// </summary>
        public virtual bool ReadVu { get; set; }
        #endregion

        #region 方法
        /// <summary>
        /// 读取电平: queues a level request for the current unit while ReadVu is set, no
        /// connection is being made and nothing else waits for the unit. The VU timers of the
        /// pages call it.
        /// </summary>
        protected void RequestLevels()
        {
            if (!ReadVu || CSysMess.IsConnecting) return;
            string guid = CSysMess.CurDevRow["guid"].ToString();
            if (!DataSend.DevFrameList.ContainsKey(guid) || DataSend.DevFrameList[guid].Count > 0) return;
            FrameBuild.BuildVuFrame(CSysMess.CurDevRow);
        }
        #endregion

        #region 重写
        /// <summary>
        /// A page taken off the main window is hidden until it is shown again (FrmMain.AddForm
        /// shows it). Mono disables and repaints every visible form while a dialog is open, the
        /// pages taken off included, which took seconds for each message box. A page put back
        /// gets new windows from Mono, which leaves the old windows of its children above the new
        /// ones (Frm011's full-page pBox then covered its rows), so the new windows are raised.
        /// </summary>
        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent == null && !TopLevel)
            {
                Hide();
            }
            else if (Parent != null && IsHandleCreated)
            {
                RaiseChildren(this);
            }
        }

        /// <summary>
        /// Raises the windows of c's children and of theirs, each in its z-order: the last child
        /// is brought to the front as often as there are children, which leaves their order as it
        /// was.
        /// </summary>
        private static void RaiseChildren(Control c)
        {
            c.SuspendLayout();
            for (int i = 0; i < c.Controls.Count; i++)
            {
                Control child = c.Controls[c.Controls.Count - 1];
                child.BringToFront();
                RaiseChildren(child);
            }
            c.ResumeLayout(false);
        }
        #endregion
    }
}
