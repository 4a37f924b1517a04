namespace AppClient
{
    /// <summary>
    /// 输入均衡: EQ page of the inputs, shown by the head button PEQ while AppCommon.ShowInEq is true.
    /// It is Frm009 on the In channels: their names come from DevMess.InputNames, their band count
    /// from InPeqCount, and they have no high or low pass.
    /// </summary>
    public partial class Frm008 : Frm009
    {
        public Frm008()
        {
            InitializeComponent();
        }

        protected override string ChnType
        {
            get { return "In"; }
        }
    }
}
