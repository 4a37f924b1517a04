namespace AppClient
{
    using AppControl;
    using System.Drawing;

    /// <summary>
    /// Holds a selected and an unselected image pair and copies the pair matching Selected into the
    /// base NormalImage and HoverImage.
    /// </summary>
    public class SelectButton : MyImageButton
    {
        // Fields
        private bool _selected = false;
        private Image _selectHover = null;
        private Image _selectImage = null;
        private Image _unSelectHover = null;
        private Image _unSelectImage = null;

        // Methods
        public SelectButton()
        {
        }

        // Properties
        public bool Selected
        {
            get
            {
                return this._selected;
            }
            set
            {
                // Stored first, since both lines below read it to pick the pair.
                this._selected = value;
                // Example: true gives NormalImage the select image and HoverImage the select
                // hover; false restores the unselected pair.
                base.NormalImage = this._selected ? this._selectImage : this._unSelectImage;
                base.HoverImage = this._selected ? this._selectHover : this._unSelectHover;
            }
        }

        public System.Drawing.Image SelectHover
        {
            get
            {
                return this._selectHover;
            }
            set
            {
                this._selectHover = value;
                // Reaches the base only while Selected is true; otherwise it waits until Selected
                // becomes true.
                base.HoverImage = this._selected ? this._selectHover : this._unSelectHover;
            }
        }

        public System.Drawing.Image SelectImage
        {
            get
            {
                return this._selectImage;
            }
            set
            {
                this._selectImage = value;
                base.NormalImage = this._selected ? this._selectImage : this._unSelectImage;
            }
        }

        public System.Drawing.Image UnSelectHover
        {
            get
            {
                return this._unSelectHover;
            }
            set
            {
                this._unSelectHover = value;
                // While Selected is true, this value is kept but HoverImage stays the select
                // hover.
                base.HoverImage = this._selected ? this._selectHover : this._unSelectHover;
            }
        }

        public System.Drawing.Image UnSelectImage
        {
            get
            {
                return this._unSelectImage;
            }
            set
            {
                this._unSelectImage = value;
                // Every setter recomputes the choice, so images and Selected may be assigned in
                // any order with the same result.
                base.NormalImage = this._selected ? this._selectImage : this._unSelectImage;
            }
        }
    }
}
