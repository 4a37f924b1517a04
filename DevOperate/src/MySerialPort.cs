using System.IO.Ports;

namespace DevOperate
{
    /// <summary>
    /// The program's serial port: 8 data bits, no parity, one stop bit, and reads and writes that
    /// give up after a short time, so a unit that stops answering never blocks the link thread.
    /// </summary>
    public class MySerialPort : SerialPort
    {
        public MySerialPort()
        {
            ReadTimeout = 500;
            WriteTimeout = 500;
        }
    }
}
