/*
 * A picture-box based control that acts as a selectable button, showing one image per state with
 * three rows of painted labels on top. The selection flag and the mouse events choose among four
 * images: normal, selected, and a hover variant of each. The chosen image is assigned to the base
 * Image, and OnPaint then draws the labels over it. The labels live in a three-key dictionary.
 * GetLableText writes that dictionary out as a "key|value;" string, and SetLableText reads the
 * same format back, so the two round-trip. A click latches the control into the selected state,
 * and only the Selected setter clears it.
 */
using System;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Collections.Generic;

namespace AppClient
{
    /// <summary>
    /// Aux解调器模式
    /// </summary>
    public class AuxMode : PictureBox, IButtonControl,AppControl.IText
    {
        
        /// <summary>
        /// A default-constructed DialogResult is DialogResult.None. The setter below only accepts
        /// defined enum members.
        /// </summary>
        private DialogResult _DialogResult = new DialogResult();
        private bool _isDefault = false;
        private Image _selectedImage = null;
        private Image _normalImage = null;
        private Image _selectedHoverImage = null;
        private Image _normalHoverImage = null;
        private Color _fontColor = SystemColors.ControlText;
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        /// <summary>
        /// Holds whatever array Channels is given. The painted channel labels come from the
        /// "ChnText" entry of _textList instead.
        /// </summary>
        private string[] _chns = null;
        private bool _selected = false;
        private string toolTipText;
        private ToolTip _toolTip = new ToolTip();
        /// <summary>
        /// The constructor fixes the keys to "Text", "SiteText" and "ChnText". SetLableText only
        /// overwrites keys that already exist, so OnPaint's lookups by these keys always find an
        /// entry.
        /// </summary>
        private Dictionary<string, string> _textList = new Dictionary<string, string>();
        /// <summary>
        /// Used only for the middle (site) label row. The top and bottom rows use the inherited
        /// Font.
        /// </summary>
        private Font _siteFont = new Font("宋体", 9, System.Drawing.FontStyle.Regular , GraphicsUnit.Point, ((byte)(134)));
        /// <summary>
        /// Stored and returned as is; nothing in this class reads it.
        /// </summary>
        private uint _inSrc = 0;
        private Color _hottextColor = Color.FromArgb(1, 209, 224);
        
        public AuxMode()
        {
            BackColor = Color.Transparent;
            Size = new Size(75, 23);
            // Double buffering and repainting on resize matter because OnPaint computes the label
            // layout from Width and Height on every paint.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // The defaults give a top title, two site labels and two channel labels. Each
            // comma-separated entry becomes one column when painted.
            _textList.Add("Text", "----AUX1----");
            _textList.Add("SiteText", "左,右");
            _textList.Add("ChnText", "CH1,CH2");
        }


        public string[] Channels
        {
            get { return _chns; }
            set { _chns = value; }
        }
        public Font SiteFont
        {
            get { return _siteFont; }
            set
            {
                _siteFont = value;
                Invalidate(false);
            }
        }

        #region Properties
        public DialogResult DialogResult
        {
            get
            {
                return _DialogResult;
            }
            set
            {
                // Casting to int and checking Enum.IsDefined silently ignores out-of-range values,
                // so the previous result stays in place.
                if (Enum.IsDefined(typeof(DialogResult), (int)value))
                {
                    _DialogResult = value;
                }
            }
        }
        /// <summary>
        /// Calls the base OnClick directly, so Click is raised without the override's selection
        /// latch. Selected and the image stay as they are, and Click fires even when the control is
        /// already selected.
        /// </summary>
        public void PerformClick()
        {
            base.OnClick(EventArgs.Empty);
        }

