using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// Draws a MyContextMenuStrip in its colours: rounded background, margin ("title"), hovered
    /// and pressed items, check marks, separators and arrows.
    /// </summary>
    internal class MyContextMenuRenderer : ToolStripProfessionalRenderer
    {
        #region 字段
        private readonly MyContextMenuStrip _menu;
        #endregion

        public MyContextMenuRenderer(MyContextMenuStrip menu)
        {
            _menu = menu;
        }

        #region 重写
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            using (new SmoothingModeGraphics(e.Graphics))
            using (GraphicsPath path = RenderHelper.CreatePath(e.AffectedBounds, _menu.BackRadius, _menu.RadiusStyle))
            using (SolidBrush brush = new SolidBrush(_menu.Back))
            {
                e.Graphics.FillPath(brush, path);
            }
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            // The background is the whole look; the menu has no separate border.
        }

        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            Rectangle rect = e.AffectedBounds;
            Color light = _menu.TitleAnamorphosis ? ControlPaint.Light(_menu.TitleColor) : _menu.TitleColor;
            RenderHelper.RenderBackgroundInternal(e.Graphics, rect, light, _menu.TitleColor, _menu.TitleColor,
                _menu.TitleRadiusStyle, _menu.TitleRadius, 1f, false, false, LinearGradientMode.Horizontal);
            using (Pen pen = new Pen(_menu.DropDownImageSeparator))
            {
                e.Graphics.DrawLine(pen, rect.Right - 1, rect.Top + 2, rect.Right - 1, rect.Bottom - 2);
            }
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (!e.Item.Selected || !e.Item.Enabled) return;
            Color color = e.Item.Pressed ? _menu.ItemPressed : _menu.ItemHover;
            Color light = _menu.ItemAnamorphosis ? ControlPaint.Light(color) : color;
            Rectangle rect = new Rectangle(2, 0, e.Item.Width - 4, e.Item.Height);
            RenderHelper.RenderBackgroundInternal(e.Graphics, rect, light, color, _menu.ItemBorder, _menu.ItemRadiusStyle,
                _menu.ItemRadius, 1f, _menu.ItemBorderShow, false, LinearGradientMode.Vertical);
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            e.TextColor = !e.Item.Enabled ? SystemColors.GrayText : e.Item.Selected ? _menu.HoverFore : _menu.Fore;
            base.OnRenderItemText(e);
        }

        protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(_menu.Base))
            {
                e.Graphics.FillRectangle(brush, e.ImageRectangle);
            }
            if (e.Image != null) e.Graphics.DrawImage(e.Image, e.ImageRectangle);
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            int y = e.Item.Height / 2;
            using (Pen pen = new Pen(_menu.ItemSplitter))
            {
                e.Graphics.DrawLine(pen, 4, y, e.Item.Width - 4, y);
            }
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            e.ArrowColor = _menu.Arrow;
            base.OnRenderArrow(e);
        }
        #endregion
    }
}
