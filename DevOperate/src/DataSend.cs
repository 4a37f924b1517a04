using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using AppHelper;

namespace DevOperate
{
    /// <summary>
    /// The link thread: sends the queued frames one at a time, each after the reply to the one
    /// before it or its timeout, and polls the port for replies between them (DataReceive), so
    /// every event of the link is raised on this thread.
    /// </summary>
    public static class DataSend
    {
        #region 字段
        /// <summary>
        /// Time a unit has to answer a frame, in ms.
        /// </summary>
        private const int ReplyTimeout = 1000;
        /// <summary>
        /// Sends in a row left unanswered before an online unit counts as offline.
        /// </summary>
        private const int MaxMisses = 3;
        /// <summary>
        /// Frames waiting to be sent, per device guid.
        /// </summary>
        public static ConcurrentDictionary<string, ConcurrentQueue<DataFrame>> DevFrameList =
            new ConcurrentDictionary<string, ConcurrentQueue<DataFrame>>();
        public static Thread SendThd;
        /// <summary>
        /// The frame sent and not yet answered.
        /// </summary>
        internal static DataFrame InFlight;
        private static int _sentAt;
        private static volatile bool _running;
        private static readonly Dictionary<string, int> _misses = new Dictionary<string, int>();
        private static readonly HashSet<string> _lost = new HashSet<string>();
        #endregion

        #region 事件
        /// <summary>
        /// An online unit stopped answering; its DevMess.Online is already false.
        /// </summary>
        public static event DataReceive.RecEvents DevOffLine;
        /// <summary>
        /// A unit that went offline answers again; its DevMess.Online is already true, except after
        /// a discovery reply, where InitiEvents has just rebuilt the device.
        /// </summary>
        public static event DataReceive.RecEvents DevReconnect;
        #endregion

        #region 方法
        public static void SendThreadStart()
        {
            _running = true;
            SendThd = new Thread(Run);
            SendThd.IsBackground = true;
            SendThd.Start();
        }

        public static void SendThreadClose()
        {
            _running = false;
        }

        /// <summary>
        /// Marks the frame in flight as answered; raises DevReconnect when its unit had gone
        /// offline (online tells whether to set DevMess.Online).
        /// </summary>
        internal static void Answered(bool online)
        {
            string key = InFlight.Key;
            InFlight = null;
            _misses[key] = 0;
            if (!_lost.Remove(key))
            {
                return;
            }
            if (online)
            {
                DataReceive.Mess(key).Online = true;
            }
            DataReceive.Raise(DevReconnect, key);
        }

        private static void Run()
        {
            while (_running)
            {
                try
                {
                    DataReceive.Poll();
                    if (InFlight != null && Environment.TickCount - _sentAt > ReplyTimeout)
                    {
                        Missed(InFlight.Key);
                    }
                    if (InFlight == null)
                    {
                        SendNext();
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(CSysMess.DBConnectString, ex);
                }
                Thread.Sleep(2);
            }
        }

        private static void SendNext()
        {
            // Enumerating the dictionary takes no lock (its Values would), so a Suspend of this
            // thread never leaves the UI thread waiting on one.
            foreach (KeyValuePair<string, ConcurrentQueue<DataFrame>> pair in DevFrameList)
            {
                DataFrame frame;
                if (pair.Value.TryDequeue(out frame))
                {
                    Send(frame);
                    return;
                }
            }
        }

        private static void Send(DataFrame frame)
        {
            InFlight = frame;
            _sentAt = Environment.TickCount;
            try
            {
                PortHelper.ComPort.Write(frame.Data, 0, frame.Data.Length);
            }
            catch (Exception)
            {
                // A closed or failing port leaves the frame unanswered.
                Missed(frame.Key);
            }
        }

        /// <summary>
        /// An online unit gets an unanswered frame again, so that a late or lost reply does not
        /// stop an ack pump; after MaxMisses unanswered sends in a row it is offline and the frame
        /// is dropped. A unit that is offline gets each frame once.
        /// </summary>
        private static void Missed(string key)
        {
            int misses;
            _misses.TryGetValue(key, out misses);
            _misses[key] = ++misses;
            DevMess mess = DataReceive.Mess(key);
            bool online = mess != null && mess.Online;
            if (online && misses < MaxMisses)
            {
                Send(InFlight);
                return;
            }
            InFlight = null;
            if (!online)
            {
                return;
            }
            mess.Online = false;
            _lost.Add(key);
            DataReceive.Raise(DevOffLine, key);
        }
        #endregion
    }
}
