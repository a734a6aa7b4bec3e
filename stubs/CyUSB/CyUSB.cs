// Stand-in for the Cypress USB library and the FX3 EDID emulator board behind it.
//
// It is written only from what the EDID emulator application calls. It simulates exactly one
// attached board per process (static state), however many device lists are built. Setting the
// environment variable EDID_EMULATOR_NO_BOARD to 1 means no board is attached. Tests can use
// USBDeviceList.SimulateRemove / SimulateAttach and Board.Reset, and SimulateAttachOther /
// SimulateRemoveOther for one other device on the same driver: an FX3 controller in its
// bootloader (product ID 0x00F3), listed after the board, that answers none of the board's
// requests.

using System;
using System.Collections.Generic;
using System.IO;

namespace CyUSB
{
    /// <summary>Memory a firmware image is written to.</summary>
    public enum FX3_FWDWNLOAD_MEDIA_TYPE
    {
        /// <summary>The controller's RAM.</summary>
        RAM,
        /// <summary>An I2C EEPROM.</summary>
        I2CE2PROM,
        /// <summary>An SPI flash.</summary>
        SPIFLASH
    }

    /// <summary>Result of a firmware download.</summary>
    public enum FX3_FWDWNLOAD_ERROR_CODE
    {
        /// <summary>The image was accepted.</summary>
        SUCCESS = 0,
        /// <summary>The image could not be read or the board is not attached.</summary>
        FAILED
    }

    /// <summary>
    /// The simulated board's state, shared by the whole process.
    /// </summary>
    public static class Board
    {
        /// <summary>Product ID the board reports.</summary>
        internal const ushort ProductId = 0x4720;

        /// <summary>Product ID of the other device: an FX3 controller running its bootloader.</summary>
        internal const ushort OtherProductId = 0x00F3;

        /// <summary>I2C device address of the SCDC registers.</summary>
        internal const ushort ScdcDeviceAddress = 0x04;

        /// <summary>Size of one slot in the reply to request 0xBE.</summary>
        internal const int CommandSlotSize = 40;

        /// <summary>
        /// Offset of the captured data inside a 0xBE slot. Kept in step with
        /// SCDC_Command_Selection_Window.GetDataOffset in the application, which returns 5.
        /// </summary>
        internal const int CommandDataOffset = 5;

        /// <summary>Lock for all the state below.</summary>
        internal static readonly object SyncRoot = new object();

        /// <summary>The one device object every list hands out.</summary>
        internal static readonly CyFX3Device Device = new CyFX3Device(ProductId);

        /// <summary>The other device, listed after the board while it is attached.</summary>
        internal static readonly CyFX3Device OtherDevice = new CyFX3Device(OtherProductId);

        private static readonly Dictionary<ushort, byte[]> m_memories = new Dictionary<ushort, byte[]>();
        private static readonly List<KeyValuePair<byte, int>> m_commands = new List<KeyValuePair<byte, int>>();
        private static bool? m_attachedOverride;
        private static bool m_otherAttached;
        private static bool m_hotPlugOn;
        private static bool m_sourceMode;

        /// <summary>
        /// Puts the board back to its power-on state: all I2C memories zeroed, no stored
        /// commands, hot plug off, sink mode, attachment taken from the environment again and
        /// the other device not attached.
        /// </summary>
        public static void Reset()
        {
            lock (SyncRoot)
            {
                m_memories.Clear();
                m_commands.Clear();
                m_attachedOverride = null;
                m_otherAttached = false;
                m_hotPlugOn = false;
                m_sourceMode = false;
            }
        }

        /// <summary>
        /// True when the board is attached: the last SimulateAttach/SimulateRemove decides, and
        /// before either is called, EDID_EMULATOR_NO_BOARD=1 means not attached.
        /// </summary>
        internal static bool IsAttached
        {
            get
            {
                lock (SyncRoot)
                {
                    if (m_attachedOverride.HasValue)
                    {
                        return m_attachedOverride.Value;
                    }
                    return Environment.GetEnvironmentVariable("EDID_EMULATOR_NO_BOARD") != "1";
                }
            }
        }

        /// <summary>Sets the attachment state; returns true if it changed.</summary>
        internal static bool SetAttached(bool attached)
        {
            lock (SyncRoot)
            {
                bool changed = IsAttached != attached;
                m_attachedOverride = attached;
                return changed;
            }
        }

        /// <summary>Sets the other device's attachment state; returns true if it changed.</summary>
        internal static bool SetOtherAttached(bool attached)
        {
            lock (SyncRoot)
            {
                bool changed = m_otherAttached != attached;
                m_otherAttached = attached;
                return changed;
            }
        }

