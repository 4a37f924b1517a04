/*
 * Names, saves or deletes a settings archive file for the current device, using a small fixed-size
 * dialog. FildPath (the target folder) and FiledList (saved names to file paths) are read only
 * when a button is clicked, so they must be set before then. Load puts ArcName into the text box.
 * Save checks the name and asks before overwriting a listed one. It then builds a DevFactory from
 * CSysMess.CurDevRow, serializes it into a .par file and records the name. Delete removes a listed
 * file and its entry. Both close with OK, while Close returns Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AppControl;
using DevOperate;
using System.Collections.Generic;
namespace AppClient
{
	/// <summary>
	/// 定值方案命名窗口
	/// </summary>
	public class Frm011b : Win8Form
	{
		#region 控件变量

		private AppControl.MyBaseButton btn_Ok;
		private AppControl.MyBaseButton btn_Close;
		private System.Windows.Forms.ImageList img;
		private AppControl.MyTextBox txt_name;
		private System.Windows.Forms.Label lbl;
        private MyPanel pnl;
        private MyBaseButton btn_Del;
		private System.ComponentModel.IContainer components = null;
		private string _arcname = "";
		/// <summary>
		/// Keys are trimmed names and values are full file paths; the caller sees entries added on
		/// save and removed on delete.
		/// </summary>
		public Dictionary<string ,string > FiledList=new Dictionary<string, string>();
		/// <summary>
		/// Replaced by a new factory on every save, so nothing carries over from an earlier save.
		/// </summary>
		private DevFactory _fac=new DevFactory ();
		#endregion

		#region 构造析构
		public Frm011b()
		{
			InitializeComponent();
			SetColor();
		}

        public string FildPath
        {
            get { return _fildPath; }
            set { _fildPath = value; }
        }
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm011b));
			this.img = new System.Windows.Forms.ImageList(this.components);
			this.btn_Ok = new AppControl.MyBaseButton();
			this.btn_Close = new AppControl.MyBaseButton();
			this.txt_name = new AppControl.MyTextBox();
			this.lbl = new System.Windows.Forms.Label();
			this.pnl = new MyPanel();
			this.btn_Del = new MyBaseButton();
			this.pnl.SuspendLayout();
			this.SuspendLayout();
			// 
			// img
			// 
			this.img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img.ImageStream")));
			this.img.TransparentColor = System.Drawing.Color.Transparent;
			this.img.Images.SetKeyName(0, "normal.png");
			this.img.Images.SetKeyName(1, "move.png");
			// 
			// btn_Ok
			// 
			this.btn_Ok.ForeColor = System.Drawing.Color.White;
			this.btn_Ok.Location = new System.Drawing.Point(140, 109);
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.RoundStyle = AppControl.RoundStyle.None;
			this.btn_Ok.ShowNice = true;
			this.btn_Ok.Size = new System.Drawing.Size(75, 23);
			this.btn_Ok.TabIndex = 2;
			this.btn_Ok.Text = "Save";
			this.btn_Ok.UseVisualStyleBackColor = true;
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// btn_Close
			// 
			this.btn_Close.ForeColor = System.Drawing.Color.White;
			this.btn_Close.Location = new System.Drawing.Point(234, 109);
			this.btn_Close.Name = "btn_Close";
			this.btn_Close.RoundStyle = AppControl.RoundStyle.None;
			this.btn_Close.ShowNice = true;
			this.btn_Close.Size = new System.Drawing.Size(75, 23);
			this.btn_Close.TabIndex = 3;
			this.btn_Close.Text = "Close";
			this.btn_Close.UseVisualStyleBackColor = true;
			this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
			// 
			// txt_name
			// 
			this.txt_name.BackColor = System.Drawing.Color.Transparent;
			this.txt_name.DownButtonIcon = ((System.Drawing.Image)(resources.GetObject("txt_name.DownButtonIcon")));
			this.txt_name.InputTypeSet = AppControl.MyBaseTextBox.Inputtype.NumAndString;
			this.txt_name.IsPasswordChat = '\0';
			this.txt_name.IsSystemPasswordChar = false;
			this.txt_name.Lines = new string[0];
			this.txt_name.Location = new System.Drawing.Point(69, 16);
			this.txt_name.MaxLength = 20;
			this.txt_name.MinimumSize = new System.Drawing.Size(20, 24);
			this.txt_name.Multiline = false;
			this.txt_name.Name = "txt_name";
			this.txt_name.ReadOnly = false;
			this.txt_name.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txt_name.ShowDownButton = false;
			this.txt_name.Size = new System.Drawing.Size(219, 24);
			this.txt_name.TabIndex = 5;
			this.txt_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txt_name.WaterColor = System.Drawing.Color.DarkGray;
			this.txt_name.WaterText = "";
			this.txt_name.WordWrap = true;
			// 
			// lbl
			// 
			this.lbl.AutoSize = true;
			this.lbl.ForeColor = System.Drawing.Color.White;
			this.lbl.Location = new System.Drawing.Point(22, 22);
			this.lbl.Name = "lbl";
			this.lbl.Size = new System.Drawing.Size(41, 12);
			this.lbl.TabIndex = 6;
			this.lbl.Text = "Name：";
			// 
			// pnl
			// 
			this.pnl.Border3DStyle = AppControl.MyPanel.BorderMode.Bump;
			this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
			this.pnl.Controls.Add(this.lbl);
			this.pnl.Controls.Add(this.txt_name);
			this.pnl.Location = new System.Drawing.Point(21, 39);
			this.pnl.MouseWheelScroll = true;
			this.pnl.Name = "pnl";
			this.pnl.Padding = new System.Windows.Forms.Padding(2);
			this.pnl.Size = new System.Drawing.Size(311, 55);
			this.pnl.TabIndex = 7;
			// 
			// btn_Del
			// 
			this.btn_Del.ForeColor = System.Drawing.Color.White;
			this.btn_Del.Location = new System.Drawing.Point(46, 109);
			this.btn_Del.Name = "btn_Del";
			this.btn_Del.RoundStyle = AppControl.RoundStyle.None;
			this.btn_Del.ShowNice = true;
			this.btn_Del.Size = new System.Drawing.Size(75, 23);
			this.btn_Del.TabIndex = 7;
			this.btn_Del.Text = "Delete";
			this.btn_Del.UseVisualStyleBackColor = true;
			this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
			// 
			// Frm011b
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(75)))), ((int)(((byte)(117)))));
			this.BorderWidth = 8;
			this.CanResize = false;
			this.CaptionHeight = 25;
			this.ClientSize = new System.Drawing.Size(354, 156);
			this.ControlBox = false;
			this.ControlBoxOffset = new System.Drawing.Point(8, 0);
			this.Controls.Add(this.btn_Del);
			this.Controls.Add(this.btn_Ok);
			this.Controls.Add(this.pnl);
			this.Controls.Add(this.btn_Close);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm011b";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Please enter the archive name";
			this.Load += new System.EventHandler(this.Frm011b_Load);
			this.pnl.ResumeLayout(false);
			this.pnl.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion 
         private string _fildPath;
		#region 简易属性

		/// <summary>
		/// Read only at load to fill the text box; edits in the box are never written back here.
		/// </summary>
		public string ArcName
		{
			get {return _arcname;}
			set {_arcname = value;}
		}

		#endregion
		#region 窗口事件
		private void Frm011b_Load(object sender, System.EventArgs e)
		{
			AppCommon.InitilSystemSet (this);
			txt_name.Text=_arcname;
			txt_name.Select();
		}

		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			// A name of only spaces counts as empty.
			if(txt_name.Text.Trim()=="")
			{
				AppCommon.ShowTips ("M0005");
				return;
			}
			// Any answer other than Yes leaves the dialog open with the name unchanged.
			if(FiledList.ContainsKey (txt_name.Text.Trim ()))
			{
				if(AppCommon.ShowYesNoQuestion ("M0012")!=DialogResult.Yes)
					return ;
			}
			 
			if(!System.IO.Directory.Exists (FildPath))
			{
				System.IO.Directory.CreateDirectory (FildPath);
			}
			// The "mess", "unit" and "proid" columns of the current device row supply link state,
			// unit name and id; proid is parsed as UInt32.
			DevMess mess=CSysMess.CurDevRow["mess"] as DevMess;
			// When the device is offline, nothing is written and the dialog stays open, though the
			// folder may already have been created above.
			if(mess.Online==false)	//通讯中断终止通讯
				return;
			// The file is "<FildPath>\<name>.par"; for example, FildPath "D:\set" and name "A1"
			// give "D:\set\A1.par".
			string path=FildPath+@"\"+txt_name.Text+".par";
			_fac=new DevFactory ();
  			_fac.DevUint=CSysMess.CurDevRow ["unit"].ToString ();
 			// The factory carries exactly one preset, which is named after the device unit rather
 			// than the file name.
 			_fac.PresetNames=new string[1];
 			_fac.Presets=new DevArchive[1];
 			_fac.ProId=Convert.ToUInt32 (CSysMess.CurDevRow["proid"].ToString());
 			_fac.Presets [0]=AppCommon.BuildArchive(CSysMess.CurDevRow);
			_fac.PresetNames[0]= CSysMess.CurDevRow ["unit"].ToString ();
			bool flag=SaveFac(_fac,path);
			if(flag)
			{
				// An overwritten name already has its entry, so only new names are added; this
				// keeps Add from throwing on a duplicate key.
				if(!FiledList.ContainsKey (txt_name.Text.Trim ()))
				{
					FiledList.Add (txt_name.Text.Trim (),path);
				}
				// DialogResult is set before Close so a ShowDialog caller reads OK and can reload
				// from FiledList.
				this.DialogResult=DialogResult.OK ;
				this.Close ();
			}
		}

		private bool SaveFac(DevFactory fac,string path)
		{
			try
			{
				// Serialization errors and file errors, such as a bad character in the name, both
				// end in the catch below.
				byte[] b=ObjHelper.SerializeObject (fac);
				// FileMode.Create truncates an existing file, so a confirmed overwrite fully
				// replaces the old contents.
				System.IO.FileStream stream=new System.IO.FileStream (path,System.IO.FileMode.Create );
				stream.Write (b,0,b.Length);
				stream.Flush ();
				stream.Close ();
				return true;
			}
			catch(Exception e)
			{
				// On failure the full exception text is shown and the dialog stays open.
				AppCommon.ShowTips(e.ToString ());
				return false;
			}
		}
		
		#endregion

		private void btn_Close_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
			this.Close ();
		}
		/// <summary>
		/// 设置窗口配色
		/// </summary>
		public void SetColor()
		{
			// The three buttons and the active caption share the application colour, with white
			// caption text.
			Color cur=ControlMess.AppColor ;
			btn_Close.BaseColor =cur;
			btn_Ok.BaseColor =cur;
            btn_Del.BaseColor = cur;
		    this.ColorTable.CaptionActive = cur;
            this.ColorTable.CaptionText = Color.White;
		}
        //删除方案
        private void btn_Del_Click(object sender, EventArgs e)
        {
            // The confirmation comes before any lookup, so even a name with no file asks first.
            if (AppCommon.ShowYesNoQuestion("M0009") != DialogResult.Yes)
                return;
            // Deleting needs both a listed name and an existing file; either miss shows the same
            // tip.
            if (!FiledList.ContainsKey(txt_name.Text.Trim()))
            {
                AppCommon.ShowTips("M0013");
                return;
            }
            string par = FiledList[txt_name.Text.Trim()];
            if(!System.IO.File.Exists (par))
            {
                AppCommon.ShowTips("M0013");
                return;
            }
            System.IO.File.Delete(par);
            // The entry is removed only after the file is gone.
            FiledList.Remove(txt_name.Text.Trim());
            AppCommon.ShowTips("M0010");
            // A delete also returns OK, so the result alone does not tell a caller whether a save
            // or a delete happened.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
	}
}
