/*
 * Runs the EDID editor control and the engine that owns it against the board reached through the
 * CyUSB types. The tests cover reads, writes, VIC updates, field edits, data block removal and
 * connection tracking. Each test starts a new engine through EngineApiTests.NewEngine, then puts
 * an EDID from TestEdids into the static Edid.MainBlockBytes or onto the board over I2C. Private
 * handlers are invoked by reflection through Call, and Select first raises the tree's node click
 * so a field is chosen. Edid and the connection flags are static, so every test sets the bytes it
 * relies on before it acts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.SuperGrid;
using Xunit;

namespace EDIDEmulator.Tests
{
    /// <summary>
    /// The EDID editor and board control (jobs 2, 3, 5, 6, 9, 13) against the board stand-in.
    /// </summary>
    public class EdidControlTests
    {
        /// <summary>
        /// Searches all nested child controls; indexing [0] throws when no control has that name,
        /// so a renamed designer control fails the test at once.
        /// </summary>
        static T Find<T>(Control control, string name) where T : Control
        {
            return (T)control.Controls.Find(name, true)[0];
        }

        static Node FindNode(NodeCollection nodes, string text)
        {
            // Depth-first and pre-order: a node is tested before its children, so the first node
            // with that text in tree order wins, and null comes back only when no node anywhere
            // matches.
            foreach (Node node in nodes)
            {
                Node found = node.Text == text ? node : FindNode(node.Nodes, text);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Calls one of the control's handlers, as a click would.</summary>
        static void Call(EdidControl control, string handler, params object[] args)
        {
            // GetMethod returns null for a misspelled handler name, which surfaces as a
            // NullReferenceException; an exception thrown inside the handler arrives wrapped in a
            // TargetInvocationException.
            typeof(EdidControl).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, args);
        }

        static void Select(EdidControl control, string nodeText)
        {
            AdvTree tree = Find<AdvTree>(control, "advTreeEdid");
            // Chooses the field the way a click on its tree node would, before btnApply_Click or
            // btnRemoveField_Click is called.
            Call(control, "advTreeEdid_NodeClick", tree, new TreeNodeMouseEventArgs(FindNode(tree.Nodes, nodeText)));
        }

        static byte[] ReadBoardEdid(EdidControl control, int count)
        {
            byte[] data;
            // count goes by ref, so the driver may change it; the array holds what was read from
            // the EDID device address starting at offset 0.
            control.m_CypressFx3.ReadI2C(EdidControl.EDIDDeviceAddress, 0, ref count, out data);
            return data;
        }

        [Fact]
        public void ReadEDID_LoadsBoardEdidParsesAndShowsIt()
        {
            EDIDEngine engine = EngineApiTests.NewEngine();
            EdidControl control = engine.GetEdidControlRef(false);
            byte[] edid = TestEdids.Build(TestEdids.DefaultDataBlocks);
            Assert.True(control.m_CypressFx3.WriteI2C(EdidControl.EDIDDeviceAddress, 0, edid, 256));
            // A zeroed 1024-byte array is put in place first, so the equality below can pass only
            // if ReadEDID replaced it with the board's bytes.
            Edid.MainBlockBytes = new byte[1024];

            Assert.True(engine.ReadEDID());

            Assert.Equal(edid, Edid.MainBlockBytes);
            Assert.Equal(2, Edid.EDID_ElementStructure.Count);
            AdvTree tree = Find<AdvTree>(control, "advTreeEdid");
            Assert.Equal(2, tree.Nodes.Count);
            Assert.NotNull(FindNode(tree.Nodes[1].Nodes, "Total Number of native DTDs"));
            Assert.Equal(128, Find<SuperGridControl>(control, "superGridEdid").PrimaryGrid.Rows.Count);
            // The VICs come back in the order the video block stores them: 16 before 4.
            Assert.Equal(new byte[] { 16, 4 }, engine.GetSupportedVICs());
        }

        [Fact]
        public void WriteToEDID_PutsEditedEdidOnBoard()
        {
            EDIDEngine engine = EngineApiTests.NewEngine();
            byte[] edid = TestEdids.Build(TestEdids.DefaultDataBlocks);
            // The product code byte is changed and block 0's checksum recomputed, so the EDID
            // written differs from the default and still sums to zero.
            edid[0x0A] = 0x99;
            TestEdids.SetChecksum(edid, 0);
            Edid.MainBlockBytes = (byte[])edid.Clone();

            engine.WriteToEDID();

            // Only the two 128-byte blocks written to the board are compared.
            Assert.Equal(edid.Take(256), ReadBoardEdid(engine.GetEdidControlRef(false), 256));
        }

        [Fact]
        public void SetVIC_WritesVideoBlockAndFirstDtdToBoard()
        {
            EDIDEngine engine = EngineApiTests.NewEngine();
            Edid.MainBlockBytes = TestEdids.Build(TestEdids.DefaultDataBlocks);

            Assert.True(engine.SetVIC(new byte[] { 4, 16, 97 }));

            byte[] board = ReadBoardEdid(engine.GetEdidControlRef(false), 256);
            // Worked trace: the default video block at 132 held two VICs in three bytes. Three
            // VICs make its header 0x43 and push the audio header (0x23) one byte later, to 137.
            Assert.Equal(new byte[] { 0x43, 4, 16, 97, 0x23 }, board.Skip(132).Take(5));
            // For the same reason the DTD offset at byte 130 grows from 23 (151 - 128) to 24.
            Assert.Equal(24, board[130]);
            // The first DTD is now 1280x720p: pixel clock 74.25 MHz (01 1D), 1280 active (00).
            Assert.Equal(new byte[] { 0x01, 0x1D, 0x00 }, board.Skip(0x36).Take(3));
            // Both 128-byte blocks must still sum to zero after the rewrite.
            Assert.True(TestEdids.SumsToZero(board, 0) && TestEdids.SumsToZero(board, 128));
            Assert.Equal(new byte[] { 4, 16, 97 }, engine.GetSupportedVICs());
        }

        /// <summary>A text value is given as the field shows it: decimal bytes, the last byte first.</summary>
        [Theory]
        [InlineData("ID Product Code", "18 86", 0x0A, new byte[] { 0x56, 0x12 })]
        [InlineData("Total Number of native DTDs", "01", 131, new byte[] { 0x71 })]
        [InlineData("Length of Vendor Specification Byte", "05", 143, new byte[] { 0x65, 0x03, 0x0C, 0x00, 0x10, 0x00, 0x02, 0x3A })]
        public void EditField_WritesItsBitsThroughTheBlockAndSetsChecksum(string field, string text, int address, byte[] expected)
        {
            EDIDEngine engine = EngineApiTests.NewEngine();
            EdidControl control = engine.GetEdidControlRef(false);
            Edid.MainBlockBytes = TestEdids.Build(TestEdids.DefaultDataBlocks);
            control.DisplayEDID();

            Select(control, field);
            Find<TextBox>(control, "txtFieldValue").Text = text;
            Call(control, "btnApply_Click", null, EventArgs.Empty);

            // For "18 86", the decimal bytes 18 and 86 are stored as 0x56, 0x12. The VSDB case
            // also checks the bytes past its five-byte payload, which moved up behind the
            // shortened block.
            Assert.Equal(expected, Edid.MainBlockBytes.Skip(address).Take(expected.Length));
            // address / 128 * 128 is the start of the field's block (143 gives 128), so the edited
            // block's checksum is the one checked.
            Assert.True(TestEdids.SumsToZero(Edid.MainBlockBytes, address / 128 * 128));
            // After Apply the field shows the value again in the same format.
            Assert.Equal(text, Find<TextBox>(control, "txtFieldValue").Text);
        }

        [Fact]
        public void RemoveDataBlock_ShiftsFollowingBytesAndDtdOffset()
        {
            EDIDEngine engine = EngineApiTests.NewEngine();
            EdidControl control = engine.GetEdidControlRef(false);
            byte[][] blocks = TestEdids.DefaultDataBlocks;
            Edid.MainBlockBytes = TestEdids.Build(blocks);
            control.DisplayEDID();

            Select(control, "Tag (Audio Block)");
            Call(control, "btnRemoveField_Click", null, EventArgs.Empty);

            // Removing the audio block must leave exactly the bytes a build without it produces,
            // so the later bytes, the DTD offset and the checksum all match a fresh build.
            Assert.Equal(TestEdids.Build(blocks[0], blocks[2], blocks[3]), Edid.MainBlockBytes);
        }

        [Fact]
        public void BoardRemovedAndAttached_KeepsStatusRaisesEventAndShowsIt()
        {
            EDIDEngine engine = EngineApiTests.NewEngine();
            Label status = Find<Label>(engine.GetEdidControlRef(false), "lblConnectionStatus");
            List<EDIDConnectionStatus> seen = new List<EDIDConnectionStatus>();
            // Events are recorded in the order they are raised, for the First and Last checks
            // below.
            engine.OnConnectionStatusChange += (s, e) => seen.Add(e.ConnectionStatus);

            // Removing the board must clear the static ConnectStatus, update the label and make
            // hot-plug read false.
            CyUSB.USBDeviceList.SimulateRemove();
            Assert.False(EdidControl.ConnectStatus);
            Assert.Contains("Not Connected", status.Text);
            Assert.False(engine.GetHotPlugValue());

            CyUSB.USBDeviceList.SimulateAttach();
            Assert.True(EdidControl.ConnectStatus);
            Assert.EndsWith(" connected.", status.Text);
            // The removal raised Disconnected first, and the attach raised Connected last.
            Assert.Equal(EDIDConnectionStatus.Disconnected, seen.First());
            Assert.Equal(EDIDConnectionStatus.Connected, seen.Last());
        }

        [Fact]
        public void OtherDeviceOnTheDriver_IsNeverTakenForTheBoard()
        {
            EDIDEngine engine = EngineApiTests.NewEngine();
            try
            {
                CyUSB.USBDeviceList.SimulateAttachOther();
                // With a second device on the driver, an SCDC write must still reach the board.
                Assert.True(engine.WriteSCDCSByte(0x30, 0x5A));
                CyUSB.USBDeviceList.SimulateRemoveOther();
                // Removing the other device must not be taken as the board leaving.
                Assert.True(EdidControl.ConnectStatus);
                Assert.Equal(0x5A, engine.ReadSCDCSByte(0x30));

                // Only the other device is listed when the board is looked for.
                CyUSB.USBDeviceList.SimulateRemove();
                CyUSB.USBDeviceList.SimulateAttachOther();
                // A new CypressFx3 looks for the board while only the other device is listed, so
                // the static Connected flag must stay false.
                new CypressFx3();
                Assert.False(CypressFx3.Connected);
            }
            finally
            {
                // The board state is static, so it is reset even when an assertion fails, and
                // later tests start from the same board.
                CyUSB.Board.Reset();
            }
        }
    }
}
