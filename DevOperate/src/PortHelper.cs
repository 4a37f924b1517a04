using System;
using System.IO.Ports;
using System.Threading;

namespace DevOperate
{
    /// <summary>
    /// Owner of the serial port the link uses.
    /// </summary>
    public static class PortHelper
    {
        #region 字段
        private static SerialPort _comPort;
        #endregion

        #region 属性
        /// <summary>
        /// The port; never null: after it is set to null, or before any port was opened, a closed
        /// port stands in.
        /// </summary>
        public static SerialPort ComPort
        {
            get
            {
                if (_comPort == null)
                {
                    Interlocked.CompareExchange(ref _comPort, new MySerialPort(), null);
                }
                return _comPort;
            }
            set { _comPort = value; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Closes the current port and opens the named one; false when it cannot be opened.
        /// </summary>
        public static bool OpenComPort(string port, int baudRate, int dataBits)
        {
            CloseComPort();
            try
            {
                MySerialPort com = new MySerialPort();
                com.PortName = port;
                com.BaudRate = baudRate;
                com.DataBits = dataBits;
                com.Open();
                ComPort = com;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Closes the port if it is open; safe in any state.
        /// </summary>
        public static void CloseComPort()
        {
            ComPort.Close();
        }
        #endregion
    }
}
