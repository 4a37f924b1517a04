using System;

namespace DevOperate.ProDefine
{
    /// <summary>
    /// Base mode block a unit reports when it is found. The program only stores it with the
    /// device.
    /// </summary>
    [Serializable]
    public class BaseMode
    {
    }
}
