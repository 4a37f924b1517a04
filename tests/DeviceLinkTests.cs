/*
 * Plays the unit at the far end of the serial link. The Unit fixture opens a pseudo-terminal,
 * connects the program's port to it and starts the send thread; it reads each frame the program
 * sends and writes back replies built from the request's head. Tests register DevMess objects as
 * rows in CSysMess.ProjectDt, each with its own queue in DataSend.DevFrameList. They send through
 * FrameBuild or by enqueueing, and watch DataReceive and DataSend static events, whose handlers
 * they remove in finally. One Unit serves the whole class.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using DevOperate;
using DevOperate.ProDefine;
using Xunit;

/// <summary>
/// The serial link (FrameBuild, DataSend, DataReceive, PortHelper) on a pseudo-terminal whose other
/// end the test plays as the unit; frames as described at the top of FrameBuild.cs. Mono opens a
/// pty only with LD_PRELOAD of stubs/DspUnit/libptyshim.so.
/// </summary>
public class DeviceLinkTests : IClassFixture<DeviceLinkTests.Unit>
{
    /// <summary>
    /// Reply body "done" (error code 0).
    /// </summary>
    private static readonly byte[] Ok = new byte[4];
    private readonly Unit _unit;

    public DeviceLinkTests(Unit unit)
    {
        _unit = unit;
    }

    [Fact]
    public void EveryModuleKind_ReadsBackItsValues_BeforeTheAck()
    {
        DevMess mess = new DevMess();
        mess.GainList["In0"] = new ProGain();
        mess.PeqList["In0"] = new[] { new ProPeq() };
        mess.HpfList["Out0"] = new ProHlpf();
        mess.CompList["Out0"] = new ProRmsDrc();
        mess.ClipList["Out0"] = new ProPeakDrc();
        mess.NgBypassList["In0"] = new ProBypass();
        mess.MixerList["In0-Out0"] = new ProMixer();
        mess.DelayList["Out0"] = new ProDelay();
        mess.InputModeList["In0"] = new ProInputMode();
        // Twelve module kinds, each holding one ModuleValue field that Value finds.
        ProModule[] modules = { mess.GainList["In0"], mess.PeqList["In0"][0], mess.HpfList["Out0"], mess.CompList["Out0"],
            mess.ClipList["Out0"], mess.NgBypassList["In0"], mess.MixerList["In0-Out0"], mess.DelayList["Out0"],
            mess.InputModeList["In0"], mess.DevSineWave, mess.DevPinkNoise, mess.DevWhiteNoise };
        DataRow row = Row(mess);
        ProModule current = null;
        object atAck = null;
        AutoResetEvent acked = new AutoResetEvent(false);
        DataReceive.AckEvents onAck = (key, err) =>
        {
            atAck = Clone(current);
            acked.Set();
        };
        DataReceive.RecAckEvents += onAck;
        try
        {
            for (int k = 0; k < modules.Length; k++)
            {
                current = modules[k];
                // Module k gets index 300 + k, and field i of its value gets k + i + 1; for k = 2
                // the first field holds 3 and the second 4.
                current.DevModule.Index = (ushort)(300 + k);
                object value = Value(current).GetValue(current);
                FieldInfo[] fields = value.GetType().GetFields();
                for (int i = 0; i < fields.Length; i++)
                {
                    fields[i].SetValue(value, Convert.ChangeType(k + i + 1, fields[i].FieldType));
                }
                object expected = Clone(current);
                // This is the write. The reply Ok carries error code 0 and no values, and its ack
                // is consumed by the first WaitOne.
                FrameBuild.BuildFrame(row, current, 5, false);
                byte[] write = _unit.Receive();
                _unit.Send(_unit.Frame(write, Ok));
                Assert.True(acked.WaitOne(2000));
                // The value is reset to a fresh default, so only the read reply can bring the
                // numbers back.
                Value(current).SetValue(current, Activator.CreateInstance(Value(current).FieldType));
                FrameBuild.BuildFrame(row, current, DeviceCode.AvcSystem, false);
                byte[] read = _unit.Receive();
                // A read request's body is the first four bytes of the write's body.
                Assert.Equal(Unit.Body(write).Take(4), Unit.Body(read));
                // The read reply is error code 0 followed by the write's body, so it carries the
                // written values.
                _unit.Send(_unit.Frame(read, Ok.Concat(Unit.Body(write)).ToArray()));
                Assert.True(acked.WaitOne(2000));
                // atAck was cloned inside the ack handler, so this passes only if the reply's
                // values reached the module before the ack event fired.
                Assert.Equal(Fields(expected), Fields(atAck));
            }
        }
        finally
        {
            DataReceive.RecAckEvents -= onAck;
        }
    }

    [Fact]
    public void PresetAndIdentityFrames_CarryTheirValues()
    {
        DevMess mess = new DevMess();
        // ArchiveNames gets 32 slots before the name reply for preset 4 fills one.
        mess.ArchiveNames = new string[32];
        mess.DspVuList["Out0"] = new ProDspVu();
        mess.DspVuList["Out0"].DevModule.Index = 1110;
        DataRow row = Row(mess);
        string guid = row["guid"].ToString();
        ProPresetSave save = new ProPresetSave { PresetNo = 3, PresetName = "Hall".PadRight(20, ' ').ToCharArray() };
        // The three-argument call returns a frame that the test queues itself. Changing save
        // afterwards does not alter it: the first answer still reads 3 and "Hall".
        DataFrame saved = FrameBuild.BuildFrame(row, save, 9);
        save.PresetNo = 4;
        save.PresetName = null;
        DataSend.DevFrameList[guid].Enqueue(saved);
        DataSend.DevFrameList[guid].Enqueue(FrameBuild.BuildFrame(row, save, 17));
        Assert.Equal(Unit.Join(3u, "Hall".PadRight(20)), _unit.Answer(Ok));
        // With no name, the request carries only the number. The reply (error 0, number 4, padded
        // name) sets ArchiveNames[4] to the name without padding.
        Assert.Equal(Unit.Join(4u), _unit.Answer(Unit.Join(0u, 4u, "Club".PadRight(20))));
        FrameBuild.BuildFrame(row, new ProPresetLoad { LoadNo = 5 }, 10, false);
        Assert.Equal(Unit.Join(5u), _unit.Answer(Ok));
        FrameBuild.BuildFrame(row, new ProPresetCopy { PresetNo = 6, SaveFlag = 2 }, 15, false);
        Assert.Equal(Unit.Join(6u, 2u), _unit.Answer(Ok));
        FrameBuild.BuildFrame(row, new ProDelPreset { Valid = 0xfffffffc }, 18, false);
        Assert.Equal(Unit.Join(0xfffffffcu), _unit.Answer(Ok));
        FrameBuild.BuildFrame(row, new ProPresetInfoGet(), 8, false);
        byte[] flags = new byte[32];
        flags[1] = flags[4] = 1;
        // The info reply carries error 0, 32 preset flags, current preset 4 and boot preset 2, all
        // checked on mess after the finally.
        _unit.Answer(Unit.Join(0u, flags, 4u, (byte)2));
        ProDevInf inf = null;
        DataReceive.InitiEvent onInit = (key, bm, i) => inf = key == guid ? i : inf;
        bool levels = false;
        DataReceive.VuEvents onVu = key => levels |= key == guid;
        DataReceive.InitiEvents += onInit;
        DataReceive.DspVuEvents += onVu;
        try
        {
            ConcurrentQueue<DataFrame> queue;
            DataSend.DevFrameList.TryRemove(guid, out queue);
            FrameBuild.Broadcast(guid);
            byte[] discovery = _unit.Receive();
            Assert.Equal(0xFFFF, BitConverter.ToUInt16(discovery, 1));
            // The identity reply carries error 0, the product id and address 7. The CPU id and the
            // date text each follow a byte matching their length, with the three version bytes
            // between them.
            _unit.Send(_unit.Frame(discovery, Unit.Join(0u, 0x01020B03u, (ushort)7, (byte)4, "CPU1", (byte)1, (byte)2, (byte)3, (byte)10, "2016-03-01")));
            FrameBuild.BuildVuFrame(row);
            // One meter reading, for module 1110 (Out0's meter index), at -12.5.
            _unit.Answer(Unit.Join(0u, (byte)1, (ushort)1110, -12.5f));
            WaitFor(() => levels);
        }
        finally
        {
            DataReceive.InitiEvents -= onInit;
            DataReceive.DspVuEvents -= onVu;
        }
        Assert.Equal("Club", mess.ArchiveNames[4]);
        Assert.Equal(flags, mess.PresetFlag);
        Assert.Equal(4u, mess.CurrentPreset);
        Assert.Equal(2, mess.BootPreset);
        Assert.Equal(new object[] { 0x01020B03u, (ushort)7, "CPU1", (byte)1, (byte)2, (byte)3, "2016-03-01" },
            new object[] { inf.ProId, inf.DevAddr, inf.CpuId, inf.DevVer.Rev1, inf.DevVer.Rev2, inf.DevVer.Rev3, inf.DevDate });
        Assert.True(levels);
        Assert.Equal(-12.5f, mess.DspVuList["Out0"].DspVu.Level);
    }

    [Fact]
    public void BrokenOrShortReplies_AreRefused_AndEachFrameIsAckedOnce()
    {
        DevMess mess = new DevMess();
        mess.GainList["In0"] = new ProGain();
        DataRow row = Row(mess);
        int acks = 0;
        DataReceive.AckEvents onAck = (key, err) => acks += key == row["guid"].ToString() ? 1 : 0;
        DataReceive.RecAckEvents += onAck;
        try
        {
            FrameBuild.BuildFrame(row, mess.GainList["In0"], DeviceCode.AvcSystem, false);
            byte[] read = _unit.Receive();
            // A valid read reply: error 0, the request body, then -6 and the bytes 1 and 0, read
            // back as Gain.Value -6 and Mute 1.
            byte[] values = Unit.Join(0u, Unit.Body(read), -6f, (byte)1, (byte)0);
            byte[] good = _unit.Frame(read, values);
            byte[] broken = (byte[])good.Clone();
            // Three bad replies follow. The first has one flipped body bit, so its old checksum no
            // longer matches. The second is two bytes short, and the third has a correct checksum
            // over a body one byte too short. None may ack or change the gain.
            broken[9] ^= 0x40;
            _unit.Send(broken);
            _unit.Send(good.Take(good.Length - 2).ToArray());
            _unit.Send(_unit.Frame(read, values.Take(values.Length - 1).ToArray()));
            Thread.Sleep(200);
            Assert.Equal(0, acks);
            Assert.Equal(0f, mess.GainList["In0"].Gain.Value);
            _unit.Send(good);
            // The same good reply sent twice must ack only once.
            _unit.Send(good);
            WaitFor(() => acks > 0);
            Thread.Sleep(200);
        }
        finally
        {
            DataReceive.RecAckEvents -= onAck;
        }
        Assert.Equal(1, acks);
        Assert.Equal(-6f, mess.GainList["In0"].Gain.Value);
        Assert.Equal(1, mess.GainList["In0"].Gain.Mute);
    }

    [Fact]
    public void Silence_TakesTheUnitOffline_AndAnAnswerBringsItBack()
    {
        DevMess mess = new DevMess();
        mess.Online = true;
        DataRow row = Row(mess);
        string guid = row["guid"].ToString();
        List<string> seen = new List<string>();
        DataReceive.RecEvents online = key => { if (key == guid) seen.Add("state " + mess.Online); };
        DataReceive.RecEvents offline = key => { if (key == guid) seen.Add("offline " + mess.Online); };
        DataReceive.RecEvents back = key => { if (key == guid) seen.Add("reconnect " + mess.Online); };
        DataReceive.OnLineState += online;
        DataSend.DevOffLine += offline;
        DataSend.DevReconnect += back;
        try
        {
            // An answered test raises OnLineState while Online is true.
            DataSend.DevFrameList[guid].Enqueue(FrameBuild.OnlineTest(row));
            _unit.Answer(Ok);
            // The link sends an unanswered frame three times, then takes the unit offline.
            DataSend.DevFrameList[guid].Enqueue(FrameBuild.OnlineTest(row));
            for (int i = 0; i < 3; i++)
            {
                _unit.Answer(null);
            }
            // Offline fires with Online already false. The answered test after it raises
            // DevReconnect and then OnLineState, both with Online true.
            WaitFor(() => seen.Count == 2);
            DataSend.DevFrameList[guid].Enqueue(FrameBuild.OnlineTest(row));
            _unit.Answer(Ok);
            WaitFor(() => seen.Count == 4);
        }
        finally
        {
            DataReceive.OnLineState -= online;
            DataSend.DevOffLine -= offline;
            DataSend.DevReconnect -= back;
        }
        Assert.Equal(new[] { "state True", "offline False", "reconnect True", "state True" }, seen);
    }

    #region helpers
    private static DataRow Row(DevMess mess)
    {
        // The table is created only when missing, so rows from earlier tests stay.
        if (CSysMess.ProjectDt == null)
        {
            DevHelper.InlitTable();
        }
        DataRow row = CSysMess.ProjectDt.NewRow();
        // A fresh guid keys both the row and its frame queue, and handlers filter events on it, so
        // tests do not see each other's traffic.
        row["guid"] = Guid.NewGuid().ToString();
        row["addr"] = (ushort)1;
        row["mess"] = mess;
        CSysMess.ProjectDt.Rows.Add(row);
        DataSend.DevFrameList[row["guid"].ToString()] = new ConcurrentQueue<DataFrame>();
        return row;
    }

    /// <summary>
    /// Waits up to 2 s for something the link thread does.
    /// </summary>
    private static void WaitFor(Func<bool> done)
    {
        // Waits at most 200 × 10 ms. On timeout it just returns, and the caller's asserts report
        // the failure.
        for (int i = 0; i < 200 && !done(); i++)
        {
            Thread.Sleep(10);
        }
    }

    private static FieldInfo Value(ProModule pro)
    {
        // Single throws unless the module class has exactly one field of a ModuleValue subtype.
        return pro.GetType().GetFields().Single(f => f.FieldType.IsSubclassOf(typeof(ModuleValue)));
    }

    private static object Clone(ProModule pro)
    {
        // Snapshots the module's value through its own Clone for a field-by-field comparison.
        return ((ModuleValue)Value(pro).GetValue(pro)).Clone();
    }

    private static object[] Fields(object value)
    {
        return value.GetType().GetFields().Select(f => f.GetValue(value)).ToArray();
    }
    #endregion

    /// <summary>
    /// The unit's end of a pseudo-terminal; the program's end is opened through PortHelper.
    /// </summary>
    public class Unit : IDisposable
    {
        [DllImport("libc")] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] private static extern int close(int fd);
        private readonly int _fd;
        /// <summary>
        /// Bytes read but not yet returned. When a read brings more than one frame, the rest waits
        /// here for the next Receive.
        /// </summary>
        private readonly List<byte> _received = new List<byte>();

        public Unit()
        {
            _fd = posix_openpt(0x902); // O_RDWR | O_NOCTTY | O_NONBLOCK
            // grantpt and unlockpt must run before the slave side, named by ptsname, is opened.
            grantpt(_fd);
            unlockpt(_fd);
            Assert.True(PortHelper.OpenComPort(Marshal.PtrToStringAnsi(ptsname(_fd)), 115200, 8),
                "Mono opens a pty only with LD_PRELOAD of stubs/DspUnit/libptyshim.so");
            DataSend.SendThreadStart();
        }

        /// <summary>
        /// The next frame the program sends, waiting up to 2 s.
        /// </summary>
        public byte[] Receive()
        {
            byte[] buf = new byte[256];
            for (int i = 0; i < 200; i++)
            {
                // A frame is 6 head bytes, a length byte at [6], the body and a checksum byte: 8 +
                // length in all, so a 3-byte body makes an 11-byte frame.
                if (_received.Count > 7 && _received.Count >= 8 + _received[6])
                {
                    byte[] frame = _received.Take(8 + _received[6]).ToArray();
                    _received.RemoveRange(0, frame.Length);
                    return frame;
                }
                int n = (int)read(_fd, buf, (IntPtr)buf.Length);
                // The non-blocking read returns -1 when nothing is waiting, so Math.Max drops
                // negative counts. The loop sleeps 10 ms only when no byte arrived.
                _received.AddRange(buf.Take(Math.Max(n, 0)));
                Thread.Sleep(n > 0 ? 0 : 10);
            }
            throw new TimeoutException();
        }

        /// <summary>
        /// Receives the next frame, answers it with this reply body (none when null) and returns
        /// the request body.
        /// </summary>
        public byte[] Answer(byte[] reply)
        {
            byte[] request = Receive();
            if (reply != null)
            {
                Send(Frame(request, reply));
            }
            return Body(request);
        }

        /// <summary>
        /// Reply to a request: its head with this body, and the checksum.
        /// </summary>
        public byte[] Frame(byte[] request, byte[] body)
        {
            // The request's first six bytes are copied, so the reply carries the request's head.
            byte[] frame = request.Take(6).Concat(new[] { (byte)body.Length }).Concat(body).Concat(new byte[1]).ToArray();
            // The last byte is still 0 while summing, so the sum covers only the bytes before it;
            // the cast keeps the low eight bits, so 0x1A3 gives 0xA3.
            frame[frame.Length - 1] = (byte)frame.Sum(b => b);
            return frame;
        }

        public void Send(byte[] data)
        {
            write(_fd, data, (IntPtr)data.Length);
        }

        public static byte[] Body(byte[] frame)
        {
            return frame.Skip(7).Take(frame[6]).ToArray();
        }

        /// <summary>
        /// Values in wire form: numbers little-endian, text one byte per character.
        /// </summary>
        public static byte[] Join(params object[] values)
        {
            // Any value that is not a string, byte array, byte, ushort or float must be a boxed
            // uint, which is why numbers are written with the u suffix.
            return values.SelectMany(v => v is string ? Encoding.ASCII.GetBytes((string)v) : v is byte[] ? (byte[])v
                : v is byte ? new[] { (byte)v } : v is ushort ? BitConverter.GetBytes((ushort)v)
                : v is float ? BitConverter.GetBytes((float)v) : BitConverter.GetBytes((uint)v)).ToArray();
        }

        public void Dispose()
        {
            DataSend.SendThreadClose();
            // Waits for the send thread to end before the port it writes to is closed.
            DataSend.SendThd.Join();
            PortHelper.CloseComPort();
            close(_fd);
        }
    }
}
