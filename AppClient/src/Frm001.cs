/*
 * Hosts two child forms picked by the current device row's product id: one fills the left panel,
 * the other sits in the right panel above a device photo. InitiParam sets the background image and
 * right panel width, swaps in the child forms the id needs, calls each child's own InitiParam,
 * then loads the photo from the img folder under the startup path. Load, RefreshForm, ReadDevVu
 * and SetLanguage all forward to the child at Controls[0] of each panel, so they rely on
 * InitiParam having placed those children first.
 */
namespace AppClient
{
    using System;
    using System.Windows.Forms;
    using DevOperate;

    public partial class Frm001 : BaseForm, IForm, ILangForm
    {
        public Frm001()
        {
            this.InitializeComponent();
        }

        private void Frm001_Load(object sender, EventArgs e)
        {
            // InitiParam must run before the next line, because pnl has no child until it adds
            // one.
            this.InitiParam();
            BaseForm form = this.pnl.Controls[0] as BaseForm;
            form.ReadVu = true;
        }

        public void RefreshForm()
        {
            // Refreshes the right-hand child first, then the left-hand one; both casts assume the
            // children implement IForm.
            IForm form = this.pnl.Controls[0] as IForm;
            form.RefreshForm();
            IForm form2 = this.pnl_In.Controls[0] as IForm;
            form2.RefreshForm();
        }
        
        public void InitiParam()
        {
            DevMess message = CSysMess.CurDevRow["mess"] as DevMess;
            uint proId = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
            string path = Application.StartupPath + "\\img";
            // imgDir keeps the bare image folder while path gets a file name in the switch. If no
            // case matches, path stays the folder, so File.Exists is false and no photo is loaded.
            string imgDir = path;
            // comp and canvas hold the children already hosted, if any, so the switch can keep a
            // child whose Name already matches instead of rebuilding it.
            Form comp = null;
            if (this.pnl_In.Controls.Count > 0)
            {
                comp = this.pnl_In.Controls[0] as Form;
            }
            Form canvas = null;
            if (this.pnl.Controls.Count > 0)
            {
                canvas = this.pnl.Controls[0] as Form;
            }
            switch (proId)
            {
                case 0x1020317:
                    // Each case sets the right panel's width; pnl fills that panel, so this also
                    // decides the room the canvas is centered in.
                    this.pnl_Right.Width = 0x2ce;
                    path = path + @"\24.png";
                    this.pBox.Image = Properties.Resources.line24;
                    if ((comp == null) || (comp.Name != "Frm013"))
                    {
                        // Controls.Clear only detaches the old child and does not dispose it,
                        // hence the explicit Dispose that follows.
                        this.pnl_In.Controls.Clear();
                        if (comp != null)
                        {
                            comp.Dispose();
                        }
                        comp = new Frm013();
                        this.AddForm(this.pnl_In, comp);
                    }
                    if ((canvas == null) || (canvas.Name != "Frm014"))
                    {
                        this.pnl.Controls.Clear();
                        if (canvas != null)
                        {
                            canvas.Dispose();
                        }
                        canvas = new Frm014();
                        this.AddForm(this.pnl, canvas);
                        // A new canvas was already centered by AddForm, so the recentering below
                        // is skipped.
                        break;
                    }
                    // A kept canvas is recentered horizontally for the new panel width, e.g. a
                    // 700-wide panel and a 600-wide form give Left = 50.
                    canvas.Left = (this.pnl.Width - canvas.Width) / 2;
                    break;

                case 0x1020B03:
                    this.pnl_Right.Width = 0x2ad;
                    path = path + @"\48.png";
                    this.pBox.Image = Properties.Resources.line48;
                    if ((comp == null) || (comp.Name != "Frm006"))
                    {
                        this.pnl_In.Controls.Clear();
                        if (comp != null)
                        {
                            comp.Dispose();
                        }
                        comp = new Frm006();
                        this.AddForm(this.pnl_In, comp);
                    }
                    if ((canvas == null) || (canvas.Name != "Frm005"))
                    {
                        this.pnl.Controls.Clear();
                        if (canvas != null)
                        {
                            canvas.Dispose();
                        }
                        canvas = new Frm005();
                        this.AddForm(this.pnl, canvas);
                        break;
                    }
                    canvas.Left = (this.pnl.Width - canvas.Width) / 2;
                    break;

                case 0x1020701:
                    this.pnl_Right.Width = 0x27f;
                    path = path + @"\68.png";
                    this.pBox.Image = Properties.Resources.line68;
                    if ((comp == null) || (comp.Name != "Frm007"))
                    {
                        this.pnl_In.Controls.Clear();
                        if (comp != null)
                        {
                            comp.Dispose();
                        }
                        comp = new Frm007();
                        this.AddForm(this.pnl_In, comp);
                    }
                    if ((canvas == null) || (canvas.Name != "Frm005"))
                    {
                        this.pnl.Controls.Clear();
                        if (canvas != null)
                        {
                            canvas.Dispose();
                        }
                        canvas = new Frm005();
                        this.AddForm(this.pnl, canvas);
                        break;
                    }
                    canvas.Left = (this.pnl.Width - canvas.Width) / 2;
                    break;
            }
            (comp as IForm).InitiParam();
            (canvas as IForm).InitiParam();
            try
            {
                // A missing folder is created and the method returns, since a new folder holds no
                // photo to load.
                if (!System.IO.Directory.Exists(imgDir))
                {
                    System.IO.Directory.CreateDirectory(imgDir);
                    return;
                }
                if (System.IO.File.Exists(path))
                {
                    this.pBox_Dev.Load(path);
                }
            }
            catch (Exception exception)
            {
                // Any IO or image load error is shown as a message box with the full exception
                // text instead of being thrown.
                MessageBox.Show(exception.ToString(), "Tip", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public void AddForm(Control p, Form f)
        {
            // Does nothing when the form is already hosted, so calling it twice neither clears nor
            // moves the child.
            if (!p.Controls.Contains(f))
            {
                p.Controls.Clear();
                // Centers horizontally and aligns the form's bottom edge with the panel's bottom,
                // e.g. panel 491 high and form 400 high give Top = 91.
                f.Left = (p.Width - f.Width) / 2;
                f.Top = p.Height - f.Height;
                // WinForms only lets a form become a child control once TopLevel is false; adding
                // it while top-level throws.
                f.TopLevel = false;
                p.Controls.Add(f);
                f.Show();
            }
        }

        public void ReadDevVu()
        {
            // Unlike the Load handler, this checks for a hosted child first, so it is harmless
            // before InitiParam has run.
            if (this.pnl.Controls.Count != 0)
            {
                BaseForm form = this.pnl.Controls[0] as BaseForm;
                form.ReadVu = true;
            }
        }

        public void SetLanguage()
        {
            DevMess message = CSysMess.CurDevRow["mess"] as DevMess;
            // Language changes go to both children through ILangForm; each child is assumed to
            // exist and implement it.
            Control comp = this.pnl_In.Controls[0];
            ILangForm form1 = comp as ILangForm;
            form1.SetLanguage();
            Control canvas = this.pnl.Controls[0];
            ILangForm form2 = canvas as ILangForm;
            form2.SetLanguage();
        }
    }
}
