/*
 * Shows one output as a label, an arrow label and a row of multi-select input buttons lettered A,
 * B, C and so on. Each selected button adds a route string "In{i}-{OutputName}" to RouteList and
 * its letter to the label, e.g. "Output1 = Sum of A+C". Routes change either by clicking, which
 * adds or removes one entry, or by assigning RouteList, which re-selects buttons from the strings.
 * InputNum rebuilds the buttons and resizes the control, and GetLableText/SetLableText pass the
 * label text as "name|text".
 */
using AppResource;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 综合单击路由Button控件
    /// </summary>
    public class RoutingControl : UserControl, IText
    {
        private Label lbl_Output;
        private Label label1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Button letters by index; they cap InputNum at 26.
        /// </summary>
        private List<string> InputLetters = new List<string>() { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
        /// <summary>
        /// Letters of selected buttons, kept alongside _routeList to build the label.
        /// </summary>
        private List<string> _selectedInputs = new List<string>();
        private string _outPutText = "Output1 = ";
        /// <summary>
        /// Output part of each route string made on click.
        /// </summary>
        private string _outputName = "Output0";
        /// <summary>
        /// Route strings; after RouteList is assigned this is the caller's own list, so later
        /// clicks change that list too.
        /// </summary>
        private List<string> _routeList = new List<string>();
        private int _inputNum = 8;
        private MyButtonList btn_Inlist;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ButtonItem buttonItem1 = new ButtonItem();
            ButtonItem buttonItem2 = new ButtonItem();
            ButtonItem buttonItem3 = new ButtonItem();
            ButtonItem buttonItem4 = new ButtonItem();
            ButtonItem buttonItem5 = new ButtonItem();
            ButtonItem buttonItem6 = new ButtonItem();
            ButtonItem buttonItem7 = new ButtonItem();
            ButtonItem buttonItem8 = new ButtonItem();
            this.lbl_Output = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Inlist = new AppControl.MyButtonList();
            this.SuspendLayout();
            // 
            // lbl_Output
            // 
            this.lbl_Output.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.lbl_Output.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_Output.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Output.ForeColor = System.Drawing.Color.White;
            this.lbl_Output.Location = new System.Drawing.Point(0, 0);
            this.lbl_Output.Name = "lbl_Output";
            this.lbl_Output.Size = new System.Drawing.Size(144, 279);
            this.lbl_Output.TabIndex = 2;
            this.lbl_Output.Text = "Output1 = Sum of ";
            this.lbl_Output.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(144, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 279);
            this.label1.TabIndex = 10;
            this.label1.Text = "=>-";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Inlist
            // 
            this.btn_Inlist.BackColor = System.Drawing.Color.Transparent;
            this.btn_Inlist.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn_Inlist.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_Inlist.ItemBoder = true;
            buttonItem1.Enable = true;
            buttonItem1.Image = null;
            buttonItem1.IsSelect = false;
            buttonItem1.Name = null;
            buttonItem1.Tag = null;
            buttonItem1.Text = null;
            buttonItem2.Enable = true;
            buttonItem2.Image = null;
            buttonItem2.IsSelect = false;
            buttonItem2.Name = null;
            buttonItem2.Tag = null;
            buttonItem2.Text = null;
            buttonItem3.Enable = true;
            buttonItem3.Image = null;
            buttonItem3.IsSelect = false;
            buttonItem3.Name = null;
            buttonItem3.Tag = null;
            buttonItem3.Text = null;
            buttonItem4.Enable = true;
            buttonItem4.Image = null;
            buttonItem4.IsSelect = false;
            buttonItem4.Name = null;
            buttonItem4.Tag = null;
            buttonItem4.Text = null;
            buttonItem5.Enable = true;
            buttonItem5.Image = null;
            buttonItem5.IsSelect = false;
            buttonItem5.Name = null;
            buttonItem5.Tag = null;
            buttonItem5.Text = null;
            buttonItem6.Enable = true;
            buttonItem6.Image = null;
            buttonItem6.IsSelect = false;
            buttonItem6.Name = null;
            buttonItem6.Tag = null;
            buttonItem6.Text = null;
            buttonItem7.Enable = true;
            buttonItem7.Image = null;
            buttonItem7.IsSelect = false;
            buttonItem7.Name = null;
            buttonItem7.Tag = null;
            buttonItem7.Text = null;
            buttonItem8.Enable = true;
            buttonItem8.Image = null;
            buttonItem8.IsSelect = false;
            buttonItem8.Name = null;
            buttonItem8.Tag = null;
            buttonItem8.Text = null;
            this.btn_Inlist.Items.Add(buttonItem1);
            this.btn_Inlist.Items.Add(buttonItem2);
            this.btn_Inlist.Items.Add(buttonItem3);
            this.btn_Inlist.Items.Add(buttonItem4);
            this.btn_Inlist.Items.Add(buttonItem5);
            this.btn_Inlist.Items.Add(buttonItem6);
            this.btn_Inlist.Items.Add(buttonItem7);
            this.btn_Inlist.Items.Add(buttonItem8);
            this.btn_Inlist.ItemSize = new System.Drawing.Size(30, 20);
            this.btn_Inlist.ItemSpace = 5;
            this.btn_Inlist.Location = new System.Drawing.Point(184, 0);

            this.btn_Inlist.MutiSelect = true;
            this.btn_Inlist.Name = "btn_Inlist";
            this.btn_Inlist.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.btn_Inlist.RoundStyle = AppControl.RoundStyle.None;
            this.btn_Inlist.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(208)))), ((int)(((byte)(50)))));
            this.btn_Inlist.SelectedIndex = 0;
            this.btn_Inlist.SelectedName = null;
            this.btn_Inlist.Size = new System.Drawing.Size(360, 20);
            this.btn_Inlist.TabIndex = 11;
            this.btn_Inlist.Text = "myButtonList1";
            // 
            // RoutingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn_Inlist);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_Output);
            this.Name = "RoutingControl";
            this.Size = new System.Drawing.Size(595, 279);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public RoutingControl()
        {
            // Must run first, because the lines below use lbl_Output and btn_Inlist. Inlit then
            // swaps the eight unnamed designer items for named In0..In7 items.
            InitializeComponent();
            //设置颜色
            this.lbl_Output.BackColor = ControlMess.AppColor;
            this.btn_Inlist.NormalColor = ControlMess.AppColor;
            this.btn_Inlist.ButtonClick += new System.EventHandler(this.btn_Inlist_ButtonClick);
            this.Inlit();
        }

        #region 属性

        /// <summary>
        /// 显示标签固定文本
        /// </summary>
        [CategoryAttribute("附加属性"),
        DescriptionAttribute("标签固定文本"), DefaultValue("")]
        public string OutPutText
        {
            get { return _outPutText; }
            // Shows the bare prefix, so selected letters disappear from the label until the next
            // click or RouteList assignment.
            set { _outPutText = value; lbl_Output.Text = _outPutText; }
        }

        /// <summary>
        /// 输出通道名称
        /// </summary>
        [CategoryAttribute("附加属性"),
        DescriptionAttribute("输出通道名称"), DefaultValue("")]
        public string OutputName
        {
            get { return _outputName; }
            // Only affects route strings built by later clicks; entries already in RouteList keep
            // the old name.
            set { _outputName = value; }
        }

        /// <summary>
        /// 路由信息返回
        /// </summary>
        [CategoryAttribute("附加属性"),
        DescriptionAttribute("返回路由结果"), DefaultValue(typeof(List<string>))]
        public List<string> RouteList
        {
            get { return _routeList; }
            set
            {
                _routeList = value;
                _selectedInputs.Clear();
                // Every button is cleared first so only entries of the new list end up selected.
                foreach (ButtonItem bi in btn_Inlist.Items) bi.IsSelect = false;
                // Each entry selects the first item whose Name followed by '-' it contains, e.g.
                // "In2-Output0" selects In2; the break stops one entry from selecting more than one item.
                foreach (string s in _routeList)
                {
                    foreach (ButtonItem item in btn_Inlist.Items)
                    {
                        if (s.Contains(item.Name + "-"))
                        {
                            item.IsSelect = true;
                            _selectedInputs.Add(item.Text);
                            break;
                        }
                    }
                }
                string sRouting = _outPutText + " ";
                // "Sum of " depends on the entry count, not on how many entries matched a button.
                if (_routeList.Count > 1)
                    sRouting += "Sum of ";
                // Sorting puts letters in alphabetical order whatever order they were picked, e.g.
                // C then A shows "A+C".
                _selectedInputs.Sort();
                foreach (string ss in _selectedInputs)
                {
                    sRouting += (ss + "+");
                }
                // Drops the '+' left after the last letter.
                sRouting = sRouting.TrimEnd('+');
                lbl_Output.Text = sRouting;
                // Repaints the buttons so the new IsSelect values show.
                btn_Inlist.Invalidate();
            }
        }

        /// <summary>
        /// 输入按钮数量
        /// </summary>
        [CategoryAttribute("附加属性"),
        DescriptionAttribute("返回路由结果"), DefaultValue((8))]
        public int InputNum
        {
            get { return _inputNum; }
            set
            {
                // Counts above 26 are silently ignored and the old count stays.
                if (value > 26)
                    return;
                _inputNum = value;
                // Rebuilding creates fresh unselected items.
                Inlit();
            }
        }

        /// <summary>
        /// 按键选项列表
        /// </summary>
        [CategoryAttribute("附加属性"),
        DescriptionAttribute("按钮列表")]
        public MyButtonList ButtonList
        {
            get
            {
                return btn_Inlist;
            }
        }

        /// <summary>
        /// 根据Num项动态生产Button
        /// </summary>
        private void Inlit()
        {
            btn_Inlist.Items.Clear();
            for (int i = 0; i < _inputNum; i++)
            {
                ButtonItem a = new ButtonItem();
                // Names In0, In1, ... are what route strings and the RouteList setter match
                // against.
                a.Name = "In" + i;
                a.Text = InputLetters[i];
                btn_Inlist.Items.Add(a);
            }
            // Items plus gaps between them, e.g. 8 items of width 30 with spacing 5 give 35*8 - 5
            // = 275.
            btn_Inlist.Width = (btn_Inlist.ItemSize.Width + btn_Inlist.ItemSpace) * _inputNum - btn_Inlist.ItemSpace;
            if (_inputNum > 1)
            {
                // Wider label for more inputs, e.g. 8 inputs give 125 + 144 = 269.
                lbl_Output.Width = 125 + _inputNum * 18;
            }
            else
            {
                lbl_Output.Width = 125;
            }
            Height = btn_Inlist.Height;
            btn_Inlist.Location = new Point(0, (this.Height - btn_Inlist.Height) / 2);
            // Width is the sum of the three left-docked children.
            Width = lbl_Output.Width + label1.Width + btn_Inlist.Width;
        }

        #endregion

        #region 事件
        /// <summary>
        /// 当按钮状态发生改变时触发
        /// </summary>
        [CategoryAttribute("附加属性"),
        DescriptionAttribute("单击单个按钮时触发")]
        public event EventHandler ButtonClick;
        /// <summary>
        /// Reads the clicked item's IsSelect as its state after the click: selected adds the route
        /// and letter, unselected removes them.
        /// </summary>
        private void btn_Inlist_ButtonClick(object sender, EventArgs e)
        {
            MyButtonList list = (MyButtonList)sender;
            // 将选项添加至列表
            ButtonItem item = list.SelectedItem;
            // E.g. item In2 with OutputName "Output0" gives "In2-Output0", the form the RouteList
            // setter matches.
            string sDes = item.Name + "-" + _outputName;
            if (item.IsSelect)
            {
                _routeList.Add(sDes);
                _selectedInputs.Add(item.Text);
            }
            else
            {
                _routeList.Remove(sDes);
                _selectedInputs.Remove(item.Text);
            }
            // 重组标签内容
            string sRouting = _outPutText;
            // "Sum of " is added only when more than one route is present.
            if (_routeList.Count > 1)
                sRouting += " Sum of ";
            _selectedInputs.Sort();
            foreach (string s in _selectedInputs)
            {
                sRouting += (s + "+");
            }
            sRouting = sRouting.TrimEnd('+');
            lbl_Output.Text = sRouting;
            //事件触发
            if (ButtonClick != null)
                ButtonClick(this, e);
        }
        #endregion

        #region
        /// <summary>
        /// 返回显示标签内容
        /// </summary>
        /// <returns></returns>
        public string GetLableText()
        {
            string str = "";
            // Output is "lbl_Output|<label text>", the format SetLableText reads back.
            str += (lbl_Output.Name + "|" + lbl_Output.Text);
            return str;
        }

        /// <summary>
        /// 设置显示标签内容
        /// </summary>
        /// <param name="NameAndTexts"></param>
        public void SetLableText(string NameAndTexts)
        {
            try
            {
                // Null or empty input keeps the current text. The text is what follows the
                // "<label name>|" that GetLableText writes; input without it is shown as given.
                if (string.IsNullOrEmpty(NameAndTexts)) return;
                lbl_Output.Text = NameAndTexts.Substring(NameAndTexts.IndexOf('|') + 1);
            }
            catch
            {
            }
        }
        #endregion
    }
}
