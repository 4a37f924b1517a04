/*
 * Carries what a caption paint handler needs: the Win8Form being drawn plus active and gradient
 * flags, all set once at construction and read-only afterwards.
 */
using System.Windows.Forms;
using System.Drawing;

namespace AppControl
{
    public class SkinFormCaptionRenderEventArgs : PaintEventArgs
    {
        private Win8Form _skinForm;
        private bool _active;
        private bool _gradient;

        /// <summary>
        /// The Graphics and clip rectangle go to PaintEventArgs, so handlers draw through the
        /// inherited Graphics and ClipRectangle.
        /// </summary>
        public SkinFormCaptionRenderEventArgs(Win8Form skinForm, Graphics g, Rectangle clipRect, bool active, bool gradient)
            : base(g, clipRect)
        {
            _skinForm = skinForm;
            _active = active;
            _gradient = gradient;
        }

        public Win8Form SkinForm { get { return _skinForm; } }
        public bool Active { get { return _active; } }
        public bool Gradient { get { return _gradient; } }
    }
}
