/*
 * Hosts one device-specific child form inside pnl, chosen from the current device row's "proid"
 * value, and passes read-only, refresh and language requests down to it. InitiParam replaces the
 * child only when the needed form's Name differs from the current one, disposes the old child,
 * embeds the new one through AddForm, then calls the child's own InitiParam. Load builds the child
 * first and only then switches it to read-only. RefreshForm and SetLanguage use pnl.Controls[0]
 * unchecked, so they depend on InitiParam having placed a child.
 */
using System;
using System.Windows.Forms;
using DevOperate;
using DevOperate.ST1688A1;
using AppControl;
using DevOperate.ST1688A2;

namespace AppClient
{
    public partial class Frm010 : BaseForm, IForm, ILangForm
    {
        public Frm010()
        {
            InitializeComponent();
        }
         
        private void Frm010_Load(object sender, EventArgs e)
        {
            //初始化设备操作界面
            InitiParam();

            //默认只读模式打开界面
            BaseForm fm = pnl.Controls[0] as BaseForm;
            fm.ReadVu = true;
        }
 
        /// <summary>
        /// 只读变量
        /// </summary>
        private bool _readVu = false;
        /// <summary>
        /// 只读
        /// </summary>
        public override bool ReadVu
        {
            set
            {
                // Stores the flag and mirrors it into the shared CSysMess.IsReadVu before
                // forwarding it to the hosted child, if there is one.
                _readVu = value;
                CSysMess.IsReadVu = _readVu;

                //只读模式打开子窗体
                if (pnl.Controls.Count > 0)
                {
                    BaseForm fm = pnl.Controls[0] as BaseForm;
                    fm.ReadVu = _readVu;
                }
            }
            get { return _readVu; }
        }
        /// <summary>
        /// 刷新当前窗体
        /// </summary>
        public void RefreshForm()
        {
            IForm frm = pnl.Controls[0] as IForm;
            frm.RefreshForm();
        }
      
        /// <summary>
        /// 初始化参数
        /// </summary>
        public void InitiParam()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            uint pid = Convert.ToUInt32(CSysMess.CurDevRow["proid"].ToString());
            Form frmCtr = null;
            // Only the first control of pnl is treated as the child; AddForm clears pnl before
            // adding, so there is at most one.
            if (pnl.Controls.Count > 0)
                frmCtr = pnl.Controls[0] as Form;

             
            switch (pid)
            { 
                case 16909079:  //按型号打开 设备界面
                    if (frmCtr == null || frmCtr.Name != "Frm016")
                    {
                        pnl.Controls.Clear();
                        if (frmCtr != null) frmCtr.Dispose();
                         
                        frmCtr = new Frm016();
                        AddForm(pnl, frmCtr);
                    }
                    break;

                // Both this id and 16910081 open Frm015, so switching between them keeps the
                // existing child and only reruns its InitiParam.
                case 16911107:  //按型号打开 设备界面
                    if (frmCtr == null || frmCtr.Name != "Frm015")
                    {
                        pnl.Controls.Clear();
                        if (frmCtr != null) frmCtr.Dispose();

                        frmCtr = new Frm015();
                        AddForm(pnl, frmCtr);
                    }
                    break;

                 
                case 16910081:  //按型号打开 设备界面
                    if (frmCtr == null || frmCtr.Name != "Frm015")
                    {
                        pnl.Controls.Clear();
                        if (frmCtr != null) frmCtr.Dispose();

                        frmCtr = new Frm015();
                        AddForm(pnl, frmCtr);
                    }
                    break;

            }
            IForm frm = frmCtr as IForm;
            frm.InitiParam();
        }

        public void AddForm(Control p, Form  f)
        {
            if (p.Controls.Contains(f)) return;
            p.Controls.Clear();
            // Centres horizontally and aligns bottom edges: with pnl 1186 wide and a child 800
            // wide, Left is (1186-800)/2 = 193.
            f.Left = (p.Width - f.Width) / 2;
            f.Top = (p.Height - f.Height);             
            // A Form must stop being top-level before it can be added to another control's
            // Controls collection.
            f.TopLevel = false;
            p.Controls.Add(f); 
            f.Show();
        }
         
        /// <summary>
        /// 读取设备值
        /// </summary>
        /// <param name="read"></param>
        public void ReadDevVu(bool read)
        {
            // Unlike RefreshForm and SetLanguage, this does nothing when no child is hosted.
            if (pnl.Controls.Count == 0) return;
            BaseForm fm = pnl.Controls[0] as BaseForm;
            fm.ReadVu = read;
        }
        /// <summary>
        /// 语言
        /// </summary>
        public void SetLanguage()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            Control ctr = pnl.Controls[0];
            ILangForm frm = ctr as ILangForm;
            frm.SetLanguage();
        }

         
    }
}
