/*
 * Shapes a form or button to the outline of a bitmap. CreateControlRegion sizes the control to the
 * bitmap, uses the bitmap as its background image and clips the control to a region built by
 * CalculateControlGraphicsPath. That helper scans the bitmap row by row and adds a one-pixel-high
 * rectangle for each run of pixels that differ from the top-left pixel. Controls that are neither
 * a Form nor a Button are only resized.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AppClient
{
    /// <summary>
    /// 设置窗口及Button样式
    /// </summary>
    class BitmapRegion
    {
        /// <summary>
        /// 设置窗口及Button控件样式及按钮图片
        /// </summary>
        public static void CreateControlRegion(Control control, Bitmap bitmap)
        {
            // A null control or bitmap leaves everything unchanged.
            if (control == null || bitmap == null)
            {
                return;
            }
            control.Width = bitmap.Width;
            control.Height = bitmap.Height;
            if (control is Form)
            {
                Form form = (Form)control;
                form.Width = control.Width;
                form.Height = control.Height;
                // Removing the border and title bar lets the visible window match the bitmap
                // outline.
                form.FormBorderStyle = FormBorderStyle.None;
                form.BackgroundImage = bitmap;
                GraphicsPath gp = CalculateControlGraphicsPath(bitmap);
                form.Region = new Region(gp);
            }
            else if (control is Button)
            {
                Button button = (Button)control;
                // Clearing the text leaves only the image visible on the shaped button.
                button.Text = "";
                button.Cursor = Cursors.Hand;
                button.BackgroundImage = bitmap;
                GraphicsPath gp = CalculateControlGraphicsPath(bitmap);
                button.Region = new Region(gp);
            }
        }

        /// <summary>
        /// 计算路径
        /// </summary>
        private static GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap)
        {
            GraphicsPath gp = new GraphicsPath();
            // The top-left pixel's colour is treated as the background, so any pixel anywhere with
            // exactly that colour is cut out of the region.
            Color colorTransparent = bitmap.GetPixel(0, 0);
            int colorOpaquePixel = 0;
            for (int row = 0; row < bitmap.Height; row++)
            {
                colorOpaquePixel = 0;
                for (int col = 0; col < bitmap.Width; col++)
                {
                    if (bitmap.GetPixel(col, row) != colorTransparent)
                    {
                        colorOpaquePixel = col;
                        int i = col;
                        // Scans right from the first non-background pixel to the next background
                        // pixel or the row end. For a row T T O O O T, col is 2, i stops at 5 and
                        // the rectangle is (2, row, 3, 1).
                        for (i = colorOpaquePixel; i < bitmap.Width; i++)
                        {
                            if (bitmap.GetPixel(i, row) == colorTransparent)
                            {
                                break;
                            }
                        }
                        gp.AddRectangle(new Rectangle(colorOpaquePixel, row, i - colorOpaquePixel, 1));
                        // The outer loop's col++ then skips pixel i, which is already known to be
                        // background or is past the row end.
                        col = i;
                    }
                }
            }
            return gp;
        }
    }
}
