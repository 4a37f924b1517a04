using System.Drawing;

namespace AppControl
{
    /// <summary>
    /// 绘图辅助: draws the skin images of the controls.
    /// </summary>
    public static class DrawHelper
    {
        #region 方法
        /// <summary>
        /// Draws a skin image. With stretch true the image frames the whole rectangle: its corners
        /// (a third of its smaller side) keep their size and its edges and centre stretch, so a
        /// small frame image fits a control of any size. With stretch false it is drawn at its own
        /// size from the rectangle's top-left corner, as icons are.
        /// </summary>
        public static void RendererBackground(Graphics g, Rectangle rect, Image backImg, bool stretch)
        {
            if (!stretch)
            {
                g.DrawImage(backImg, new Rectangle(rect.Location, backImg.Size));
                return;
            }
            int corner = System.Math.Min(backImg.Width, backImg.Height) / 3;
            int[] srcX = { 0, corner, backImg.Width - corner, backImg.Width };
            int[] srcY = { 0, corner, backImg.Height - corner, backImg.Height };
            int[] dstX = { rect.Left, rect.Left + corner, rect.Right - corner, rect.Right };
            int[] dstY = { rect.Top, rect.Top + corner, rect.Bottom - corner, rect.Bottom };
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    g.DrawImage(backImg,
                        Rectangle.FromLTRB(dstX[i], dstY[j], dstX[i + 1], dstY[j + 1]),
                        Rectangle.FromLTRB(srcX[i], srcY[j], srcX[i + 1], srcY[j + 1]),
                        GraphicsUnit.Pixel);
                }
            }
        }

        /// <summary>
        /// The string format that places text in a rectangle as the ContentAlignment says.
        /// </summary>
        internal static StringFormat GetStringFormat(ContentAlignment align)
        {
            StringFormat format = new StringFormat();
            int value = (int)align;
            // Left, centre and right alignments are the bits 0x111, 0x222 and 0x444; the top,
            // middle and bottom rows are the values below 0x10, below 0x100 and the rest.
            format.Alignment = (value & 0x111) != 0 ? StringAlignment.Near
                : (value & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
            format.LineAlignment = value < 0x10 ? StringAlignment.Near
                : value < 0x100 ? StringAlignment.Center : StringAlignment.Far;
            return format;
        }
        #endregion
    }
}