        /// <summary>The attached devices in list order: the board, then the other device.</summary>
        internal static List<USBDevice> AttachedDevices()
        {
            lock (SyncRoot)
            {
                List<USBDevice> devices = new List<USBDevice>();
                if (IsAttached)
                {
                    devices.Add(Device);
                }
                if (m_otherAttached)
                {
                    devices.Add(OtherDevice);
                }
                return devices;
            }
        }

        /// <summary>Carries out one vendor request on the board's state.</summary>
        internal static bool Execute(byte reqCode, ushort value, ushort index, byte direction, byte[] buf, ref int len)
        {
            lock (SyncRoot)
            {
                int room = (buf == null || len < 0) ? -1 : Math.Min(len, buf.Length);
                len = 0;
                bool hostToDevice = reqCode == 0xBA || reqCode == 0xBF;
                if (room < 0 || !IsAttached || direction != (hostToDevice ? 0x00 : 0x80))
                {
                    return false;
                }

                switch (reqCode)
                {
                    case 0xBA:
                        {
                            byte[] mem = Memory(value);
                            len = Math.Min(room, mem.Length - index);
                            Array.Copy(buf, 0, mem, index, len);
                            return true;
                        }
                    case 0xBB:
                        {
                            byte[] mem = Memory(value);
                            len = Math.Min(room, mem.Length - index);
                            Array.Copy(mem, index, buf, 0, len);
                            return true;
                        }
                    case 0xBC:
                        m_hotPlugOn = index != 0;
                        return Reply(new byte[] { (byte)(m_hotPlugOn ? 1 : 0) }, buf, room, ref len);
                    case 0xBD:
                        return Reply(new byte[] { (byte)(m_hotPlugOn ? 1 : 0) }, buf, room, ref len);
                    case 0xC0:
                    case 0xC1:
                    case 0xC2:
                        if (reqCode != 0xC2)
                        {
                            m_sourceMode = reqCode == 0xC0;
                        }
                        // Byte 1: a device under test is always connected.
                        return Reply(new byte[] { (byte)(m_sourceMode ? 1 : 0), 1 }, buf, room, ref len);
                    case 0xB0:
                        // The caller reads 9 bytes and drops the last, leaving 8 characters.
                        return Reply(new byte[] { (byte)'E', (byte)'M', (byte)'U', (byte)'1', (byte)'.', (byte)'0', (byte)'.', (byte)'2', 0 }, buf, room, ref len);
                    case 0xBF:
                        // 6 bytes a command: 4-byte little-endian delay, command (bit 7 set), pad.
                        if (room == 0 || room % 6 != 0)
                        {
                            return false;
                        }
                        m_commands.Clear();
                        for (int i = 0; i < room; i += 6)
                        {
                            int delay = buf[i] | (buf[i + 1] << 8) | (buf[i + 2] << 16) | (buf[i + 3] << 24);
                            m_commands.Add(new KeyValuePair<byte, int>(buf[i + 4], delay));
                        }
                        len = room;
                        return true;
                    case 0xBE:
                        {
                            byte[] reply = new byte[m_commands.Count * CommandSlotSize];
                            byte[] scdc = Memory(ScdcDeviceAddress);
                            for (int i = 0; i < m_commands.Count; i++)
                            {
                                int slot = i * CommandSlotSize;
                                byte command = m_commands[i].Key;
                                int delay = m_commands[i].Value;
                                reply[slot] = command;
                                reply[slot + 1] = (byte)delay;
                                reply[slot + 2] = (byte)(delay >> 8);
                                reply[slot + 3] = (byte)(delay >> 16);
                                reply[slot + 4] = (byte)(delay >> 24);
                                Array.Copy(scdc, command & 0x7F, reply, slot + CommandDataOffset, CommandSlotSize - CommandDataOffset);
                            }
                            return Reply(reply, buf, room, ref len);
                        }
                    default:
                        return false;
                }
            }
        }

        /// <summary>The 64 KiB memory behind one I2C device address, created zeroed.</summary>
        private static byte[] Memory(ushort deviceAddress)
        {
            byte[] mem;
            if (!m_memories.TryGetValue(deviceAddress, out mem))
            {
                mem = new byte[0x10000];
                m_memories.Add(deviceAddress, mem);
            }
            return mem;
        }