        /// <summary>
        /// Gets or sets whether the control is selected.
        /// </summary>
        [Category("Appearance"), Description("是否选中")]
        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                // Changing the selection swaps the displayed image at once to the non-hover image
                // of the new state, even while the mouse is over the control.
                Image = _selected ? _selectedImage : _normalImage;
            }
        }

        /// <summary>
        /// Gets or sets the image that is displayed when the button is pressed.
        /// </summary>
        [Category("Appearance"), Description("Image to show when the button is depressed.")]
        public Image SelectedImage
        {
            get { return _selectedImage; }
            set
            {
                _selectedImage = value;
                // Re-evaluated here and in NormalImage, so assigning either image refreshes the
                // display when it belongs to the current state.
                Image = _selected ? _selectedImage : _normalImage;
            }
        }

        /// <summary>
        /// Gets or sets the image that is displayed on a button control 
        /// that is in the normal state.
        /// </summary>
        [Category("Appearance"), Description("Image to show when the button is not in any other state.")]
        public Image NormalImage
        {
            get { return _normalImage; }
            set
            {
                _normalImage = value;
                Image = _selected ? _selectedImage : _normalImage;
            }
        }

        /// <summary>
        /// Gets or sets the image that is displayed on a button control 
        /// that is in the hoved state
        /// </summary>
        public Image NormalHoverImage
        {
            // Unlike the two non-hover images, setting a hover image does not refresh Image. It
            // takes effect at the next mouse enter, down or up.
            get { return _normalHoverImage; }
            set { _normalHoverImage = value; }
        }
        public Image SelectedHoverImage
        {
            get { return _selectedHoverImage; }
            set { _selectedHoverImage = value; }
        }

        /// <summary>   
        /// text. 
        /// </summary>   
        [Category("Appearance"), Description("The text associated with the control."), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
        public override string Text
        {
            // The base Text is exposed to the designer but is not what OnPaint draws. The top
            // label comes from the "Text" entry set through SetLableText.
            get { return base.Text; }
            set { base.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true), Category("Appearance"), Description("The font used to display text in the control.")]
        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true), Category("Appearance"), Description("字体颜色")]
        public Color FontColor
        {
            get { return _fontColor; }
            set
            {
                // Equal values return early to avoid a needless repaint.
                if (_fontColor == value) return;
                _fontColor = value;

                Invalidate();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true), Category("Appearance"), Description("字体位置")]
        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set
            {
                if (_textAlign == value) return;
                _textAlign = value;
                Invalidate();
            }
        }

        public UInt32 InSrc
        {
            get { return _inSrc; }
            set { _inSrc = value; }
        }
        public Color HottextColor
        {
            get{return _hottextColor;}
            set{_hottextColor = value; 
                Invalidate(false);
            }
        }
       [Description("当鼠标放在控件可见处的提示文本")]
        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value; }
        }
       

        #region Unused Properties

        /// <summary>
        /// Hidden since image properties are handled by SelectedImage eand NormalImage
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image Image
        {
            get { return base.Image; }
            set { base.Image = value; }
        }
        /// <summary>
        /// Hidden since it does not make sense given how other image properties 
        /// are handled
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new ImageLayout BackgroundImageLayout
        {
            get { return base.BackgroundImageLayout; }
            set { base.BackgroundImageLayout = value; }
        }
        /// <summary>
        /// Hidden since it does not make sense given how other image properties are handled
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image BackgroundImage
        {
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }
        /// <summary>
        /// Hidden since it does not make sense given how other image properties 
        /// are handled
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new string ImageLocation
        {
            get { return base.ImageLocation; }
            set { base.ImageLocation = value; }
        }
        /// <summary>
        /// Hidden since it does not make sense given how other image properties 
        /// are handled
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image ErrorImage
        {
            get { return base.ErrorImage; }
            set { base.ErrorImage = value; }
        }
        /// <summary>
        /// Hidden since it does not make sense given how other image 
        /// properties are handled
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image InitialImage
        {
            get { return base.InitialImage; }
            set { base.InitialImage = value; }
        }
        /// <summary>
        /// Hidden since it does not make sense given how other image 
        /// properties are handled
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new bool WaitOnLoad
        {
            get { return base.WaitOnLoad; }
            set { base.WaitOnLoad = value; }
        }
        #endregion

        #endregion
        #region protected override
        protected override void OnMouseEnter(EventArgs e)
        {
            // Hovering shows the hover image that matches the current selection; OnMouseLeave
            // restores the non-hover one.
            Image = _selected ? _selectedHoverImage : _normalHoverImage;
            if(ToolTipText != string.Empty)
            {
                // Deactivating the tooltip before setting its text again makes it start over on
                // each mouse entry.
                HideToolTip();
                ShowTooTip(ToolTipText);
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            Image = _selected ? _selectedImage : _normalImage;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Press and release keep the hover image, so there is no separate pressed look.
            // OnClick then switches to the selected hover image.
            Image = _selected ? _selectedHoverImage : _normalHoverImage;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            Image = _selected ? _selectedHoverImage : _normalHoverImage;
            base.OnMouseUp(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // An already selected control swallows the click entirely. Click handlers therefore
            // run only on the change from unselected to selected.
            if (_selected) return;
            _selected = true;
            Image = _selectedHoverImage;
            base.OnClick(e);
           
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            // The base paints the current Image first, so the labels are drawn on top of it.
            base.OnPaint(pe);
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            format.FormatFlags = System.Drawing.StringFormatFlags.NoWrap;
            format.LineAlignment = System.Drawing.StringAlignment.Center;
            format.Alignment = StringAlignment.Center;
            format.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
           
            //画Text
            SizeF sz = pe.Graphics.MeasureString(_textList["Text"], Font);
            // The title row spans the full width and is as tall as the measured title text.
            RectangleF rf = new RectangleF(0, 0, Width, sz.Height);
            // Alpha 150 makes all labels semi-transparent. A selected control uses HottextColor,
            // otherwise FontColor.
            Color ft = Selected ? Color.FromArgb(150, _hottextColor) : Color.FromArgb(150, _fontColor);
           
            using (SolidBrush br = new SolidBrush(ft))
            {
                pe.Graphics.DrawString(_textList["Text"], Font, br, rf, format);
                //画siteText
                float top = rf.Bottom - 4;
                // The site row starts 4 pixels above the title row's bottom, so it overlaps the
                // title slightly. Split always returns at least one element, so even an empty
                // value yields one blank column.
                string[] sites = _textList["SiteText"].Split(',');
                if (sites.Length > 0)
                {
                    // The width is divided evenly among the sites. With the default width of 75
                    // and two sites, each cell is 37.5 wide: the first starts at x 0 and the
                    // second at x 35.5, because every cell after the first is nudged 2 pixels
                    // left.
                    float w = (float)Width / sites.Length;
                    for (int i = 0; i < sites.Length; i++)
                    {
                        sz = pe.Graphics.MeasureString(sites[i], _siteFont);
                        if(i > 0)
                        rf = new RectangleF(w * i - 2 , top, w, sz.Height);
                       else
                               rf = new RectangleF(w * i, top, w, sz.Height);
                        pe.Graphics.DrawString(sites[i], _siteFont, br, rf, format);
                    }
                }
                //画chText
                top = rf.Bottom;
                // The channel cells are not placed from the site row's position. Each is placed so
                // its bottom sits 4 pixels above the control's bottom edge; at the default height
                // that is a top of 23 minus the text height minus 4.
                string[] chns = _textList["ChnText"].Split(',');
                if (chns.Length > 0)
                {
                    float w = (float)Width / chns.Length;
                    for (int i = 0; i < chns.Length; i++)
                    {
                        // Channel labels are measured and drawn with the inherited Font rather
                        // than SiteFont.
                        sz = pe.Graphics.MeasureString(chns[i], Font);
                        if(i > 0)
                        rf = new RectangleF(w * i - 2, Height -sz.Height - 4, w, sz.Height);
                        else
                            rf = new RectangleF(w * i, Height - sz.Height - 4, w, sz.Height);
                        pe.Graphics.DrawString(chns[i], Font, br, rf, format);
                    }
                }
            }
            
            // The format object is created on each paint and released here; the using block
            // releases the brush.
            format.Dispose();
           
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The tooltip is disposed only on an explicit dispose, but the reference is
                // cleared in both cases.
                if (_toolTip != null)
                    _toolTip.Dispose();
                
            }
            _toolTip = null;
            
            base.Dispose(disposing);
        }


        #endregion
        #region Public

        /// <summary>
        /// Notifies whether this control is the default button
        /// </summary>
        /// <param name="value">new state</param>
        public void NotifyDefault(bool value)
        {
            // Only records the flag; painting and click handling do not look at it.
            if (_isDefault != value)
            {
                _isDefault = value;
            }
        }
        #endregion
        #region private
        /// <summary>
        /// Activates the shared tooltip and binds the text to this control. OnMouseEnter pairs it
        /// with HideToolTip.
        /// </summary>
        private void ShowTooTip(string toolTipText)
        {
            _toolTip.Active = true;
            _toolTip.SetToolTip(this, toolTipText);
        }

        private void HideToolTip()
        {
            _toolTip.Active = false;
        }

        #endregion

        #region AuxMode 成员


        /// <summary>
        /// Produces "Text|...;SiteText|...;ChnText|...". With the defaults that is
        /// "Text|----AUX1----;SiteText|左,右;ChnText|CH1,CH2", which is the format SetLableText
        /// parses.
        /// </summary>
        public string GetLableText()
        {
            string revalue = "";
            revalue += "Text|" + _textList["Text"]+ ";";
            revalue += "SiteText|" + _textList["SiteText"]+ ";";
            revalue += "ChnText|" + _textList["ChnText"];
            return revalue;
        }

        #endregion

        public void SetLableText(string NameAndTexts)
        {
            try
            {
                if (string.IsNullOrEmpty(NameAndTexts)) return;
                // Each segment between ';' characters is one key|value pair. A value containing
                // ';' or '|' is cut at that character, because only s[1] is kept.
                foreach (string str in NameAndTexts.Split(';'))
                {
                    string[] s = str.Split('|');
                    // Segments without '|' are skipped and unknown keys are ignored, so
                    // "Text|AUX2;Foo|x" changes only the title.
                    if (s.Length < 2)
                        continue;
                    if (_textList.ContainsKey(s[0]))
                    {
                        _textList[s[0]] = s[1];
                    }
                }
                // Repaints once after all pairs are applied. Any exception is caught and ignored,
                // in which case pairs applied before it remain and no repaint is requested.
                Invalidate(false);
            }
            catch { }
        }
    }
}
