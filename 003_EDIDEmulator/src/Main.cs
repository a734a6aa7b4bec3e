using System.Windows.Forms;
using CyUSB;

namespace EDIDEmulator
{
    /// <summary>
    /// Signatures for the callbacks raised when a boot programmer device is found or lost.
    /// </summary>
    internal delegate void BootProgrammerDeviceFound();
    internal delegate void BootProgrammerDeviceNotFound();

    #region Bootloader

    #endregion Bootloader

}
