using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace DevOperate
{
    /// <summary>
    /// Binary form of the objects kept in files (settings, EQ presets, .par/.Fac presets,
    /// projects). The stored types are [Serializable] and read back by type and field name.
    /// </summary>
    public static class ObjHelper
    {
        public static byte[] SerializeObject(object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        public static object DeserializeObject(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
