/*
 * Reflashes an FX3-based USB controller's SPI flash from a user-chosen .img file, using the CyUSB
 * library. FlashProgram_Click drives the sequence: it asks for the image, checks that the device
 * is in its bootloader, and loads a boot programmer image into device RAM. It then starts a worker
 * thread, a MyThread, which polls the USB device list for the boot programmer device. The worker
 * then calls back into the form's DownloadUserImg, which writes the image to SPI flash. Progress
 * is reported through the updastat callback, and m_strFilename carries the chosen path from the
 * dialog to the download step.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using CyUSB;

namespace EDIDEmulator
{
    public class Frimwareupdate: Form
    {
        /// <summary>
        /// InitFX3 replaces this with a fresh instance each time it is called.
        /// </summary>
        public CypressFx3 cyFx3 ;
        /// <summary>
        /// FileOpen_Click sets this, DownloadUserImg reads it, and an empty value means no file was
        /// chosen.
        /// </summary>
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
        /// <summary>
        /// Status callback. It is invoked without a null check, so the owner must assign it before
        /// FlashProgram_Click runs.
        /// </summary>
        public delstatusup updastat;

        ArrayList list = null;
        ArrayList list1 = null;
        TTransaction Xaction = null;
        int Sync_Form_Resize = 0;
        ushort Resetreg = 0;
        public Frimwareupdate()
        {
            // Any exception during setup is caught and ignored, so construction always succeeds.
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
                    // The match is case-insensitive because the driver name is upper-cased first.
                    // The first listed device whose driver name contains CYUSB makes the result
                    // true. An exception, or no match, shows the error box and returns false.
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
            // The boot programmer can only be loaded while the device's bootloader is running, so
            // the sequence stops here otherwise.
            if (!Fx3.IsBootLoaderRunning())
            {
                MessageBox.Show("Please reset your device to download firmware", "Bootloader is not running");
                updastat("Please reset your device to download firmware: Bootloader is not running");
                return false;
            }
            updastat("Downloading Cypress Boot Programmer...");
            this.Refresh();
            FX3_FWDWNLOAD_ERROR_CODE enmError = 0;
            String strDirecotry = Directory.GetParent(Application.ExecutablePath).FullName;
            // The executable's folder is searched first, then the folder two levels up; for
            // example, an executable in bin\Debug also finds an image sitting in the project
            // folder.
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
            // The boot programmer goes into device RAM, after which the device enumerates again as
            // the boot programmer that MyThread.DoWork waits for.
            enmError = Fx3.DownloadFw(strBootProgrammerPath,  FX3_FWDWNLOAD_MEDIA_TYPE.RAM);
            updastat("Programming of Boot Programmer " + Fx3.GetFwErrorString(enmError));
            this.Refresh();
            // Any result but SUCCESS stops the sequence before waiting for the boot programmer
            // device.
            if (enmError != FX3_FWDWNLOAD_ERROR_CODE.SUCCESS)
            {
                return false;
            }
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
        /// <summary>
        /// Any media type other than I2CE2PROM is written to SPI flash from m_strFilename. A null
        /// Fx3 is reported as a cancelled operation.
        /// </summary>
        public void DownloadUserImg(CyFX3Device Fx3 , FX3_FWDWNLOAD_MEDIA_TYPE enmMediaType,Form Form1Obj )
        {
        
            FX3_FWDWNLOAD_ERROR_CODE enmError = FX3_FWDWNLOAD_ERROR_CODE.FAILED;
            if (Fx3 != null)
            {
                if (enmMediaType != FX3_FWDWNLOAD_MEDIA_TYPE.I2CE2PROM)
                {
                    updastat("Programming of SPI FLASH in Progress...");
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
            // The dialog opens at the computer's top level instead of the last used folder.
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
            // The device waiting and the flash write run off the UI thread, so the form stays
            // responsive during the polling.
            if (PrepareForFirmwareDownload() == true)
            {
                MyThread obj = new MyThread(this,fx,FX3_FWDWNLOAD_MEDIA_TYPE.SPIFLASH);
                Thread myThread = new Thread(new ThreadStart(obj.DoWork));
                // The apartment state must be set before Start, because it cannot be changed once
                // the thread runs.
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
        /// <summary>
        /// The inherited constructor runs first, so this worker gets its own CypressFx3 in cyFx3,
        /// separate from the form's.
        /// </summary>
        public MyThread(Frimwareupdate form, USBDevice Usb, FX3_FWDWNLOAD_MEDIA_TYPE enmMediaType)
        {
           
            fx = Usb;
            Fr = form;
            MediaType = enmMediaType;
        }
        [STAThread]
        public void DoWork()
        {
            // Worked count: i starts at 10 and drops before each check, so the list is scanned 9
            // times with a one-second sleep before each scan. The tenth sleep, about ten seconds
            // in, ends the wait as not found.
            int i = 10;
            Fx3 = null;
            // The list comes from this worker's own cyFx3 and is fetched once, before the polling
            // loop.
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
            
            // The call runs on the form Fr, so the form's m_strFilename and updastat are used. Fx3
            // is never null here, because the loop exits only once a device is found.
            Fr.DownloadUserImg(Fx3, MediaType,Fr); // note you can't reference main threads UI thread components!!!
        }
    }
}
