// Wire format of the serial link (the same frame both ways; numbers little-endian, floats IEEE-754
// single, text one byte per character):
//   0xA5 | address u16 | sequence u8 | function u16 | length n u8 | body (n bytes) | checksum u8
// The address is the unit's (ProDevInf.DevAddr, ProjectDt column addr), 0xFFFF in a discovery
// frame. A reply repeats the sequence number and function of its request. The checksum is the sum
// of all bytes before it, modulo 256. A frame that fails its checksum is refused, and so is a reply
// whose body is shorter than its function needs.
// Every request gets one reply whose body starts with an error code u32 (0 = done, 1 = unknown
// function or bad body, 2 = no such preset slot, 3 = the module or preset is not held).
//   function              request body                          reply body after the error code
//   1 discovery           -                                     ProId u32, DevAddr u16, CpuId (n u8 +
//                                                               n chars), Rev1 Rev2 Rev3 u8, DevDate
//                                                               (n u8 + n chars)
//   2 keep-alive          -                                     -
//   3 levels              -                                     n u8, n x (VU module address u16,
//                                                               level f32 dB, may be -infinity)
//   5 write a module      slot u8, kind u8, module address u16, -
//                         values of the kind
//   6 read from a preset  slot u8, kind u8, module address u16  when done: the body of a write
//   7 read current        the same (DeviceCode.AvcSystem)       when done: the body of a write
//   8 preset info         -                                     32 x used flag u8, CurrentPreset u32,
//                                                               BootPreset u8
//   9 save preset         PresetNo u32, name 20 chars           -
//   10 load preset        LoadNo u32                            -
//   15 copy preset        PresetNo u32, SaveFlag u32            -
//   17 preset name        PresetNo u32                          PresetNo u32, name 20 chars
//   18 delete presets     Valid u32 (one bit per slot)          -
// The slot of a module frame is DevMess.PresetIndex when it is built (0 = the live set). Module
// kinds and their values, in order:
//   1 gain: Value f32, Mute u8, Phase u8          7 mixer: Gain f32, Mute u8, Phase u8
//   2 PEQ: Bypass u8, Fc u32, Gain f32, Q f32,    8 delay: Time f32, Bypass u8, Unused1 u8,
//          Type u8                                         Unused2 u8, Unused3 u8
//   3 HPF/LPF: Bypass u8, Fc u32, Type u8         9 input mode: Mode u32
//   4 compressor/gate: Attack u32, Hold u32,      10 sine wave: Freq u32, Gain f32, OnOff u8
//     Knee u32, Ratio f32, Release u32, Thrd f32  11 pink noise: Gain f32, OnOff u8
//   5 limiter: Hold u32, Knee u32, Ratio f32,     12 white noise: Gain f32, OnOff u8
//     Release u32, Thrd f32
//   6 bypass: BpValue u32
using System;
using System.Collections.Concurrent;
using System.Data;
using System.IO;
using System.Threading;

namespace DevOperate
{
    /// <summary>
    /// Builds the frames sent to a unit (format above).
    /// </summary>
    public static class FrameBuild
    {
        #region 字段
        internal const ushort Discover = 1;
        internal const ushort KeepAlive = 2;
        internal const ushort Levels = 3;
        private const ushort WriteModule = 5;
        private const ushort AllUnits = 0xFFFF;
        /// <summary>
        /// Module kinds: the kind code is the position plus 1.
        /// </summary>
        internal static readonly Type[] Kinds =
        {
            typeof(ProGain), typeof(ProPeq), typeof(ProHlpf), typeof(ProRmsDrc), typeof(ProPeakDrc), typeof(ProBypass),
            typeof(ProMixer), typeof(ProDelay), typeof(ProInputMode), typeof(ProSineWave), typeof(ProPinkNoise), typeof(ProWhiteNoise)
        };
        private static int _seq;
        #endregion

        #region 方法
        /// <summary>
        /// Builds the frame of function funCode for a module or command object; the caller queues
        /// it. The frame keeps its bytes, so later changes to obj do not reach it.
        /// </summary>
        public static DataFrame BuildFrame(DataRow dr, object obj, ushort funCode)
        {
            MemoryStream body = new MemoryStream();
            BinaryWriter w = new BinaryWriter(body);
            ProModule pro = obj as ProModule;
            if (pro != null)
            {
                w.Write((dr["mess"] as DevMess).PresetIndex);
                w.Write((byte)(Array.IndexOf(Kinds, pro.GetType()) + 1));
                w.Write(pro.DevModule.Index);
                if (funCode == WriteModule)
                {
                    Values(pro, w, null);
                }
            }
            switch (obj)
            {
                case ProPresetSave save:
                    w.Write(save.PresetNo);
                    if (save.PresetName != null)
                    {
                        w.Write(Array.ConvertAll(save.PresetName, c => (byte)c));
                    }
                    break;
                case ProPresetLoad load:
                    w.Write(load.LoadNo);
                    break;
                case ProPresetCopy copy:
                    w.Write(copy.PresetNo);
                    w.Write(copy.SaveFlag);
                    break;
                case ProDelPreset del:
                    w.Write(del.Valid);
                    break;
            }
            return Frame(dr["guid"].ToString(), Convert.ToUInt16(dr["addr"]), funCode, body.ToArray());
        }