        /// <summary>Copies as much of a reply as the caller's buffer holds.</summary>
        private static bool Reply(byte[] reply, byte[] buf, int room, ref int len)
        {
            len = Math.Min(room, reply.Length);
            Array.Copy(reply, buf, len);
            return true;
        }
    }

    /// <summary>Arguments of the DeviceAttached and DeviceRemoved events.</summary>
    public class USBEventArgs : EventArgs
    {
        /// <summary>Creates the arguments for a device.</summary>
        internal USBEventArgs(USBDevice device)
        {
            Device = device;
            FriendlyName = device.FriendlyName;
        }

        /// <summary>Friendly name of the device.</summary>
        public string FriendlyName { get; private set; }

        /// <summary>The device attached or removed.</summary>
        public USBDevice Device { get; private set; }
    }

    /// <summary>The attached devices: the simulated board, or nothing.</summary>
    public class USBDeviceList
    {
        private static readonly List<WeakReference<USBDeviceList>> m_lists = new List<WeakReference<USBDeviceList>>();

        /// <summary>Builds a list; the mask is accepted and not used.</summary>
        public USBDeviceList(byte mask)
        {
            lock (m_lists)
            {
                m_lists.RemoveAll(r => { USBDeviceList l; return !r.TryGetTarget(out l); });
                m_lists.Add(new WeakReference<USBDeviceList>(this));
            }
        }

        /// <summary>Raised when the board is attached.</summary>
        public event EventHandler DeviceAttached;

        /// <summary>Raised when the board is removed.</summary>
        public event EventHandler DeviceRemoved;

        /// <summary>The number of attached devices.</summary>
        public int Count
        {
            get { return Board.AttachedDevices().Count; }
        }

        /// <summary>The device at a position, or null outside the list.</summary>
        public USBDevice this[int index]
        {
            get
            {
                List<USBDevice> devices = Board.AttachedDevices();
                return (index >= 0 && index < devices.Count) ? devices[index] : null;
            }
        }

        /// <summary>Stops this list from raising events.</summary>
        public void Dispose()
        {
            lock (m_lists)
            {
                m_lists.RemoveAll(r => { USBDeviceList l; return !r.TryGetTarget(out l) || l == this; });
            }
        }

        /// <summary>
        /// Test hook: attaches the board and raises DeviceAttached on every live list (only if
        /// it was not attached).
        /// </summary>
        public static void SimulateAttach()
        {
            if (Board.SetAttached(true))
            {
                Raise(true, Board.Device);
            }
        }

        /// <summary>
        /// Test hook: removes the board and raises DeviceRemoved on every live list (only if it
        /// was attached).
        /// </summary>
        public static void SimulateRemove()
        {
            if (Board.SetAttached(false))
            {
                Raise(false, Board.Device);
            }
        }

        /// <summary>Test hook: attaches the other device, raising DeviceAttached as for the board.</summary>
        public static void SimulateAttachOther()
        {
            if (Board.SetOtherAttached(true))
            {
                Raise(true, Board.OtherDevice);
            }
        }

        /// <summary>Test hook: removes the other device, raising DeviceRemoved as for the board.</summary>
        public static void SimulateRemoveOther()
        {
            if (Board.SetOtherAttached(false))
            {
                Raise(false, Board.OtherDevice);
            }
        }

        private static void Raise(bool attached, USBDevice device)
        {
            foreach (USBDeviceList list in LiveLists())
            {
                EventHandler handler = attached ? list.DeviceAttached : list.DeviceRemoved;
                if (handler != null)
                {
                    handler(list, new USBEventArgs(device));
                }
            }
        }

        private static List<USBDeviceList> LiveLists()
        {
            List<USBDeviceList> result = new List<USBDeviceList>();
            lock (m_lists)
            {
                foreach (WeakReference<USBDeviceList> reference in m_lists)
                {
                    USBDeviceList list;
                    if (reference.TryGetTarget(out list))
                    {
                        result.Add(list);
                    }
                }
            }
            return result;
        }
    }

    /// <summary>A USB device.</summary>
    public class USBDevice
    {
        private readonly ushort m_productId;

        /// <summary>Creates a device identity with its product ID.</summary>
        internal USBDevice(ushort productId)
        {
            m_productId = productId;
        }

        /// <summary>Name shown to the user.</summary>
        public string FriendlyName
        {
            get { return m_productId == Board.ProductId ? "FX3 EDID Emulator" : "FX3 Bootloader Device"; }
        }

        /// <summary>Name of the driver the device is bound to.</summary>
        public string DriverName
        {
            get { return "CYUSB3"; }
        }

