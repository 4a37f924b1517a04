namespace AppControl
{
    /// <summary>
    /// 定时器 that also carries which channel, EQ band and filter type its pending send is for,
    /// so one Elapsed handler can serve several channels.
    /// </summary>
    public class MyTimer : System.Timers.Timer
    {
        #region 字段
        private string _channel;
        private int _eqIndex;
        private string _hlpfType;
        private object _tag;
        #endregion

        #region 属性
        /// <summary>
        /// 通道键, e.g. "Out0"
        /// </summary>
        public string Channel
        {
            get { return _channel; }
            set { _channel = value; }
        }

        /// <summary>
        /// EQ段序号
        /// </summary>
        public int EqIndex
        {
            get { return _eqIndex; }
            set { _eqIndex = value; }
        }

        /// <summary>
        /// 高低通类型
        /// </summary>
        public string HlpfType
        {
            get { return _hlpfType; }
            set { _hlpfType = value; }
        }

        /// <summary>
        /// 附加数据
        /// </summary>
        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }
        #endregion
    }
}
