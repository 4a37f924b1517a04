using System.Drawing;
using System.Windows.Forms;
using AppControl;

namespace AppClient
{
    /// <summary>
    /// 预设按钮: preset tile of the Preset page. An image button whose Text (the preset name) sits
    /// at the bottom, with IndexName (the slot number shown to the user) in the upper half.
    /// </summary>
    public class CPreset : MyImageButton
    {
        #region 字段
        private string _indexName = "";
        private Font _indexFont = new Font("微软雅黑", 10.5f, FontStyle.Bold);
        private Color _indexFontColor = Color.Teal;
        #endregion

        #region 构造
        public CPreset()
        {
            this.TextAlign = ContentAlignment.BottomCenter;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 预设序号: the preset slot (hardware) or the place in the file list (software).
        /// </summary>
        public int PresetIndex { get; set; }

        /// <summary>
        /// 序号文本
        /// </summary>
        public string IndexName
        {
            get { return _indexName; }
            set
            {
                _indexName = value;
                this.Invalidate();
            }
        }

        public Font IndexFont
        {
            get { return _indexFont; }
            set
            {
                _indexFont = value;
                this.Invalidate();
            }
        }

        public Color IndexFontColor
        {
            get { return _indexFontColor; }
            set
            {
                _indexFontColor = value;
                this.Invalidate();
            }
        }
        #endregion

        #region 重写
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            using (StringFormat sf = new StringFormat())
            using (SolidBrush brush = new SolidBrush(_indexFontColor))
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                pe.Graphics.DrawString(_indexName, _indexFont, brush, new RectangleF(0, 0, this.Width, this.Height / 2), sf);
            }
        }
        #endregion
    }
}
