using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Linq;
using AppHelper;
using DevOperate.ProDefine;

namespace DevOperate
{
    /// <summary>
    /// Reads the replies of the units and raises the link's events, on the link thread of
    /// DataSend. A reply is applied to the DevMess of its device row, looked up by guid when it
    /// arrives. Handlers that throw are logged and do not stop the link.
    /// </summary>
    public static class DataReceive
    {
        #region 委托
        public delegate void RecEvents(string key);
        public delegate void AckEvents(string key, uint err);
        public delegate void VuEvents(string key);
        public delegate void InitiEvent(string key, BaseMode bm, ProDevInf inf);
        #endregion

        #region 事件
        /// <summary>
        /// The unit answered a keep-alive frame.
        /// </summary>
        public static event RecEvents OnLineState;
        /// <summary>
        /// A unit answered a discovery frame with its identity.
        /// </summary>
        public static event InitiEvent InitiEvents;
        /// <summary>
        /// Once for each answered frame other than discovery, keep-alive and levels, after its
        /// reply has been applied; err is the unit's error code (0 = done).
        /// </summary>
        public static event AckEvents RecAckEvents;
        /// <summary>
        /// New levels are in DspVuList.
        /// </summary>
        public static event VuEvents DspVuEvents;
        #endregion

        #region 字段
        private static readonly List<byte> _buffer = new List<byte>();
        #endregion

        #region 方法
        /// <summary>
        /// Reads what the port has received and handles every whole reply to the frame in flight.
        /// Other frames, and replies that are refused, are dropped.
        /// </summary>
        internal static void Poll()
        {
            SerialPort port = PortHelper.ComPort;
            try
            {
                if (!port.IsOpen || port.BytesToRead == 0)
                {
                    return;
                }
                byte[] data = new byte[port.BytesToRead];
                _buffer.AddRange(data.Take(port.Read(data, 0, data.Length)));
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidOperationException)
            {
                // A port that fails (its unit unplugged) or is closed meanwhile gives nothing.
                return;
            }
            DataFrame reply;
            while ((reply = DataFrame.Take(_buffer)) != null)
            {
                DataFrame sent = DataSend.InFlight;
                if (sent == null || sent.Seq != reply.Seq || sent.FunCode != reply.FunCode)
                {
                    continue;
                }
                Action apply;
                try
                {
                    apply = Decode(sent.Key, reply);
                }
                catch (Exception)
                {
                    // A body too short for its function, or naming no valid slot or module kind, is
                    // refused: the frame stays unanswered.
                    continue;
                }
                DataSend.Answered(reply.FunCode != FrameBuild.Discover);
                apply();
            }
        }

        /// <summary>
        /// DevMess of the device row with this guid, or null.
        /// </summary>
        internal static DevMess Mess(string key)
        {
            DataRow[] rows = CSysMess.ProjectDt == null ? new DataRow[0] : CSysMess.ProjectDt.Select("guid='" + key + "'");
            return rows.Length == 0 ? null : rows[0]["mess"] as DevMess;
        }

        /// <summary>
        /// Calls every handler of an event; one that throws is logged and the others still run.
        /// </summary>
        internal static void Raise(Delegate handlers, params object[] args)
        {
            if (handlers == null)
            {
                return;
            }
            foreach (Delegate handler in handlers.GetInvocationList())
            {
                try
                {
                    handler.DynamicInvoke(args);
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(CSysMess.DBConnectString, ex);
                }
            }
        }

