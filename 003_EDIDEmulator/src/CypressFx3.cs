/*
 * Drives one Cypress FX3 USB device with product ID 0x4720 by sending vendor requests over its
 * control endpoint. The device list, chosen device, endpoint, status text and Connected flag are
 * static, so every instance shares them. Initialize runs from the constructor: it enumerates
 * devices, hooks the attach and remove events, and takes endpoint 0 of the first match. Those two
 * handlers later update the same fields and report to EdidControl.UpdateDeviceStatus. Each command
 * method casts the stored endpoint to CyControlEndPoint, sets request code, Value, Index and
 * Direction, then calls XferData; while the endpoint is null it does no transfer.
 */
using CyUSB;
using System;
using System.Collections.Generic;

namespace EDIDEmulator {
    public class CypressFx3 {
        /// <summary>
        /// Becomes Connected when a matching device is found or attached, and Disconnected when
        /// that device is removed. It is passed to EdidControl.UpdateDeviceStatus on those changes,
        /// except for an attach with no endpoints.
        /// </summary>
        public static EDIDConnectionStatus m_USBConnectionStatus;
        public static USBDeviceList m_USBDevices;
        public static CyUSBDevice m_CyUSBDevice;
        public static String Status;
        /// <summary>
        /// Endpoint 0 of the current device, or null when none is held. Every command method skips
        /// its transfer while this is null.
        /// </summary>
        static CyUSBEndPoint m_EndPoint;
        public static bool Connected;

        public delegate void USBDeviceAction(String myString);

        /// <summary>
        /// Because the fields are static, constructing another instance resets Connected and Status
        /// for all instances. Status keeps "Not Connected" when Initialize finds no match, since
        /// only a match changes it. The bool that Initialize returns is discarded here.
        /// </summary>
        public CypressFx3() {
            Connected = false;
            Status = "Not Connected";
            // Each construction calls Initialize again, which replaces the device list and its
            // handlers.
            Initialize();
        }

