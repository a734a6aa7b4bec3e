using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Linq;
using DevComponents.DotNetBar.SuperGrid;
using System.Threading;
using CyUSB;

namespace EDIDEmulator
{
    public class EDIDSubElement : IEdidSubElement
    {
        protected string m_Value;
        protected ValueEditOption m_ValueEditorType;
        protected Dictionary<string, byte> m_Options;
        protected int m_TagIndex;
        protected string m_ElementName;

        /// <summary>
        /// Byte Data is used only in case of Online Mode and will add the location of the Byte in the device memory
        /// </summary>
        public List<ByteData> m_Data;
        public List<ByteData> Data
        {
            get
            {
                
                return this.m_Data;
            }

        }

        public int TagIndex
        {
            get
            {
                return m_TagIndex;
            }
            set
            {
                this.m_TagIndex = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="subElement">SubElement whoes behaviour and attribute is to be replicated over here</param>
        public EDIDSubElement(IEdidSubElement subElement)
        {
            // Each new sub-element takes the next value of the shared Edid counter, so tag indices
            // are unique only in creation order and are not thread-safe.
            m_TagIndex = Edid.m_TagIndex++;
            m_Value = subElement.Value;
            m_ElementName = subElement.Name;
            m_ValueEditorType = subElement.Type;
            // The options are copied into a new dictionary, so later changes to the source's
            // dictionary do not reach this instance. The address list is copied the same way.
            m_Options = new Dictionary<string, byte>(subElement.Options);
            m_Data = new List<ByteData>(subElement.Data);
        }

        public EDIDSubElement()
        {
            m_TagIndex = Edid.m_TagIndex++;
            m_Value = "";
            m_ElementName = "";
            m_ValueEditorType = ValueEditOption.VARIABLE;
            m_Options = new Dictionary<string, byte>();
            m_Data = new List<ByteData>();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="subElementName">Name of the SubElement</param>
        /// <param name="data">An list of address location in the EDID ROM where this data resides in</param>
        public EDIDSubElement(string subElementName, List<ByteData> data, ValueEditOption editorType = ValueEditOption.VARIABLE, Dictionary<string, byte> elemetFixedValues = null)
        {
            m_TagIndex = Edid.m_TagIndex++;
            m_ElementName = subElementName;
            m_ValueEditorType = editorType;
            m_Data = data;
            if (elemetFixedValues != null)
            {
                m_Options = new Dictionary<string, byte>(elemetFixedValues);
            }
            m_Value = "";
            // Reading memory here needs m_Data to be non-null; for FIXED_LIST it also needs
            // m_Options, which stays null when no fixed values are passed.
            UpdateFromSnapMemory();
        }

        /// <summary>
        /// Name of the SubElement
        /// </summary>
        public string Name
        {
            get
            {
                return m_ElementName;
            }

            set
            {
                m_ElementName = value;
            }
        }

        /// <summary>
        /// Value of the SubElement
        /// </summary>
        public string Value
        {
            get
            {
                // Every read goes back to memory first, so a string assigned through the setter is
                // overwritten on the next get when the sub-element has addresses.
                UpdateFromSnapMemory();
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// If the ValueEditorType is FIXED_LIST then this will represent the corresponding value
        /// </summary>
        public Dictionary<string, byte> Options
        {
            get
            {
                return m_Options;
            }
        }
        public ValueEditOption Type
        {
            get
            {
                return m_ValueEditorType;
            }
        }

        /// <summary>
        /// Update the stored value of the SubElement. This call is not saved in the profile 
        /// automatically. It has to be called explicitly
        /// </summary>
        /// <param name="data">New value of the SubElement</param>
        /// <returns></returns>
        public bool UpdateValue(string data)
        {
            try
            {
                // Only the cached string changes here; device memory is untouched, and the next
                // Value read replaces this string.
                m_Value = data;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool UpdateValue(List<byte> data)
        {
            try
            {
                for (int i = 0; i < m_Data.Count; i++)
                {
                    // Copies byte for byte across every address; if data is shorter than m_Data,
                    // the index error is caught and false is returned after part of the bytes have
                    // already been written.
                    m_Data[i].Data = data[i];
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool UpdateValue(List<ByteData> inpData)
        {
            // Replaces the address list itself, not the byte values; later reads come from the new
            // addresses.
            m_Data = inpData;
            return true;
        }
        public bool UpdateFromSnapMemory()
        {
            bool success = true;
            if (m_ValueEditorType == ValueEditOption.FIXED_LIST)
            {
                // An empty address list leaves the value unchanged rather than failing.
                if (m_Data.Count >= 1)
                {
                    m_Data[0].ReadMemory();
                    // Only a byte that matches one of the known options replaces the value; any
                    // other byte leaves the previous m_Value untouched.
                    if (m_Options.ContainsValue(m_Data[0].Data))
                    {
                        m_Value = m_Data[0].Data.ToString();
                    }
                }
            }
            else
            {
                // The value is rebuilt from scratch on every read so that it always reflects
                // device memory rather than any string set through Value or UpdateValue.
                m_Value = "";
                for (int i = 0; i < m_Data.Count; i++)
                {
                    m_Data[i].ReadMemory();
                    // Each pass prepends, so the last ByteData ends up first in the string: bytes
                    // read as 1, 2, 3 give "03 02 01 ". PadLeft(2) only pads single-digit decimal
                    // values, since ToString() here is decimal, not hex.
                    m_Value = m_Data[i].Data.ToString().PadLeft(2, '0') + " " + m_Value;
                }
                
            }
            return success;
        }
    }

    /// <summary>
    /// This class will hold the Field based and byte based dependency of the EDID. Which base dependency this 
    /// class is option for is determined by the owner of this class.
    /// TO BE NOTED: THIS CLASS WILL HOLD ONLY THE FORWARD DEPENDENCY OF THE FIELD ON DIFFERENT PARTS OF THE EDID
    /// IT WILL NOT HOLD THE REVERSE DEPENDENCIES
    /// </summary>
    public class DependentFieldInformation
    {
        /// <summary>
        /// Only the EDID Index of this dependent field is stored over here
        /// </summary>
        public int FieldIndex;
        /// <summary>
        /// The Mask in which the current field has effect in the other field
        /// </summary>
        public byte FieldMask;
        /// <summary>
        /// The shift required to get the value of the current field to the dependent fields
        /// </summary>
        public byte FieldNumberOfShifts;
        public DependentFieldInformation() { FieldIndex = 0; FieldMask = 0; FieldNumberOfShifts = 0; }
        public DependentFieldInformation(int index, byte mask, byte Shift = 0)
        {
            FieldIndex = index;
            FieldMask = mask;
            FieldNumberOfShifts = Shift;
        }
    }

    public class FieldDependencyInformation
    {
        private Dictionary<string, List<DependentFieldInformation>> FieldsWithDependency = null;

        public FieldDependencyInformation()
        {
            FieldsWithDependency = new Dictionary<string, List<DependentFieldInformation>>();
        }

        public List<DependentFieldInformation> GetFieldDependents(string FieldName)
        {
            try
            {
                if (FieldsWithDependency.ContainsKey(FieldName))
                {
                    return FieldsWithDependency[FieldName];
                }
                // A field with no forward dependents gives null, not an empty list, so callers
                // must check for null.
                return null;
            }
            catch (Exception)
            {
                
                return null;
            }
        }

        /// <summary>
        /// This can create new key, if key value pair doesnt exist
        /// </summary>
        /// <param name="FieldName"></param>
        /// <param name="DependentFieldInfo"></param>
        public void AddFieldDependency(string FieldName, DependentFieldInformation DependentFieldInfo)
        {
            // Dependencies are appended with no duplicate check; adding the same information twice
            // makes it apply twice.
            if (FieldsWithDependency.ContainsKey(FieldName))
            {
                FieldsWithDependency[FieldName].Add(DependentFieldInfo);
            }
            else
            {
                List<DependentFieldInformation> newl = new List<DependentFieldInformation>();
                newl.Add(DependentFieldInfo);
                FieldsWithDependency.Add(FieldName, newl);
            }
        }

        /// <summary>
        /// For every key contained in both this instance and infoToBeMerged, the dependencies of
        /// infoToBeMerged are appended to the dependencies of this instance.
        /// Keys present only in infoToBeMerged are not taken over.
        /// infoToBeMerged itself is left unaltered.
        /// </summary>
        /// <param name="infoToBeMerged"></param>
        public void MergeDependency(FieldDependencyInformation infoToBeMerged)
        {
            try
            {
                {
                    // The loop goes over this instance's keys only and changes list contents, not
                    // the key set, so the enumeration stays valid.
                    foreach (string key in FieldsWithDependency.Keys)
                    {
                        if (infoToBeMerged.FieldsWithDependency.ContainsKey(key))
                        {
                            foreach (DependentFieldInformation value in infoToBeMerged.FieldsWithDependency[key])
                            {
                                // The DependentFieldInformation objects are shared by reference
                                // with infoToBeMerged, not copied.
                                FieldsWithDependency[key].Add(value);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }

    public class Frimwareupdate: Form
    {
        public CypressFx3 cyFx3 ;
        public string m_strFilename = "";

        CyUSB.CyUSBEndPoint curEndpt = null;
        CyUSB.CyUSBDevice FxDev = null;
        CyUSB.CyUSBDevice curCyUsbDev = null;
        USBDeviceList usbDevices = null;
        CyFX3Device Fx3Dev = null;
        USBDevice fx =null;
        CyFX3Device Fx3 = null;
        USBDeviceList cyFx3List = null;
        CyHidDevice curHidDev = null;
        CyHidReport curHidReport = null;
        FX3_FWDWNLOAD_MEDIA_TYPE MediaType =new FX3_FWDWNLOAD_MEDIA_TYPE();
        static ushort startAddress = 0;
        static byte devAddress = 0;
        public delstatusup updastat;

        ArrayList list = null;
        ArrayList list1 = null;
        TTransaction Xaction = null;
        int Sync_Form_Resize = 0;
        ushort Resetreg = 0;
        public Frimwareupdate()
        {
            try
            {
                Initialize();
                cyFx3 = new CypressFx3();
                m_strFilename = "";
            }
            catch (Exception)
            {
            }
        }
        private void Initialize()
        {
            // The reset register address is stored here but nothing in this class reads it.
            Resetreg = 0xE600;
            Xaction = new TTransaction();
            list = new ArrayList();
            list1 = new ArrayList();
            curEndpt = null;
            curCyUsbDev = null;
            curHidDev = null;
            curHidReport = null;
        }
        public bool InitFX3()
        {
            bool ret = false;
            try
            {
                cyFx3 = new CypressFx3();
                CyUSB.USBDeviceList cyFx3List = cyFx3.GetUsbDeviceListObject();
                for (int y = 0; y < cyFx3List.Count; y++)
                {
                    // Success only means some device on the list has a driver name containing
                    // "CYUSB"; the match ignores case.
                    if (cyFx3List[y].DriverName.ToUpper().Contains("CYUSB"))
                    {
                        ret = true;
                        break;
                    }
                }
            }
            catch (Exception)
            {
                ret = false;
            }
            if (ret == false)
            { MessageBox.Show("Init Error"); }
            return ret;
        }
        private bool PrepareForFirmwareDownload()
        {
            FxDev = cyFx3.GetUsbDeviceObject();
            if (FxDev == null)
            {
                return false;
            }
            CyUSB.CyFX3Device Fx3 = FxDev as CyFX3Device;
            // The boot programmer can only be loaded while the controller's built-in bootloader is
            // running, so the user is asked to reset the device first.
            if (!Fx3.IsBootLoaderRunning())
            {
                MessageBox.Show("Please reset your device to download firmware", "Bootloader is not running");
                updastat("Please reset your device to download firmware: Bootloader is not running");
                return false;
            }
            updastat("Downloading Cypress Boot Programmer...");
            this.Refresh();
            FX3_FWDWNLOAD_ERROR_CODE enmError = 0;
            String curDir = Application.ExecutablePath;
            String strDirecotry = Directory.GetParent(curDir).FullName;
            // The image is looked for next to the executable first, then two folders up.
            String strToBootProgrammerPath_1 = Path.Combine(strDirecotry, @"CyBootProgrammer.img");
            String strToBootProgrammerPath_2 = Path.Combine(strDirecotry, @"..\..\CyBootProgrammer.img");
            String strBootProgrammerPath =  null;
            if (File.Exists(strToBootProgrammerPath_1))
            {
                strBootProgrammerPath = strToBootProgrammerPath_1;
            }
            else if (File.Exists(strToBootProgrammerPath_2))
            {
                strBootProgrammerPath = strToBootProgrammerPath_2;
            }
            else
            {
                MessageBox.Show("Can't find the file", "CyBootProgrammer.img");
                return false;
            }
            enmError = Fx3.DownloadFw(strBootProgrammerPath,  FX3_FWDWNLOAD_MEDIA_TYPE.RAM);
            updastat("Programming of Boot Programmer " + Fx3.GetFwErrorString(enmError));
            this.Refresh();
            // Any result but SUCCESS stops the sequence before waiting for the boot programmer
            // device.
            if (enmError != FX3_FWDWNLOAD_ERROR_CODE.SUCCESS)
            {
                return false;
            }
            // Returning true only means the RAM download was accepted. Enumeration of the new
            // device is checked later on the worker thread.
            updastat("Waiting for Cypress Boot Programmer device to enumerate....");
            this.Refresh();
            return true;
        }
        public void BootProgrammerDeviceFound()
        {
            if (InvokeRequired)
            {
                // We're not in the UI thread, so we need to call Invoke
                System.Windows.Forms.MethodInvoker inv = delegate { this.BootProgrammerDeviceFound(); };
                // Invoke blocks the worker until the UI thread has run the call again.
                Invoke(inv);
                return;
            }
            updastat("Cypress Boot Programmer Device Found");
        }
        public void BootProgrammerDeviceNotFound()
        {
            if (InvokeRequired)
            {
                // Called from the worker thread, so the call is passed to the UI thread, as in
                // BootProgrammerDeviceFound.
                System.Windows.Forms.MethodInvoker inv = delegate { this.BootProgrammerDeviceNotFound(); };
                Invoke(inv);
                return;
            }
            updastat("Cypress Boot Programmer Device NOT Found");
            this.Refresh();
        }
        public void DownloadUserImg(CyFX3Device Fx3 , FX3_FWDWNLOAD_MEDIA_TYPE enmMediaType,Form Form1Obj )
        {
        
            FX3_FWDWNLOAD_ERROR_CODE enmError = FX3_FWDWNLOAD_ERROR_CODE.FAILED;
            if (Fx3 != null)
            {
                // Every media type except I2C EEPROM programs SPI flash. When I2CE2PROM is passed,
                // nothing is downloaded and no message is shown.
                if (enmMediaType != FX3_FWDWNLOAD_MEDIA_TYPE.I2CE2PROM)
                {
                    updastat("Programming of SPI FLASH in Progress...");
                    // m_strFilename is read from this instance, so the file chosen in
                    // FileOpen_Click must be on the form passed as Fr.
                    enmError = Fx3.DownloadFw(m_strFilename,FX3_FWDWNLOAD_MEDIA_TYPE.SPIFLASH);
                    updastat("Programming of SPI FLASH " + Fx3.GetFwErrorString(enmError));
                    return;
                }
            }
            else
            {
                MessageBox.Show("User Cancelled operation");
                updastat("User Cancelled operation");
                this.Refresh();
                return;
            }
        }
        public void FileOpen_Click()
        {
             m_strFilename = "";
            OpenFileDialog Openfiledialog = new OpenFileDialog();
            Openfiledialog.Filter ="Img Files|*.img";
            Openfiledialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            if (Openfiledialog.ShowDialog() == DialogResult.OK)
            {
                m_strFilename = Openfiledialog.FileName;
            }
            Openfiledialog.Dispose();
        }
        public bool FlashProgram_Click()
        {
            bool ret = true;
            // A cancelled dialog leaves m_strFilename empty, and nothing is downloaded.
            FileOpen_Click();
            if (m_strFilename == "")
            {
                updastat("User Cancelled operation");
                return false;
            }
            if (PrepareForFirmwareDownload() == true)
            {
                MyThread obj = new MyThread(this,fx,FX3_FWDWNLOAD_MEDIA_TYPE.SPIFLASH);
                Thread myThread = new Thread(new ThreadStart(obj.DoWork));
                // The worker uses STA so that any dialogs shown during the download run on a
                // single-threaded apartment thread.
                myThread.SetApartmentState(ApartmentState.STA);
                myThread.Start();
            }
            else
            {
                MessageBox.Show("Write Failure Please make sure Restart EDID controller and check connections properly");
                updastat("Write Failure Please make sure Restart EDID controller and check connections properly");
                ret = false;
            }
 	    // The result is true only when the download was started.
 	    return ret;
        }
    }
    // The thread class holds the information about a thread
    public class MyThread : Frimwareupdate
    {
        USBDevice fx;
        CyFX3Device Fx3;
        Frimwareupdate Fr;
        FX3_FWDWNLOAD_MEDIA_TYPE MediaType;
        USBDeviceList cyFx3List = null;
        public MyThread(Frimwareupdate form, USBDevice Usb, FX3_FWDWNLOAD_MEDIA_TYPE enmMediaType)
        {
           
            fx = Usb;
            Fr = form;
            MediaType = enmMediaType;
        }
        [STAThread]
        public void DoWork()
        {
            // This allows at most nine one-second waits before the device is reported missing.
            int i = 10;
            Fx3 = null;
            // The list is fetched once before the loop, so devices that enumerate afterward are
            // only seen if the library refreshes this list object on its own.
            cyFx3List = cyFx3.GetUsbDeviceListObject();
            do 
            {
                System.Threading.Thread.Sleep(1000);
                i--;
                if (i == 0)
                {
                    Fr.BootProgrammerDeviceNotFound();
                    return;
                }

                
                // Fx3 is kept only for the first FX3 device with ID 0x4720, the boot programmer;
                // until it is listed the loop waits again.
                for (int y = 0; y < cyFx3List.Count; y++)
                {
                    Fx3 = cyFx3List[y] as CyFX3Device;

                    if (Fx3 != null)
                        if (Fx3.ProductID == 0x4720)
                    {
                        Fr.BootProgrammerDeviceFound();
                        break;
                    }
                    Fx3 = null;
                }
            } while (Fx3==null);
            
            Fr.DownloadUserImg(Fx3, MediaType,Fr); // note you can't reference main threads UI thread components!!!
        }
    }
  
    class ExtID : BaseEdidElement, IEdidElement
    {
        public ExtID(int StartIndex)
        {
            this.Name = "Ext ID";
            this.m_EDID_Struct = EDID_STRUCTURE.LC_EXTENSION_ID_00_01;
            this.m_SubElements = new List<IEdidSubElement>();

            List<ByteData> _dataAddr = new List<ByteData>();
            // A single full-byte (0xFF) extension-block location at StartIndex.
            _dataAddr.Add(new ByteData(StartIndex, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            EDIDSubElement _ExtID = new EDIDSubElement
                ("ExtID", _dataAddr, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(_ExtID);
        }
    }

    class LSChecksum : BaseEdidElement, IEdidElement
    {
        public LSChecksum(int StartIndex)
        {
            this.Name = "Check Sum";
            this.m_EDID_Struct = EDID_STRUCTURE.LC_CHECKSUM_7F_80;
            this.m_SubElements = new List<IEdidSubElement>();

            List<ByteData> _dataAddr = new List<ByteData>();
            _dataAddr.Add(new ByteData(StartIndex, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            EDIDSubElement _chksum = new EDIDSubElement
                ("Checksum", _dataAddr, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(_chksum);
        }
    }

    class LSExtensionVersionRevision : BaseEdidElement, IEdidElement
    {
        public LSExtensionVersionRevision(int StartIndex)
        {
            this.Name = "LSExtension Version/Revision";
            this.m_EDID_Struct = EDID_STRUCTURE.LC_EXTENSION_VERSION_REVISION_01_03;
            this.m_SubElements = new List<IEdidSubElement>();

            List<ByteData> _dataAddr = new List<ByteData>();
            // StartIndex is post-incremented, so the revision number reads the byte just after the
            // version number.
            _dataAddr.Add(new ByteData(StartIndex++, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            EDIDSubElement _verrevisionno = new EDIDSubElement
                ("Version Number", _dataAddr, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(_verrevisionno);

            _dataAddr = new List<ByteData>();
            _dataAddr.Add(new ByteData(StartIndex, 0xFF, BLOCK_TYPE.ExtensionBlock, 0, 0));
            _verrevisionno = new EDIDSubElement
                ("Revision Number", _dataAddr, ValueEditOption.VARIABLE, null);
            m_SubElements.Add(_verrevisionno);
        }
    }

}