        /// <summary>
        /// Reads a whole reply (throwing if it is short or invalid) and returns what applies it to
        /// the device and raises its event.
        /// </summary>
        private static Action Decode(string key, DataFrame reply)
        {
            BinaryReader r = new BinaryReader(new MemoryStream(reply.Body));
            uint err = r.ReadUInt32();
            DevMess mess = Mess(key);
            switch (reply.FunCode)
            {
                case FrameBuild.Discover:
                    ProDevInf inf = new ProDevInf();
                    inf.ProId = r.ReadUInt32();
                    inf.DevAddr = r.ReadUInt16();
                    inf.CpuId = r.ReadString();
                    inf.DevVer = new DevVer { Rev1 = r.ReadByte(), Rev2 = r.ReadByte(), Rev3 = r.ReadByte() };
                    inf.DevDate = r.ReadString();
                    return () => Raise(InitiEvents, key, new BaseMode(), inf);
                case FrameBuild.KeepAlive:
                    return () => Raise(OnLineState, key);
                case FrameBuild.Levels:
                    Dictionary<ushort, float> levels = new Dictionary<ushort, float>();
                    for (int n = r.ReadByte(); n > 0; n--)
                    {
                        levels[r.ReadUInt16()] = r.ReadSingle();
                    }
                    return () =>
                    {
                        foreach (ProDspVu vu in mess.DspVuList.Values.Where(v => levels.ContainsKey(v.DevModule.Index)))
                        {
                            vu.DspVu.Level = levels[vu.DevModule.Index];
                        }
                        Raise(DspVuEvents, key);
                    };
            }
            Action apply = err == 0 ? Result(reply.FunCode, r, mess) : null;
            return () =>
            {
                if (apply != null)
                {
                    apply();
                }
                Raise(RecAckEvents, key, err);
            };
        }

        /// <summary>
        /// What a done read, preset-info or preset-name reply writes into the device, or null.
        /// </summary>
        private static Action Result(ushort fun, BinaryReader r, DevMess mess)
        {
            switch (fun)
            {
                case 6:
                case DeviceCode.AvcSystem:
                    r.ReadByte();
                    ProModule pro = Find(mess, r.ReadByte(), r.ReadUInt16());
                    byte[] values = r.ReadBytes(255);
                    MemoryStream size = new MemoryStream();
                    FrameBuild.Values(pro, new BinaryWriter(size), null);
                    if (pro != null && values.Length != size.Length)
                    {
                        throw new InvalidDataException();
                    }
                    return () => FrameBuild.Values(pro, null, new BinaryReader(new MemoryStream(values)));
                case 8:
                    byte[] flags = Bytes(r, 32);
                    uint current = r.ReadUInt32();
                    byte boot = r.ReadByte();
                    return () =>
                    {
                        mess.PresetFlag = flags;
                        mess.CurrentPreset = current;
                        mess.BootPreset = boot;
                    };
                case 17:
                    uint no = r.ReadUInt32();
                    string name = new string(Array.ConvertAll(Bytes(r, 20), b => (char)b)).TrimEnd();
                    if (no >= mess.ArchiveNames.Length)
                    {
                        throw new InvalidDataException();
                    }
                    return () => mess.ArchiveNames[no] = name;
            }
            return null;
        }

        /// <summary>
        /// The module of this kind and address in the device, or null.
        /// </summary>
        private static ProModule Find(DevMess mess, byte kind, ushort index)
        {
            Type type = FrameBuild.Kinds[kind - 1];
            ProModule[] singles = { mess.DevSineWave, mess.DevPinkNoise, mess.DevWhiteNoise };
            return mess.GainList.Values.Concat<ProModule>(mess.PeqList.Values.SelectMany(p => p))
                .Concat(mess.HpfList.Values).Concat(mess.LpfList.Values).Concat(mess.CompList.Values)
                .Concat(mess.NoiseGateList.Values).Concat(mess.ClipList.Values).Concat(mess.ClipBypassList.Values)
                .Concat(mess.CompBypassList.Values).Concat(mess.NgBypassList.Values).Concat(mess.MixerList.Values)
                .Concat(mess.DelayList.Values).Concat(mess.InputModeList.Values).Concat(singles)
                .FirstOrDefault(m => m != null && m.GetType() == type && m.DevModule.Index == index);
        }

        private static byte[] Bytes(BinaryReader r, int count)
        {
            byte[] data = r.ReadBytes(count);
            if (data.Length != count)
            {
                throw new EndOfStreamException();
            }
            return data;
        }
        #endregion
    }
}
