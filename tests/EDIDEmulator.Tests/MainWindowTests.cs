/*
 * Drives the main window the way a user does, through its menu commands and dialog buttons, on a
 * simulated board, and checks the EDID image, the SCDC registers and the status bar. NewWindow
 * resets the shared static state and shows a fresh window. WithDialogs answers, in order, the
 * modal dialogs a command opens, using a timer that runs in the dialog's own message loop. The
 * helpers All, Find and MenuItem locate controls by type or name. The last test runs the
 * standalone app's entry point and reads the SCDC registers it leaves on the board.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyUSB;
using Xunit;

namespace EDIDEmulator.Tests
{
    /// <summary>
    /// The main window's jobs through its menu commands and the members EDIDEngine calls, on the
    /// board stand-in; a timer answers the dialogs they open.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>A fresh board, EDID and engine, and a shown main window as the program starts it.</summary>
        private static EDIDEmulator NewWindow()
        {
            // Board, device list, EDID image and engine reference are all static, so each is reset
            // before the window is built.
            Board.Reset();
            USBDeviceList.SimulateAttach();
            // A zeroed 1024-byte image, so no test sees another test's EDID.
            Edid.MainBlockBytes = new byte[1024];
            EdidControl.m_EdidEngineRef = null;
            EDIDEmulator window = new EDIDEmulator();
            window.Show();
            return window;
        }

        /// <summary>
        /// Walks the whole control tree depth first, yielding each match before its own children.
        /// </summary>
        private static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T) yield return (T)child;
                foreach (T grandChild in All<T>(child)) yield return grandChild;
            }
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants, and Single fails if the name is missing or appears twice.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static ToolStripMenuItem MenuItem(Form window, string name)
        {
            // Looks only at top-level items and their direct drop-down items.
            return window.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(m => new[] { m }.Concat(m.DropDownItems.OfType<ToolStripMenuItem>())).Single(m => m.Name == name);
        }

        private static void Click(Form window, string menuItem)
        {
            MenuItem(window, menuItem).PerformClick();
        }

        private static string Status(Form window, string label)
        {
            // The label is looked up by its item name in the statusMain strip.
            return Find<StatusStrip>(window, "statusMain").Items[label].Text;
        }

        /// <summary>
        /// Runs action while a timer answers each modal dialog it opens, in order; a dialog beyond
        /// the answers is closed and fails the test.
        /// </summary>
        private static void WithDialogs(Action action, params Action<Form>[] answers)
        {
            // answered counts dialogs given an answer and unexpected counts those closed for lack
            // of one.
            int answered = 0, unexpected = 0;
            HashSet<Form> seen = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while a modal
            // dialog runs its message loop inside action.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Takes the most recently opened modal form not yet handled, so each dialog is
                    // answered exactly once.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !seen.Contains(f));
                    if (dialog == null) return;
                    seen.Add(dialog);
                    if (answered < answers.Length) answers[answered++](dialog);
                    else { unexpected++; dialog.Close(); }
                };
                timer.Start();
                action();
            }
            // A command that opened fewer dialogs than expected fails here, as does one that
            // opened more.
            Assert.Equal(answers.Length, answered);
            Assert.Equal(0, unexpected);
        }

        /// <summary>Answers a file dialog with a path.</summary>
        private static Action<Form> FileName(string path)
        {
            return dialog =>
            {
                // Picks the first editable ComboBox whose type is exactly ComboBox, not a
                // subclass, and types the path into it.
                All<ComboBox>(dialog).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                All<Button>(dialog).First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        private static readonly Action<Form> Close = dialog => dialog.Close();

        [Fact]
        public void StartShowsConnectionAndModeAndHostsThePanes()
        {
            // The using block disposes the window even when an assertion fails.
            using (EDIDEmulator window = NewWindow())
            {
                Assert.Single(All<EdidControl>(window));
                Assert.Single(All<Set_Get_VIC_Control>(window));
                Assert.Single(All<TestSetupPanel>(window));
                // The status text joins connection, mode and hot-plug state with " | ".
                Assert.Equal("Connected | SinkTestingMode | Hot Plug Off", Status(window, "lblConnectionStatus"));

                // Removing the device updates the status and disables the device menu, and
                // attaching it again restores both.
                USBDeviceList.SimulateRemove();
                Assert.Equal("Not Connected", Status(window, "lblConnectionStatus"));
                Assert.False(MenuItem(window, "mnuDevice").Enabled);
                USBDeviceList.SimulateAttach();
                Assert.StartsWith("Connected", Status(window, "lblConnectionStatus"));
                Assert.True(MenuItem(window, "mnuDevice").Enabled);
            }
        }

        [Fact]
        public void LoadedFileIsParsedAndSavedBackUnchanged()
        {
            string loaded = Path.GetTempFileName(), saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            // Only the first 256 bytes are saved, so the file holds two 128-byte blocks.
            File.WriteAllBytes(loaded, TestEdids.Build(TestEdids.DefaultDataBlocks).Take(256).ToArray());
            using (EDIDEmulator window = NewWindow())
            {
                WithDialogs(() => Click(window, "mnuLoadEDIDFile"), FileName(loaded));
                Assert.Equal(File.ReadAllBytes(loaded), Edid.MainBlockBytes.Take(256));
                // Loading parses the image as well as copying it, giving two entries in the
                // element structure.
                Assert.Equal(2, Edid.EDID_ElementStructure.Count);

                WithDialogs(() => Click(window, "mnuSaveEDIDFile"), FileName(saved));
                Assert.Equal(File.ReadAllBytes(loaded), File.ReadAllBytes(saved));
            }
            File.Delete(loaded);
            File.Delete(saved);
        }

        [Fact]
        public void EDIDBlocksGoToAndComeFromTheBoardsEDIDMemory()
        {
            byte[] edid = TestEdids.Build(TestEdids.DefaultDataBlocks);
            using (EDIDEmulator window = NewWindow())
            {
                Edid.MainBlockBytes = (byte[])edid.Clone();
                Click(window, "mnuWriteEDID");
                // The Write EDID command puts the image on the board, and ReadEDIDBlock gets the
                // first 256 bytes back.
                Assert.Equal(edid.Take(256), window.ReadEDIDBlock(0, 256));

                // Byte 5 of the second block is changed on the board so the Read EDID command can
                // be seen to copy it back.
                Assert.True(window.WriteEDIDBlock(0x80 + 5, new byte[] { 0x44 }));
                Click(window, "mnuReadEDID");
                Assert.Equal(0x44, Edid.MainBlockBytes[0x80 + 5]);
                Assert.Equal(2, Edid.EDID_ElementStructure.Count);

                USBDeviceList.SimulateRemove();
                // With the device removed, the write reports failure, and the device is attached
                // again before the window is disposed.
                Assert.False(window.WriteEDIDBlock(0, edid));
                USBDeviceList.SimulateAttach();
            }
        }

        [Fact]
        public void NewBaseBlockThenAddAndRemoveACEABlock()
        {
            using (EDIDEmulator window = NewWindow())
            {
                Edid.MainBlockBytes = TestEdids.Build(TestEdids.DefaultDataBlocks);
                Click(window, "mnuNewBaseBlock");
                // A new base block starts with the eight-byte header, has zeros through byte 126
                // and a checksum in byte 127.
                Assert.Equal(new byte[] { 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00 }, Edid.MainBlockBytes.Take(8));
                Assert.All(Edid.MainBlockBytes.Skip(8).Take(119), b => Assert.Equal(0, b));
                Assert.True(TestEdids.SumsToZero(Edid.MainBlockBytes, 0));
                Assert.Single(Edid.EDID_ElementStructure);

                // A closed dialog adds no block.
                WithDialogs(() => Click(window, "mnuAddCEABlock"), Close);
                // Byte 126 holds the extension count, so 0 here means no block was added.
                Assert.Equal(0, Edid.MainBlockBytes[126]);

                WithDialogs(() => Click(window, "mnuAddCEABlock"), dialog =>
                {
                    CEABlockDetailsCollector details = (CEABlockDetailsCollector)dialog;
                    details.txtBoxRevisionNum.Text = "3";
                    details.txtBoxByteOffset.Text = "8";
                    details.txtBoxNumberofDTDs.Text = "0";
                    details.ChkBoxShortVideoDesc.Checked = true;
                    details.txtBoxShortVideoLen.Text = "3";
                    // Revision 3, data offset 8, no DTDs and a three-byte video data block are
                    // entered before the block is created.
                    details.btnCreateBlock.PerformClick();
                });
                // The dialog hands the window back its input.
                Assert.True(window.Enabled);
                Assert.Equal(1, Edid.MainBlockBytes[126]);
                // The new block begins with tag 0x02, revision 3 and offset 8; byte 132 is the
                // video block header, 0x40 for its tag plus a length of 3.
                Assert.Equal(new byte[] { 0x02, 0x03, 0x08 }, Edid.MainBlockBytes.Skip(128).Take(3));
                Assert.Equal(0x43, Edid.MainBlockBytes[132]);
                Assert.True(TestEdids.SumsToZero(Edid.MainBlockBytes, 0) && TestEdids.SumsToZero(Edid.MainBlockBytes, 128));
                Assert.Equal(2, Edid.EDID_ElementStructure.Count);

                // Removing the block zeroes all 128 of its bytes and sets the count in byte 126
                // back to 0.
                Click(window, "mnuRemoveBlock");
                Assert.Equal(0, Edid.MainBlockBytes[126]);
                Assert.All(Edid.MainBlockBytes.Skip(128).Take(128), b => Assert.Equal(0, b));
                Assert.True(TestEdids.SumsToZero(Edid.MainBlockBytes, 0));
                Assert.Single(Edid.EDID_ElementStructure);
            }
        }

        [Fact]
        public void ModeCommandsSwitchTheBoardAndFirmwareVersionIsShown()
        {
            using (EDIDEmulator window = NewWindow())
            {
                Click(window, "mnuSourceMode");
                Assert.StartsWith("Connected | SourceTestingMode", Status(window, "lblConnectionStatus"));
                Click(window, "mnuSinkMode");
                Assert.StartsWith("Connected | SinkTestingMode", Status(window, "lblConnectionStatus"));
                Click(window, "mnuFirmwareVersion");
                // The firmware version is shown in the message label, not in the connection label.
                Assert.Equal("Firmware Version: EMU1.0.2", Status(window, "lblMessage"));
            }
        }

        [Fact]
        public void SCDCWindowWritesAndReadsARegisterAndShowsTheBlock()
        {
            using (EDIDEmulator window = NewWindow())
            {
                Click(window, "mnuSCDCRegisters");
                // The command opens the SCDC window modelessly, so it is found among the open
                // forms and disposed here.
                using (DataEditWindow scdc = Application.OpenForms.OfType<DataEditWindow>().Single())
                {
                    // Nothing read or loaded yet: Save says so and asks for no file.
                    string shown = null;
                    WithDialogs(() => Find<Button>(scdc, "btnSCDCSSave").PerformClick(), dialog => { shown = dialog.Text; dialog.Close(); });
                    Assert.Equal("Save SCDCS Block", shown);

                    // Writes 03 to register 01, then reads register 01 back into readData.
                    Find<TextBox>(scdc, "writeEepromAddress").Text = "01";
                    Find<TextBox>(scdc, "writeEepromData").Text = "03";
                    Find<Button>(scdc, "button2").PerformClick();
                    Find<TextBox>(scdc, "addressEeprom").Text = "01";
                    Find<Button>(scdc, "button1").PerformClick();
                    Assert.Equal("03", Find<TextBox>(scdc, "readData").Text);

                    Find<Button>(scdc, "btnReadSCDCSBlock").PerformClick();
                    DataGridViewRow sinkVersion = Find<DataGridView>(scdc, "dgvSCDCSBlockData").Rows[0];
                    Assert.Equal("Sink Version", sinkVersion.Cells[0].Value);
                    // Register 1 holds the 03 written above, so the Sink Version row shows 0x3.
                    Assert.Equal("0x3", sinkVersion.Cells[1].Value);

                    // Eleven bytes go straight to the board at 0xD3, using the same first
                    // argument, 0x04, as the SCDC read at the end of this file.
                    Assert.True(new CypressFx3().WriteI2C(0x04, 0xD3, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 }, 11));
                    Find<Button>(scdc, "btnReadSCDCSBlock").PerformClick();
                    DataGridViewRow deviceId = Find<DataGridView>(scdc, "dgvSCDCSBlockData").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Device ID");
                    // The bytes are shown in hex without leading zeros, separated by spaces, with
                    // 0x only before the first.
                    Assert.Equal("0x1 2 3 4 5 6 7 8 9 A B", deviceId.Cells[1].Value);
                }
            }
        }

        [Theory]
        [InlineData(true, false, "Programming of SPI FLASH SUCCESS")]
        [InlineData(true, true, "Programming of SPI FLASH SUCCESS")]   // an FX3 in its bootloader is listed too
        [InlineData(false, false, "Write Failure")]
        public void FirmwareUpdateFlashesTheImageOnlyWithTheBootProgrammer(bool bootProgrammerPresent, bool otherDeviceListed, string lastStatus)
        {
            // The placeholder ships beside EDIDEmulator.exe (and the tests); under dotnet test the running
            // executable is the test host, elsewhere, so the image is put beside it or taken away.
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CyBootProgrammer.img");
            string bootProgrammer = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "CyBootProgrammer.img");
            Assert.True(File.Exists(shipped));
            // placed and moved record what this test changed, so finally undoes only that.
            bool placed = bootProgrammerPresent && !File.Exists(bootProgrammer);
            bool moved = !bootProgrammerPresent && File.Exists(bootProgrammer);
            if (placed) File.Copy(shipped, bootProgrammer);
            if (moved) File.Move(bootProgrammer, bootProgrammer + ".away");
            string userImage = Path.GetTempFileName();
            // A three-byte file serves as the image chosen in the file dialog.
            File.WriteAllBytes(userImage, new byte[] { 1, 2, 3 });
            try
            {
                using (EDIDEmulator window = NewWindow())
                {
                    if (otherDeviceListed) USBDeviceList.SimulateAttachOther();
                    // Without the boot programmer: "Can't find the file", then "Write Failure".
                    WithDialogs(() => Click(window, "mnuFirmwareUpdate"),
                        bootProgrammerPresent ? new[] { FileName(userImage) } : new[] { FileName(userImage), Close, Close });
                    // The image goes to the flash on a thread that reports back through the window.
                    DateTime end = DateTime.Now.AddSeconds(15);
                    while (!Status(window, "lblMessage").StartsWith(lastStatus) && DateTime.Now < end) Application.DoEvents();
                    Assert.StartsWith(lastStatus, Status(window, "lblMessage"));
                }
            }
            finally
            {
                if (placed) File.Delete(bootProgrammer);
                if (moved) File.Move(bootProgrammer + ".away", bootProgrammer);
                File.Delete(userImage);
            }
        }

        [Fact]
        public void StandaloneAppLeavesFRLStartSetAndLaneRequestsCleared()
        {
            Board.Reset();
            USBDeviceList.SimulateAttach();
            // Runs the standalone app's entry point with an empty argument list on the freshly
            // reset board.
            Assembly.Load("EDIDStandaloneApp").EntryPoint.Invoke(null, new object[] { new string[0] });

            int count = 0x100;
            byte[] scdc;
            Assert.True(new CypressFx3().ReadI2C(0x04, 0, ref count, out scdc));
            // Masking with 0x30 checks that bit 0x10 of register 0x10 is set and bit 0x20 is
            // clear.
            Assert.Equal(0x10, scdc[0x10] & 0x30);
            // Bit 0x40 of register 0x40 must be set.
            Assert.Equal(0x40, scdc[0x40] & 0x40);
            // Both lane-pattern request registers, 0x41 and 0x42, must be zero.
            Assert.Equal(0, scdc[0x41]);
            Assert.Equal(0, scdc[0x42]);
        }
    }
}