        /// <summary>
        /// Builds the frame and queues it for the row's unit. The flag changes nothing: every
        /// frame is sent the same way and answered once.
        /// </summary>
        public static void BuildFrame(DataRow dr, object obj, ushort funCode, bool flag)
        {
            Send(BuildFrame(dr, obj, funCode));
        }

        /// <summary>
        /// Queues a discovery frame, which any unit on the port answers with its identity. Creates
        /// the device's queue when it is missing.
        /// </summary>
        public static void Broadcast(string key)
        {
            Send(Frame(key, AllUnits, Discover, new byte[0]));
        }

        /// <summary>
        /// Keep-alive frame for the row's unit; the caller queues it.
        /// </summary>
        public static DataFrame OnlineTest(DataRow dr)
        {
            return Frame(dr["guid"].ToString(), Convert.ToUInt16(dr["addr"]), KeepAlive, new byte[0]);
        }

        /// <summary>
        /// Queues a request for the levels of all meters of the row's unit.
        /// </summary>
        public static void BuildVuFrame(DataRow dr)
        {
            Send(Frame(dr["guid"].ToString(), Convert.ToUInt16(dr["addr"]), Levels, new byte[0]));
        }

        /// <summary>
        /// Writes the values of a module (w set) or reads them into it (r set).
        /// </summary>
        internal static void Values(ProModule pro, BinaryWriter w, BinaryReader r)
        {
            switch (pro)
            {
                case ProGain g:
                    Field(ref g.Gain.Value, w, r); Field(ref g.Gain.Mute, w, r); Field(ref g.Gain.Phase, w, r);
                    break;
                case ProPeq p:
                    Field(ref p.Peq.Bypass, w, r); Field(ref p.Peq.Fc, w, r); Field(ref p.Peq.Gain, w, r);
                    Field(ref p.Peq.Q, w, r); Field(ref p.Peq.Type, w, r);
                    break;
                case ProHlpf h:
                    Field(ref h.Hlpf.Bypass, w, r); Field(ref h.Hlpf.Fc, w, r); Field(ref h.Hlpf.Type, w, r);
                    break;
                case ProRmsDrc d:
                    Field(ref d.RmsDrc.Attack, w, r); Field(ref d.RmsDrc.Hold, w, r); Field(ref d.RmsDrc.Knee, w, r);
                    Field(ref d.RmsDrc.Ratio, w, r); Field(ref d.RmsDrc.Release, w, r); Field(ref d.RmsDrc.Thrd, w, r);
                    break;
                case ProPeakDrc l:
                    Field(ref l.PeakDrc.Hold, w, r); Field(ref l.PeakDrc.Knee, w, r); Field(ref l.PeakDrc.Ratio, w, r);
                    Field(ref l.PeakDrc.Release, w, r); Field(ref l.PeakDrc.Thrd, w, r);
                    break;
                case ProBypass b:
                    Field(ref b.Bypass.BpValue, w, r);
                    break;
                case ProMixer m:
                    Field(ref m.Mixer.Gain, w, r); Field(ref m.Mixer.Mute, w, r); Field(ref m.Mixer.Phase, w, r);
                    break;
                case ProDelay t:
                    Field(ref t.Delay.Time, w, r); Field(ref t.Delay.Bypass, w, r); Field(ref t.Delay.Unused1, w, r);
                    Field(ref t.Delay.Unused2, w, r); Field(ref t.Delay.Unused3, w, r);
                    break;
                case ProInputMode i:
                    Field(ref i.InputMode.Mode, w, r);
                    break;
                case ProSineWave s:
                    Field(ref s.SineWave.Freq, w, r); Field(ref s.SineWave.Gain, w, r); Field(ref s.SineWave.OnOff, w, r);
                    break;
                case ProPinkNoise n:
                    Field(ref n.PinkNoise.Gain, w, r); Field(ref n.PinkNoise.OnOff, w, r);
                    break;
                case ProWhiteNoise n:
                    Field(ref n.WhiteNoise.Gain, w, r); Field(ref n.WhiteNoise.OnOff, w, r);
                    break;
            }
        }

        private static void Field(ref float v, BinaryWriter w, BinaryReader r)
        {
            if (w != null) w.Write(v); else v = r.ReadSingle();
        }

        private static void Field(ref uint v, BinaryWriter w, BinaryReader r)
        {
            if (w != null) w.Write(v); else v = r.ReadUInt32();
        }

        private static void Field(ref byte v, BinaryWriter w, BinaryReader r)
        {
            if (w != null) w.Write(v); else v = r.ReadByte();
        }

        private static DataFrame Frame(string key, ushort addr, ushort fun, byte[] body)
        {
            return new DataFrame(key, addr, (byte)Interlocked.Increment(ref _seq), fun, body);
        }

        private static void Send(DataFrame frame)
        {
            DataSend.DevFrameList.GetOrAdd(frame.Key, k => new ConcurrentQueue<DataFrame>()).Enqueue(frame);
        }
        #endregion
    }
}