        /// <summary>USB product ID.</summary>
        public ushort ProductID
        {
            get { return m_productId; }
        }
    }

    /// <summary>A USB device with endpoints.</summary>
    public class CyUSBDevice : USBDevice
    {
        private readonly CyUSBEndPoint[] m_endPoints;

        /// <summary>Creates the device with its control endpoint.</summary>
        internal CyUSBDevice(ushort productId)
            : base(productId)
        {
            m_endPoints = new CyUSBEndPoint[] { new CyControlEndPoint(productId == Board.ProductId) };
        }

        /// <summary>The endpoints; index 0 is the control endpoint.</summary>
        public CyUSBEndPoint[] EndPoints
        {
            get { return m_endPoints; }
        }

        /// <summary>Number of endpoints (1).</summary>
        public int EndPointCount
        {
            get { return m_endPoints.Length; }
        }
    }

    /// <summary>An FX3 USB controller: the EDID emulator board's, or the other device's.</summary>
    public class CyFX3Device : CyUSBDevice
    {
        /// <summary>Creates a controller with its product ID.</summary>
        internal CyFX3Device(ushort productId)
            : base(productId)
        {
        }

        /// <summary>Always true: both controllers accept firmware downloads.</summary>
        public bool IsBootLoaderRunning()
        {
            return true;
        }

        /// <summary>
        /// Reads a firmware image. FAILED when the path is null, the file is missing, unreadable
        /// or empty, or the device is not attached, and on the other device for any media but RAM
        /// (its bootloader can't program a flash); otherwise SUCCESS.
        /// </summary>
        public FX3_FWDWNLOAD_ERROR_CODE DownloadFw(string path, FX3_FWDWNLOAD_MEDIA_TYPE media)
        {
            if (path == null || !Board.AttachedDevices().Contains(this)
                || (ProductID != Board.ProductId && media != FX3_FWDWNLOAD_MEDIA_TYPE.RAM))
            {
                return FX3_FWDWNLOAD_ERROR_CODE.FAILED;
            }
            try
            {
                return File.ReadAllBytes(path).Length > 0 ? FX3_FWDWNLOAD_ERROR_CODE.SUCCESS : FX3_FWDWNLOAD_ERROR_CODE.FAILED;
            }
            catch (Exception)
            {
                return FX3_FWDWNLOAD_ERROR_CODE.FAILED;
            }
        }

        /// <summary>Name of a result code, e.g. "SUCCESS" or "FAILED".</summary>
        public string GetFwErrorString(FX3_FWDWNLOAD_ERROR_CODE code)
        {
            return Enum.IsDefined(typeof(FX3_FWDWNLOAD_ERROR_CODE), code) ? code.ToString() : "UNKNOWN";
        }
    }

    /// <summary>A USB endpoint.</summary>
    public class CyUSBEndPoint
    {
        /// <summary>Creates an endpoint.</summary>
        internal CyUSBEndPoint()
        {
        }
    }

    /// <summary>The control endpoint that carries the board's vendor requests.</summary>
    public class CyControlEndPoint : CyUSBEndPoint
    {
        private readonly bool m_onBoard;

        /// <summary>Creates the control endpoint, of the board or of the other device.</summary>
        internal CyControlEndPoint(bool onBoard)
        {
            m_onBoard = onBoard;
        }

        /// <summary>Vendor request code.</summary>
        public byte ReqCode { get; set; }

        /// <summary>Request value (I2C device address for 0xBA/0xBB).</summary>
        public ushort Value { get; set; }

        /// <summary>Request index (register address for 0xBA/0xBB, hot plug on/off for 0xBC).</summary>
        public ushort Index { get; set; }

        /// <summary>0x00 host-to-device, 0x80 device-to-host.</summary>
        public byte Direction { get; set; }

        /// <summary>
        /// Carries out the current request on the board. len is the count asked for and, on
        /// return, the count moved. False for an unknown request, a direction that does not fit
        /// the request, a detached board, or any request on the other device.
        /// </summary>
        public bool XferData(ref byte[] buf, ref int len)
        {
            if (!m_onBoard)
            {
                len = 0;
                return false;
            }
            return Board.Execute(ReqCode, Value, Index, Direction, buf, ref len);
        }
    }

    /// <summary>A HID device (declared by the application, not used).</summary>
    public class CyHidDevice
    {
    }

    /// <summary>A HID report (declared by the application, not used).</summary>
    public class CyHidReport
    {
    }

    /// <summary>A recorded transfer (constructed by the application, not used).</summary>
    public class TTransaction
    {
    }
}