        /// <summary>
        /// Returns true whenever enumeration finishes without an exception, even if no device
        /// matched, so callers must check Connected for the outcome. An exception is logged and
        /// gives false.
        /// </summary>
        public static bool Initialize() {
            bool result = true;
            try
            {
                // The previous list is let go, so its handlers do not fire as well.
                if (m_USBDevices != null)
                {
                    m_USBDevices.DeviceAttached -= usbDevices_DeviceAttached;
                    m_USBDevices.DeviceRemoved -= usbDevices_DeviceRemoved;
                    m_USBDevices.Dispose();
                }
                m_USBDevices = new USBDeviceList(1);
                m_USBDevices.DeviceAttached += new System.EventHandler(usbDevices_DeviceAttached);
                m_USBDevices.DeviceRemoved += new System.EventHandler(usbDevices_DeviceRemoved);

                // Stops at the first FX3 device with product ID 0x4720. If nothing matches,
                // m_CyUSBDevice is left null.
                m_CyUSBDevice = null;
                for (int i = 0; i < m_USBDevices.Count; i++)
                {
                    m_CyUSBDevice = m_USBDevices[i] as CyFX3Device;
                    if ((m_CyUSBDevice != null) && (m_CyUSBDevice.ProductID == 0x4720))
                    {
                        break;
                    }
                    // Clearing here stops a non-matching FX3 device from staying in m_CyUSBDevice
                    // when the loop runs out. For example, with one FX3 device of another product
                    // ID, the loop ends with null.
                    m_CyUSBDevice = null;
                }

                if (m_CyUSBDevice != null)
                {
                    m_USBConnectionStatus = EDIDConnectionStatus.Connected;
                    Status = m_CyUSBDevice.FriendlyName + " connected.";
                    // In CyUSB, EndPoints[0] is the control endpoint. Every command method relies
                    // on casting it to CyControlEndPoint.
                    m_EndPoint = m_CyUSBDevice.EndPoints[0];
                    Connected = true;
                    EdidControl.UpdateDeviceStatus(m_USBConnectionStatus);
                }
                else
                {
                    Connected = false;
                    // With the endpoint null, later command calls return their default results
                    // without transferring.
                    m_EndPoint = null;
                }

                return result;

            }
            // Catch any possible exceptions here
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("Initialize() :" + ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Sends vendor request 0xBF from host to device, with Value and Index zero. XferData takes
        /// the count by ref, but the parameter itself is by value, so the caller never sees how
        /// many bytes were sent. Returns the XferData result, or false when there is no control
        /// endpoint.
        /// </summary>
        public bool SCDCS_Send_Command(byte[] data, int numberOfBytesWritten)
        {
            bool status = false;
            var ep0 = m_EndPoint as CyControlEndPoint;

            if (ep0 != null)
            {
                ep0.ReqCode = 0xBF;   // Firmware Command To Send
                ep0.Value = 0x0000;    // NULL
                ep0.Index = 0x0000;    // NULL
                ep0.Direction = 0x00;
                status = ep0.XferData(ref data, ref numberOfBytesWritten);
            }

            return status;
        }

        /// <summary>
        /// Reads vendor request 0xBE from device to host. The buffer is allocated at the requested
        /// size before the endpoint check, so the caller always gets an array, zero-filled when
        /// there is no endpoint. After a transfer, numberOfBytesToRead holds the count XferData
        /// reports. Example: asking for 16 bytes gives a 16-byte array.
        /// </summary>
        public bool SCDCS_Read_Command_Data(ref int numberOfBytesToRead, out byte[] data)
        {
            bool status = false;
            data = new byte[numberOfBytesToRead];

            var ep0 = m_EndPoint as CyControlEndPoint;

            if (ep0 != null)
            {
                ep0.ReqCode = 0xBE;   // Firmware Command To Send
                ep0.Value = 0x0000;    // NULL
                ep0.Index = 0x0000;    // NULL
                ep0.Direction = 0x80;
                status = ep0.XferData(ref data, ref numberOfBytesToRead);
            }

            return status;
        }

        /// <summary>
        /// Sends vendor request 0xBA from host to device. Value carries the device address byte and
        /// Index the 16-bit start address, both passed on unchanged. As in SCDCS_Send_Command, the
        /// written count is not returned.
        /// </summary>
        public bool WriteI2C(byte devAddress, ushort startAddress, byte[] data, int numberOfBytesWritten)
        {
            bool status = false;

            var ep0 = m_EndPoint as CyControlEndPoint;

            if (ep0 != null)
            {
                ep0.ReqCode = 0xBA;   // Firmware Command To Send
                ep0.Value = devAddress;
                ep0.Index = startAddress;
                ep0.Direction = 0x00;
                status = ep0.XferData(ref data, ref numberOfBytesWritten);
            }

            return status;
        }

        /// <summary>
        /// Reads vendor request 0xBB from device to host, using Value and Index the same way as
        /// WriteI2C. The buffer is sized and returned as in SCDCS_Read_Command_Data.
        /// </summary>
        public bool ReadI2C(byte devAddress, ushort startAddress, ref int numberOfBytesToRead, out byte[] data)
        {
            bool status = false;
            data = new byte[numberOfBytesToRead];

            var ep0 = m_EndPoint as CyControlEndPoint;

            if (ep0 != null)
            {
                ep0.ReqCode = 0xBB;   // Firmware Command To Send
                ep0.Value = devAddress;
                ep0.Index = startAddress;   
                ep0.Direction = 0x80;
                status = ep0.XferData(ref data, ref numberOfBytesToRead);
            }
            return status;
        }

        /// <summary>
        /// duration is not used. Reads two bytes with request 0xBC, Value 0x00FF and Index 1. The
        /// first-byte test replaces the XferData result, so true means only that data[0] came back
        /// as 0x01. An exception thrown by the transfer is logged and leaves false.
        /// </summary>
        public bool SetHPDOn(int duration)
        {
            bool status = false;

            try
            {
                int numberOfBytesToRead = 2;
                var ep0 = m_EndPoint as CyControlEndPoint;
                byte[] data = new byte[numberOfBytesToRead];

                if (ep0 != null)
                {
                    ep0.ReqCode = 0xBC;   // Firmware Command To Send
                    ep0.Value = 0x00FF;
                    ep0.Index = 0x0001;
                    ep0.Direction = 0x80;
                    status = ep0.XferData(ref data, ref numberOfBytesToRead);
                    if (data[0] == 0x01)
                    {
                        status = true;
                    }
                    else
                    {
                        status = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("SetHPDON() :" + ex.ToString());
            }

            return status;
        }

        /// <summary>
        /// duration is not used. Same request as SetHPDOn with Index 0; success means the transfer
        /// went through and the first byte is 0x00.
        /// </summary>
        public bool SetHPDOFF(int duration)
        {
            bool status = false;

            try
            {
                int numberOfBytesToRead = 2;
                var ep0 = m_EndPoint as CyControlEndPoint;
                byte[] data = new byte[numberOfBytesToRead];

                if (ep0 != null)
                {
                    ep0.ReqCode = 0xBC;   // Firmware Command To Send
                    ep0.Value = 0x00FF;
                    ep0.Index = 0x0000;
                    ep0.Direction = 0x80;
                    status = ep0.XferData(ref data, ref numberOfBytesToRead);

                    // The buffer starts zeroed, so without the status check a failed transfer
                    // would count as success here.
                    if (status && (data[0] == 0x00))
                    {
                        status = true;
                    }
                    else
                    {
                        status = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("SetHPDOFF() :" + ex.ToString());
            }

            return status;
        }

        /// <summary>
        /// Request 0xB0 reads nine bytes. Each byte becomes one char and the last char is dropped,
        /// so nine bytes give an eight-character string. The returned Mode is always
        /// SinkTestingMode, and firmwareVersion stays empty when there is no control endpoint.
        /// </summary>
        public Mode GetFirmwareVersion(out string firmwareVersion)
        {
            firmwareVersion = "";
            Mode device_mode = Mode.SinkTestingMode;
            try
            {
                int numberOfBytesToRead = 9;
                var ep0 = m_EndPoint as CyControlEndPoint;
                byte[] data = new byte[numberOfBytesToRead];

                if (ep0 != null)
                {
                    ep0.ReqCode = 0xB0;   // Firmware Command To Send
                    ep0.Value = 0x0000;
                    ep0.Index = 0x0000;   
                    ep0.Direction = 0x80;
                    ep0.XferData(ref data, ref numberOfBytesToRead);
                    for (int count = 0; count < data.Length; count++)
                    {
                        firmwareVersion = firmwareVersion + Convert.ToChar(data[count]).ToString();
                    }
                    firmwareVersion = firmwareVersion.Remove(firmwareVersion.Length - 1);
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("GetDeviceMode(out bool DUTConnectionStatus) :" + ex.ToString());
            }
            return device_mode;
        }

        /// <summary>
        /// Request 0xC2 reads two bytes. If data[0] is 0x01 the result is SourceTestingMode,
        /// otherwise SinkTestingMode; if data[1] is 0x01, DUTConnectionStatus is true. The transfer
        /// result is not checked, so a failed read leaves the zeroed buffer and reports
        /// SinkTestingMode with false. That matches the result for no endpoint or a logged
        /// exception.
        /// </summary>
        public Mode GetDeviceMode(out bool DUTConnectionStatus)
        {
            DUTConnectionStatus = false;
            Mode device_mode = Mode.SinkTestingMode;
            try
            {
                DUTConnectionStatus = false;
                int numberOfBytesToRead = 2;
                var ep0 = m_EndPoint as CyControlEndPoint;
                byte[] data = new byte[numberOfBytesToRead];

                if (ep0 != null)
                {
                    ep0.ReqCode = 0xC2;   // Firmware Command To Send
                    ep0.Value = 0x0000;    // NULL
                    ep0.Index = 0x0000;    // NULL
                    ep0.Direction = 0x80;
                    ep0.XferData(ref data, ref numberOfBytesToRead);

                    if (data[0] == 0x01)
                    {
                        device_mode = Mode.SourceTestingMode;
                    }
                    else
                    {
                        device_mode = Mode.SinkTestingMode;
                    }

                    if (data[1] == 0x01)
                    {
                        DUTConnectionStatus = true;
                    }
                    else
                    {
                        DUTConnectionStatus = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ModuleHelper.DebugLoggerWrite("GetDeviceMode(out bool DUTConnectionStatus) :" + ex.ToString());
            }

            return device_mode;

        }


        /// <summary>
        /// Request 0xC0; the reply is decoded exactly as in GetDeviceMode. Mode.Unknown comes back
        /// only when there is no control endpoint. There is no catch, so exceptions reach the
        /// caller.
        /// </summary>
        public Mode SetSourceMode(out bool DUTConnectionStatus)
        {
            DUTConnectionStatus = false;
            Mode device_mode = Mode.Unknown;
            int numberOfBytesToRead = 2;
            var ep0 = m_EndPoint as CyControlEndPoint;
            byte[] data = new byte[numberOfBytesToRead];

            if (ep0 != null)
            {
                ep0.ReqCode = 0xC0;   // Firmware Command To Send
                ep0.Value = 0x0000;    // NULL
                ep0.Index = 0x0000;    // NULL
                ep0.Direction = 0x80;
                ep0.XferData(ref data, ref numberOfBytesToRead);
                if (data[0] == 0x01)
                {
                    device_mode = Mode.SourceTestingMode;
                }
                else
                {
                    device_mode = Mode.SinkTestingMode;
                }
                if (data[1] == 0x01)
                {
                    DUTConnectionStatus = true;
                }
                else
                {
                    DUTConnectionStatus = false;
                }
            }
            return device_mode;
        }

        /// <summary>
        /// Request 0xC1; otherwise the same as SetSourceMode, including Unknown when there is no
        /// endpoint and no catch.
        /// </summary>
        public Mode SetSinkMode(out bool DUTConnectionStatus)
        {
            DUTConnectionStatus = false;
            Mode device_mode = Mode.Unknown;
            int numberOfBytesToRead = 2;
            var ep0 = m_EndPoint as CyControlEndPoint;
            byte[] data = new byte[numberOfBytesToRead];

            if (ep0 != null)
            {
                ep0.ReqCode = 0xC1;   // Firmware Command To Send
                ep0.Value = 0x0000;    // NULL
                ep0.Index = 0x0000;    // NULL
                ep0.Direction = 0x80;
                ep0.XferData(ref data, ref numberOfBytesToRead);

                if (data[0] == 0x01)
                {
                    device_mode = Mode.SourceTestingMode;
                }
                else
                {
                    device_mode = Mode.SinkTestingMode;
                }

                if (data[1] == 0x01)
                {
                    DUTConnectionStatus = true;
                }
                else
                {
                    DUTConnectionStatus = false;
                }
            }
            return device_mode;
        }

        /// <summary>
        /// duration is not used. Request 0xBD with Value 0x00FF and Index 0 reads two bytes.
        /// Returns true only when data[0] is 0x01, and false when there is no control endpoint.
        /// Exceptions are not caught.
        /// </summary>
        public bool GetHotPlugValue(int duration)
        {
            bool status = false;
            int numberOfBytesToRead = 2;
            var ep0 = m_EndPoint as CyControlEndPoint;
            byte[] data = new byte[numberOfBytesToRead];

            if (ep0 != null)
            {
                ep0.ReqCode = 0xBD;   // Firmware Command To Send
                ep0.Value = 0x00FF;
                ep0.Index = 0x0000;
                ep0.Direction = 0x80;

                status = ep0.XferData(ref data, ref numberOfBytesToRead);

                if (data[0] == 0x01)
                {
                    status = true;
                }
                else
                {
                    status = false;
                }
                return status;
            }
            return false;
        }

        /// <summary>
        /// These getters hand out the shared static objects. The endpoint is null before a match
        /// and after removal, while the removal handler does not clear the device field.
        /// </summary>
        public CyUSBDevice GetUsbDeviceObject()
        {
            return m_CyUSBDevice;
        }

        public USBDeviceList GetUsbDeviceListObject()
        {
            return m_USBDevices;
        }

        public CyUSBEndPoint GetUsbControlEndPoint()
        {
            return m_EndPoint;
        }

        /// <summary>
        /// Assumes e is a USBEventArgs; otherwise the cast gives null and the next line throws.
        /// There is no catch here. Only the removal of the device in use disconnects.
        /// </summary>
        static void usbDevices_DeviceRemoved(object sender, EventArgs e)
        {
            USBEventArgs usbeventargs = e as USBEventArgs;
            // This is a reference comparison with the held device, so removing any other device
            // leaves the state untouched.
            if (usbeventargs.Device != m_CyUSBDevice)
            {
                return;
            }
            m_USBConnectionStatus = EDIDConnectionStatus.Disconnected;

            Status = usbeventargs.FriendlyName + " Not Connected.";
            m_EndPoint = null;
            Connected = false;
            EdidControl.UpdateDeviceStatus(m_USBConnectionStatus);
        }

        /// <summary>
        /// A matching attach replaces the held device even when one is already connected. Any
        /// exception, including the one from a failed event-args cast, is swallowed without
        /// logging.
        /// </summary>
        static void usbDevices_DeviceAttached(object sender, EventArgs e)
        {
            try
            {
                USBEventArgs usbeventargs = e as USBEventArgs;
                // Only an FX3 device with product ID 0x4720 is taken, as in Initialize.
                CyFX3Device device = usbeventargs.Device as CyFX3Device;
                if ((device == null) || (device.ProductID != 0x4720))
                {
                    return;
                }
                m_USBConnectionStatus = EDIDConnectionStatus.Connected;

                Status = usbeventargs.Device.FriendlyName + " connected.";

                m_CyUSBDevice = device;

                // The status fields change before this check. A device with no endpoints is
                // therefore stored and shown as "connected" in Status, while Connected stays false
                // and EdidControl is not told.
                if (m_CyUSBDevice.EndPointCount >= 1)
                {
                    m_EndPoint = m_CyUSBDevice.EndPoints[0];
                    Connected = true;
                    EdidControl.UpdateDeviceStatus(m_USBConnectionStatus);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
