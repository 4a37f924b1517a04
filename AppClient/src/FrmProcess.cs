using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 进度窗体: progress box that a page hosts while it sends a queue of frames. Pages find it by
    /// its Name "FrmProcess", step BarValue on every ack and close it at the end.
    /// </summary>
    public partial class FrmProcess : Form
    {
        #region 枚举
        /// <summary>
        /// 显示方式
        /// </summary>
        public enum Style
        {
            /// <summary>
            /// 进度条
            /// </summary>
            ProcessBar
        }
        #endregion

        #region 字段
        private Style _proStyle = Style.ProcessBar;
        #endregion

        #region 构造
        public FrmProcess()
        {
            InitializeComponent();
        }
        #endregion

        #region 属性
        /// <summary>
        /// 显示方式: ProcessBar shows the progress bar.
        /// </summary>
        public Style ProStyle
        {
            get { return _proStyle; }
            set
            {
                _proStyle = value;
                pgb.Visible = _proStyle == Style.ProcessBar;
            }
        }

        /// <summary>
        /// 最大值: the number of steps.
        /// </summary>
        public int Maximum
        {
            get { return pgb.Maximum; }
            set { pgb.Maximum = value; }
        }

        /// <summary>
        /// 当前值: the steps done, 0 to Maximum.
        /// </summary>
        public int BarValue
        {
            get { return pgb.Value; }
            set { pgb.Value = value; }
        }
        #endregion
    }
}
