/*
 * Wraps a native access-control board library: it connects over TCP, polls the board's real-time
 * log once a second and turns each log record into a card or door event for subscribers.
 * ConnectToBoard must run first, because it stores the handle and starts the timer that drives
 * TimerListen_Tick. Every other call depends on that handle, and Disconnect clears it so a later
 * connect can run again. The instance is shared through GetInstance, and both events are raised on
 * the timer's thread-pool thread, not the UI thread. The two barrier durations are read from and
 * saved to the "Common" ini section.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Timers;
using TGMTcs;

namespace VietParking.Device;

internal class PullWrapper
{
    public delegate void OnCardAppearHandler(object sender, BoardEventArgs e);

    /// <summary>
    /// Created lazily on the first GetInstance call and returned by every later call.
    /// </summary>
    private static PullWrapper m_instance;
    /// <summary>
    /// Native connection handle from Connect. Zero means no connection, and every native call is
    /// guarded by this check.
    /// </summary>
    private nint h = IntPtr.Zero;
    private bool m_connected;
    private Timer timerListen = new();

    /// <summary>
    /// Zero means not yet loaded, so the getter reads the ini value (default 5) whenever this is
    /// zero.
    /// </summary>
    private static int _barrier1Second;
    private static int _barrier2Second;

    [DllImport("plcommpro.dll")]
    public static extern nint Connect(string Parameters);

    [DllImport("plcommpro.dll", CallingConvention = CallingConvention.StdCall)]
    public static extern int GetRTLog(nint h, ref byte buffer, int buffersize);

    [DllImport("plcommpro.dll")]
    public static extern void Disconnect(nint h);

    [DllImport("plcommpro.dll")]
    public static extern int ControlDevice(nint h, int operationid, int param1, int param2, int param3, int param4,
        string options);

    [DllImport("plcommpro.dll")]
    public static extern int PullLastError();

    public OnCardAppearHandler? onCardAppear;

    public delegate void OnBoardDisconnectedHandler(object sender, BoardEventArgs e);

    public OnBoardDisconnectedHandler? onBoardDisconnectedHandler;

    public static int Barrier1Second
    {
        get
        {
            if (_barrier1Second == 0)
                _barrier1Second = TGMTini.GetInstance().ReadInt("barrier1second", 5, "Common");
            return _barrier1Second;
        }
        set
        {
            _barrier1Second = value;
            TGMTini.GetInstance().SaveValue("barrier1second", _barrier1Second, "Common");
        }
    }

    public static int Barrier2Second
    {
        get
        {
            if (_barrier2Second == 0)
                _barrier2Second = TGMTini.GetInstance().ReadInt("barrier2second", 5, "Common");
            return _barrier2Second;
        }
        set
        {
            _barrier2Second = value;
            TGMTini.GetInstance().SaveValue("barrier2second", _barrier2Second, "Common");
        }
    }

    public static PullWrapper GetInstance()
    {
        if (m_instance == null)
            m_instance = new PullWrapper();
        return m_instance;
    }

    /// <summary>
    /// With the defaults, the parameter string carries port=4370,timeout=2000 and an empty passwd.
    /// Returns false both when the native connect fails and when a handle already exists.
    /// </summary>
    public bool ConnectToBoard(string ip, int port = 4370, int timeout = 2000)
    {
        string parameters = string.Format("protocol=TCP,ipaddress={0},port={1},timeout={2},passwd=", ip, port, timeout);
        if (IntPtr.Zero == h)
        {
            h = Connect(parameters);
            if (h != IntPtr.Zero)
            {
                this.timerListen.Enabled = true;
                this.timerListen.Interval = 1000;
                // Removing before adding keeps exactly one subscription after repeated disconnect
                // and connect cycles, so each tick polls only once.
                this.timerListen.Elapsed -= TimerListen_Tick;
                this.timerListen.Elapsed += TimerListen_Tick;
                this.timerListen.Start();
                this.m_connected = true;
                return true;
            }
        }

        return false;
    }

    private void TimerListen_Tick(object sender, EventArgs e)
    {
        if (!this.m_connected)
        {
            return;
        }

        // Fills a 256-byte buffer with one comma-separated record, decodes it with
        // Encoding.Default and reads fields by position: time, serial, device, input type, card,
        // status, PIN.
        int bufferLen = 256;
        byte[] buf = new byte[bufferLen];
        if (IntPtr.Zero != this.h)
        {
            if (GetRTLog(this.h, ref buf[0], bufferLen) >= 0)
            {
                string[] datas = Encoding.Default.GetString(buf).Split(',');

                // A single field means the log held no record, so nothing is raised.
                if (datas.Length == 1) return;
                string datetime = datas[0];
                string sno = datas[1];
                string devID = datas[2];
                string inType = datas[3];
                string cardNumber = datas[4];
                string status = datas[5];
                string PIN = datas[6];
                int doorID = 0;

                // This card value skips the door mapping and raises onCardAppear with only the
                // parsed input type.
                if (cardNumber == "202")
                {
                    BoardEventArgs e1 = new BoardEventArgs(Convert.ToInt32(inType));
                    if (this.onCardAppear != null) this.onCardAppear(this, e1);
                    return;
                }

                // Door mapping: input type 1 gives door 1 for status "0" and door 2 for status
                // "1". Input type 2 gives doors 3 and 4. Any other combination leaves door 0.
                if (inType == "1")
                {
                    if (status == "0")
                    {
                        doorID = 1;
                    }
                    else if (status == "1")
                    {
                        doorID = 2;
                    }
                }

                if (inType == "2")
                {
                    if (status == "0")
                    {
                        doorID = 3;
                    }
                    else if (status == "1")
                    {
                        doorID = 4;
                    }
                }

                // Records whose device field is "0" raise no event.
                if (devID != "0")
                {
                    BoardEventArgs e1 = new BoardEventArgs(devID, doorID);
                    if (this.onCardAppear != null) this.onCardAppear(this, e1);
                    return;
                }
            }
            else
            {
                // A negative return from GetRTLog is treated as a lost connection: the timer
                // stops, the handle is cleared and subscribers are told.
                Disconnect();
                if (this.onBoardDisconnectedHandler != null)
                    this.onBoardDisconnectedHandler(this, new BoardEventArgs("board disconnected", 0));
            }
        }
        else
        {
            this.m_connected = false;
            if (this.onBoardDisconnectedHandler != null)
                this.onBoardDisconnectedHandler(this, new BoardEventArgs("board disconnected", 0));
        }
    }

    public bool Connected => this.m_connected;

    /// <summary>
    /// Does nothing unless the board is marked connected. Clearing the handle lets ConnectToBoard
    /// connect again.
    /// </summary>
    public void Disconnect()
    {
        if (this.m_connected)
        {
            this.timerListen.Stop();
            if (IntPtr.Zero != this.h)
            {
                Disconnect(this.h);
                this.h = IntPtr.Zero;
                this.m_connected = false;
            }
        }
    }

    /// <summary>
    /// Sends doorID as param1, a fixed input type of 1 as param2 and doorstate as param3. Any
    /// non-negative native result counts as success. With no handle it marks the board disconnected
    /// and returns false.
    /// </summary>
    public bool ControlDevice(Operation oper, int doorID = 0, int doorstate = 0)
    {
        int ret = 0;
        int operationid = (int)oper;
        int inputtype = 1;
        if (IntPtr.Zero != this.h)
            ret = ControlDevice(this.h, operationid, doorID, inputtype, doorstate, 0, "");
        else
        {
            this.m_connected = false;
            PullLastError();
            return false;
        }

        return ret >= 0;
    }

    public void OpenRelay(int relayID, int second)
    {
        // The duration goes through the doorstate parameter. For example, OpenRelay(2, 5) sends
        // operation 1 with param1 2 and param3 5. CloseRelay sends 0 in that slot.
        ControlDevice(Operation.Output, relayID, second);
    }

    public void CloseRelay(int relayID)
    {
        ControlDevice(Operation.Output, relayID, 0);
    }
}

internal enum Operation
{
    Output = 1,
    CancelAlarm = 2,
    RestartDevice = 3
}
