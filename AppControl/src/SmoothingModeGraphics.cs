/*
 * Temporarily sets a Graphics object's smoothing mode, to anti-aliasing by default, and Dispose
 * restores the mode that was in effect before, so it wraps drawing calls in a using block.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace AppControl
{
    internal class SmoothingModeGraphics:IDisposable
    {
        private Graphics _graphics;
        private SmoothingMode _oldMode;

        public SmoothingModeGraphics(Graphics graphics) : this(graphics,
             SmoothingMode.AntiAlias) { }

        public SmoothingModeGraphics(Graphics graphics,
             SmoothingMode newMode)
         {
             _graphics = graphics;
             _oldMode = graphics.SmoothingMode;
             graphics.SmoothingMode = newMode;
         }

        public void Dispose()
        {
            _graphics.SmoothingMode = _oldMode;
        }
    }
}
