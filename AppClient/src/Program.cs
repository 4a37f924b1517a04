/*
 * Starts the client application. It sets up WinForms rendering and shared static settings, then
 * opens the data.mdb Access file in the data folder through an OLE connection. It loads the
 * SysLang text rows for the current language and the DevList table. For each device it loads the
 * ModIndex and Param tables into dictionaries keyed by proId. Only after this data is loaded does
 * it build the main form and the borderless child forms, register each one by name in
 * AppCommon.OpenForm and run the message loop on the main form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace AppClient
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any window is created, or
            // SetCompatibleTextRenderingDefault throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            AppCommon.InitiSystemSet();
            // Sets the shared application colour, RGB 29, 60, 92.
            AppControl.ControlMess.AppColor = Color.FromArgb(29, 60, 92);
          
            // Starts without admin rights and records the version information shown elsewhere.
            DevOperate.CSysMess.IsAdmin = false;
            DevOperate.CSysMess.Ver = "V1.03";
            DevOperate.CSysMess.VerDate = "2015-11-19";
           
            #region 初始化数据库
            //初始化系统文本----------------------
            string sourcetxt = System.Windows.Forms.Application.StartupPath + "\\data\\data.mdb";
            string ConnectString = AppHelper.DbOpt.GetDBTypeString("", sourcetxt, "", "",
                AppHelper.DataBaseUseType.DbOle);
            DevOperate.CSysMess.DBConnectString = ConnectString;
            // The shared DB object must exist before any of the queries below run.
            DevOperate.CSysMess.DB = new AppHelper.DbOleCtrl(ConnectString);
            // Appending "" turns a null language id into an empty string, and doubling single
            // quotes keeps the id inside the SQL literal.
            DevOperate.CSysMess.TextDt = DevOperate.CSysMess.DB
                .ExecSql("select * from SysLang where langid='" + (DevOperate.CSysMess.SysLang + "").Replace("'", "''") + "'", true);

            //初始化界面元素-----------------------
            System.Data.DataTable alldevpro = DevOperate.CSysMess.DB.ExecSql("select * from DevList");
            DevOperate.CSysMess.DevListDt = alldevpro;
            foreach (System.Data.DataRow dr in alldevpro.Rows)
            {
                System.Collections.Generic.List<string> li = new System.Collections.Generic.List<string>();
                // Converting proId to UInt32 keeps only a number in the SQL text and throws if the
                // value is not a non-negative integer. For example, proId "7" gives "select * from
                // ModIndex where proId=7".
                li.Add("select * from ModIndex where proId=" + Convert.ToUInt32(dr["proId"].ToString()));
                li.Add("select * from Param where proId=" + Convert.ToUInt32(dr["proId"].ToString()));

                // The tables come back in list order: table 0 holds ModIndex and table 1 holds
                // Param.
                System.Data.DataSet ds = DevOperate.CSysMess.DB.ExecSqlList(li);
                uint us = Convert.ToUInt32(dr["proId"].ToString());
                DevOperate.CSysMess.ModuleDt.Add(us, ds.Tables[0]);
                DevOperate.CSysMess.DefValueDt.Add(us, ds.Tables[1]);
            }


            FrmMain fm = new FrmMain();
            // Forms are registered by name so that other code can find an instance through
            // AppCommon.OpenForm.
            AppCommon.OpenForm.Add("FrmMain", fm);
            Frm001 f001 = new Frm001();
            f001.FormBorderStyle = FormBorderStyle.None;
            // TopLevel false is required before a form can be placed inside another control. A
            // transparent back colour lets the host's background show through.
            f001.TopLevel = false;
            f001.BackColor = Color.Transparent;
            AppCommon.OpenForm.Add("Frm001", f001);
            Frm002 f002 = new Frm002();
            f002.FormBorderStyle = FormBorderStyle.None;
            f002.TopLevel = false;
            f002.BackColor = Color.Transparent;
            AppCommon.OpenForm.Add("Frm002", f002);
            Frm003 f003 = new Frm003();
            f003.FormBorderStyle = FormBorderStyle.None;
            f003.TopLevel = false;
            f003.BackColor = Color.Transparent;
            AppCommon.OpenForm.Add("Frm003", f003);
            Frm004 f004 = new Frm004();
            f004.FormBorderStyle = FormBorderStyle.None;
            f004.TopLevel = false;
            f004.BackColor = Color.Transparent;
            AppCommon.OpenForm.Add("Frm004", f004);
            Frm008 f008 = new Frm008();
            f008.FormBorderStyle = FormBorderStyle.None;
            f008.TopLevel = false;
            f008.BackColor = Color.Transparent;
            AppCommon.OpenForm.Add("Frm008", f008);
            Frm009 f009 = new Frm009();
            f009.FormBorderStyle = FormBorderStyle.None;
            f009.TopLevel = false;
            f009.BackColor = Color.Transparent;
            AppCommon.OpenForm.Add("Frm009", f009);
            Frm010 f010 = new Frm010();
            f010.FormBorderStyle = FormBorderStyle.None;
            f010.TopLevel = false;
            f010.BackColor = Color.Transparent;
            AppCommon.OpenForm.Add("Frm010", f010);
            Frm011 f011 = new Frm011();
            f011.FormBorderStyle = FormBorderStyle.None;
            f011.TopLevel = false;
            f011.BackColor = Color.Transparent;
            AppCommon.OpenForm.Add("Frm011", f011);
            Frm012 f012 = new Frm012();
            f012.FormBorderStyle = FormBorderStyle.None;
            f012.TopLevel = false;
            f012.BackColor = Color.Transparent;
            AppCommon.OpenForm.Add("Frm012", f012);

            // Blocks until the main form closes, and then Main returns.
            Application.Run(fm);
            #endregion
        }
    }
}
