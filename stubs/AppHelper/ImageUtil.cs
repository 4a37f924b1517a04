// Stand-in for the maker's unshipped AppHelper library: cuts part of an image, used to give a
// control the piece of its parent's background image that lies under it.
using System.Drawing;

namespace AppHelper
{
    /// <summary>
    /// 图片处理
    /// </summary>
    public static class ImageUtil
    {
        #region 方法
        /// <summary>
        /// A new pPartWidth x pPartHeight bitmap holding the part of img that starts at
        /// (pOrigStartPointX, pOrigStartPointY), drawn at (pPartStartPointX, pPartStartPointY) of
        /// the new bitmap. Whatever lies outside img stays transparent.
        /// </summary>
        public static Bitmap GetPart(Image img, int pPartStartPointX, int pPartStartPointY, int pPartWidth, int pPartHeight,
            int pOrigStartPointX, int pOrigStartPointY)
        {
            Bitmap part = new Bitmap(pPartWidth, pPartHeight);
            using (Graphics g = Graphics.FromImage(part))
            {
                g.DrawImage(img,
                    new Rectangle(pPartStartPointX, pPartStartPointY, pPartWidth, pPartHeight),
                    new Rectangle(pOrigStartPointX, pOrigStartPointY, pPartWidth, pPartHeight),
                    GraphicsUnit.Pixel);
            }
            return part;
        }
        #endregion
    }
}
