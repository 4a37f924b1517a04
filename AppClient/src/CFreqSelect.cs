/*
 * Extends the AppControl image button with stored values that describe one frequency-response
 * selection: bounds, byte settings, an index, an id, several display strings and a selection flag.
 * Each property only reads or writes its backing field. Nothing is validated, nothing is raised
 * and nothing is repainted, so any effect of these values comes from code that reads them.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AppControl;

namespace AppClient
{
    /// <summary>
    /// Adds only data on top of the base button; no constructor or override is declared here.
    /// </summary>
    public class CFreqSelect : MyImageButton
    {
        #region MyRegion
        private uint _HFc;                //频响结束域

        public uint HFc
        {
            get { return _HFc; }
            set { _HFc = value; }
        }
        private uint _LFc;                //频响起始域

        public uint LFc
        {
            get { return _LFc; }
            set { _LFc = value; }
        }
        private byte _Hbp;                //上通带区域

        public byte Hbp
        {
            get { return _Hbp; }
            set { _Hbp = value; }
        }
        private byte _Lbp;                //下通带区域

        public byte Lbp
        {
            get { return _Lbp; }
            set { _Lbp = value; }
        }
        private byte _HType;              //上侧信号控制类型

        public byte HType
        {
            get { return _HType; }
            set { _HType = value; }
        }
        private byte _LType;              //下测信号控制类型

        public byte LType
        {
            get { return _LType; }
            set { _LType = value; }
        }
        private uint _MdIndex;            //Metadata中的IDX值


        public uint MdIndex
        {
            get { return _MdIndex; }
            set { _MdIndex = value; }
        }

        /// <summary>
        /// Strings start as empty rather than null, so Place, LR, Freq and FiledName can be read
        /// safely before any assignment, though a setter can still store null.
        /// </summary>
        private string _place = "";       //频响位置

        public string Place
        {
            get { return _place; }
            set { _place = value; }
        }

        private string _lr = "";          //频响左右

        public string LR
        {
            get { return _lr; }
            set { _lr = value; }
        }


        private string _freq = "";        //频响频率范围

        public string Freq
        {
            get { return _freq; }
            set { _freq = value; }
        }

        private string _filedName = "";   //字段名称

        /// <summary>
        /// Category and Description group FiledName and FcId under their own heading, with a
        /// description, in the Windows Forms designer's property grid. The other properties carry
        /// no attributes and appear under the default category.
        /// </summary>
        [Category("附加属性"), Description("字段名称")]
        public string FiledName
        {
            get { return _filedName; }
            set { _filedName = value; }
        }

        private int _fcId;                //频响标识

        [Category("附加属性"), Description("频响标识")]
        public int FcId
        {
            get { return _fcId; }
            set { _fcId = value; }
        }

        /// <summary>
        /// Starts false. Setting it does not redraw the button or notify anyone, so callers must
        /// refresh the display themselves.
        /// </summary>
        private bool _isSelect = false;               //是否选中、

        public bool IsSelect
        {
            get { return _isSelect; }
            set { _isSelect = value; }
        }
        #endregion
    }
}
