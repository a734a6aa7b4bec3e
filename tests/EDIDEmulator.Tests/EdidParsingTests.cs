/*
 * Checks that Edid.GenerateAllBlocks turns EDID bytes into named elements and fields. It also
 * checks that edits made through each block's IBlockInterface rewrite the bytes, shift later data,
 * update the DTD offset at byte 130 and keep checksums valid. Parse loads the static
 * Edid.MainBlockBytes and rebuilds EDID_ElementStructure and ListOfBlockInterfaceImplementation,
 * which Field, Block and Edit then read. After any edit that resizes a block, the tests parse
 * again before they address fields at their new positions. Dialogs opened by the code are answered
 * through WithDialogs, which hooks Application.Idle while the modal loop runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.AdvTree;
using Xunit;

namespace EDIDEmulator.Tests
{
    /// <summary>
    /// Parsing an EDID into the tree (Edid.GenerateAllBlocks) and editing it through the blocks'
    /// IBlockInterface, as the editor does: a field edit, adding and removing CEA data blocks and
    /// DTDs, and creating a CEA block from the details dialog.
    /// </summary>
    public class EdidParsingTests
    {
        /// <summary>HDMI 1.4 VSDB with HDMI video fields: 3D present, one HDMI VIC, one 3D_Structure byte.</summary>
        private static readonly byte[] HdmiVideoVsdb = { 0x6C, 0x03, 0x0C, 0x00, 0x10, 0x00, 0x00, 0x2D, 0x20, 0x80, 0x21, 0x01, 0x00 };
        /// <summary>
        /// In the default build the data blocks start at 132: video at 132, audio at 135, speaker
        /// at 139 and VSDB at 143. The first DTD is therefore at 151, and byte 130 holds 23.
        /// </summary>
        private const int VsdbHeader = 143, FirstDtd = 151;

        private static void Parse(byte[] edid)
        {
            // The array is kept, not copied, so later edits write into the array passed in.
            Edid.MainBlockBytes = edid;
            // The static flag is cleared, so a value left by an earlier edit does not carry into
            // this parse.
            Edid.m_ShiftRequired = false;
            new Edid().GenerateAllBlocks();
        }

        private static IEnumerable<string> ElementNames(int block)
        {
            return Edid.EDID_ElementStructure[block].Select(e => e.Name);
        }

        private static IEdidSubElement Field(int block, string name)
        {
            // Returns the first match over the block's elements in order, so in block 1 "Pixel
            // Clock" is the first DTD's. Throws InvalidOperationException when no field has the
            // name.
            return Edid.EDID_ElementStructure[block].SelectMany(e => e.SubElements).First(f => f.Name == name);
        }

        private static IBlockInterface Block(int block)
        {
            return Edid.ListOfBlockInterfaceImplementation[block];
        }

        /// <summary>Edits a one-byte field as the editor does: the block interface, then the checksum.</summary>
        private static void Edit(int block, string name, byte value)
        {
            // Only the field's first byte is used, so this suits fields held in a single byte.
            ByteData data = Field(block, name).Data[0];
            Block(block).ModifyDataBeforeMemoryUpdate(data.Address, value, data.Mask, data.NumberOfShifts, name, true);
            // CalculateCheckSum takes the block's start index: 0 or 128.
            ModuleHelper.CalculateCheckSum(block * 128);
        }

        private static byte[] Bytes(int start, int count)
        {
            return Edid.MainBlockBytes.Skip(start).Take(count).ToArray();
        }

        /// <summary>
        /// Runs action while the modal loop's idle time hands every dialog it opens to answer
        /// (message boxes included); the count of dialogs seen is returned.
        /// </summary>
        private static int WithDialogs(Action action, Action<Form> answer)
        {
            HashSet<Form> seen = new HashSet<Form>();
            EventHandler idle = (s, e) =>
            {
                // ToList takes a snapshot, because answering may close a form and change OpenForms
                // during the loop. Only visible modal forms not handled yet are answered.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !seen.Contains(f)).ToList())
                {
                    // The dialog is added before answer runs. An answer that clicks a button can
                    // open another dialog whose modal loop calls this handler again, and the set
                    // keeps the outer dialog from being answered twice.
                    seen.Add(dialog);
                    answer(dialog);
                }
            };
            // The handler is removed in finally even when action throws, so it cannot answer
            // dialogs of later tests.
            Application.Idle += idle;
            try { action(); }
            finally { Application.Idle -= idle; }
            return seen.Count;
        }

        /// <summary>Answers the data block length dialog with a hex length ("0" keeps the default).</summary>
        private static Action<Form> Length(string length)
        {
            return dialog =>
            {
                GetNewFieldLength lengthDialog = (GetNewFieldLength)dialog;
                lengthDialog.LengthDefautlValue = length;
                // The accept button is clicked so the dialog closes with the length set above.
                lengthDialog.AcceptButton.PerformClick();
            };
        }

        [Fact]
        public void ParsedEdidIsShownAsBlocksElementsAndFields()
        {
            Parse(TestEdids.Build(TestEdids.DefaultDataBlocks));

            Assert.Equal(new[] { "Header", "Vendor and Product Identification", "EDID Structure Version & Revision",
                "Basic Display Parameters & Features", "Color Characteristics", "Established Timings",
                "Standard Timings Identification 1-8", "#1 Detailed Timing Descriptor", "Display Descriptor #1",
                "Display Descriptor #2", "Display Descriptor #3", "Extension Flag", "Checksum" }, ElementNames(0));
            // Field values are text: a multi-byte value is shown as decimal bytes, last byte
            // first, and Trim drops the field's padding.
            Assert.Equal("1", Field(0, "Video Input Definition").Value);
            Assert.Equal("53", Field(0, "Horizontal Screen Size (cm)").Value.Trim());
            Assert.Equal("120", Field(0, "Display Transfer Characteristic (Gamma)").Value.Trim());
            Assert.Equal("01", Field(0, "Standard Timing #8 Horizontal Active Pixels").Value.Trim());
            Assert.Equal("58 02", Field(0, "Pixel Clock").Value.Trim());
            Assert.Equal("32", Field(0, "Tag for secondary timing formula").Value.Trim());

            Assert.Equal(new[] { "CEA Extension Header", "CEA Data Block Collection", "#3 Detailed Timing Descriptor", "Padding", "Checksum" }, ElementNames(1));
            // 144 is VIC 16 with bit 7 set, which CEA-861 uses to mark a native format.
            Assert.Equal("144", Field(1, "Short Video Descriptor #1").Value.Trim());
            Assert.Equal("03", Field(1, "Length of Audio Block").Value.Trim());
            Assert.Equal("01", Field(1, "SAD #1 Max Number of Channels - 1").Value.Trim());
            Assert.Equal("04", Field(1, "Tag (Speaker Allocation Block)").Value.Trim());
            Assert.Equal("45", Field(1, "Max_TMDS_Clock").Value.Trim());
            CEADataBlockCollection collection = (CEADataBlockCollection)Edid.EDID_ElementStructure[1][1];
            // Each sub-block type maps to the header indices of its blocks in the collection.
            Assert.Equal(new[] { 132 }, collection.SubBlockIndices[CEABlockSubFields.Video_Data_Block]);
            Assert.Equal(new[] { 135 }, collection.SubBlockIndices[CEABlockSubFields.Audio_Data_Block]);
            Assert.Equal(new[] { 139 }, collection.SubBlockIndices[CEABlockSubFields.Speaker_Allocation_Data_Block]);
            Assert.Equal(new[] { VsdbHeader }, collection.SubBlockIndices[CEABlockSubFields.Vendor_Specific_Data_Block]);
            // Block 1's "Pixel Clock" is the first field of the DTD at 151.
            Assert.Equal(FirstDtd, Field(1, "Pixel Clock").Data[0].Address);

            AdvTree tree = new AdvTree();
            new Edid().PopulateTreeView(tree);
            Assert.Equal(2, tree.Nodes.Count);
            Assert.Equal("#3 Detailed Timing Descriptor", tree.Nodes[1].Nodes[2].Text);
            // The DTD node has one child node per field, 17 in all.
            Assert.Equal(17, tree.Nodes[1].Nodes[2].Nodes.Count);
        }

        [Fact]
        public void EditingAFieldWritesItsBitsAndTheChecksum()
        {
            Parse(TestEdids.Build(TestEdids.DefaultDataBlocks));

            Edit(0, "Supported Color Encoding Formats", 3);
            // Only the field's masked bits change and the other bits of byte 0x18 keep their
            // values, which gives 0x1A.
            Assert.Equal(0x1A, Edid.MainBlockBytes[0x18]);
            Assert.True(TestEdids.SumsToZero(Edid.MainBlockBytes, 0));

            Edit(1, "Speaker Allocation", 0x4B);
            Assert.Equal(0x4B, Edid.MainBlockBytes[140]);
            // The header at 139 keeps 0x83 (tag 4, length 3) because the payload size is
            // unchanged.
            Assert.Equal(0x83, Edid.MainBlockBytes[139]);
            Assert.True(TestEdids.SumsToZero(Edid.MainBlockBytes, 128));
        }

        /// <summary>
        /// Columns: the field, the value set, the bytes added (negative for removed) and
        /// HDMI_3D_LEN after the edit, where -1 means the field is gone.
        /// </summary>
        [Theory]
        [InlineData("Latency_Fields_Present", 1, 2, 1)]
        [InlineData("I_Latency_Fields_Present", 1, 2, 1)]
        [InlineData("3D Multi present", 2, 4, 5)]       // 3D_Structure_ALL and 3D_MASK
        [InlineData("3D_Structure #1", 8, 1, 2)]        // 3D_Detail byte
        [InlineData("3D_Structure #1", 6, 0, 1)]        // top-and-bottom has no 3D_Detail byte
        [InlineData("HDMI_Video_present", 0, -4, -1)]   // drops the 3D byte, the length byte, one VIC and one 3D byte
        public void VsdbFieldThatResizesTheBlockMovesTheBytesAndTheLengths(string field, byte value, int added, int hdmi3DLength)
        {
            // The VSDB is built as the third data block, so its header sits at 139, right after
            // the video and audio blocks.
            byte[] original = TestEdids.Build(TestEdids.DefaultDataBlocks[0], TestEdids.DefaultDataBlocks[1], HdmiVideoVsdb);
            int offset = original[130];
            // A clone is parsed because edits write into the parsed array, and original must stay
            // intact for the round trip at the end.
            Parse((byte[])original.Clone());

            Edit(1, field, value);

            // The payload length is the header's low five bits. The 13-byte VSDB less its header
            // gives 12, so setting "3D Multi present" to 2 (+4) must give 16.
            Assert.Equal(HdmiVideoVsdb.Length - 1 + added, Edid.MainBlockBytes[139] & 0x1F);
            // The DTD offset at byte 130 shifts by the same number of bytes.
            Assert.Equal(offset + added, Edid.MainBlockBytes[130]);
            // The first DTD must still be intact at its new place.
            Assert.Equal(TestEdids.Dtd1080p, Bytes(128 + offset + added, 18));
            Assert.True(TestEdids.SumsToZero(Edid.MainBlockBytes, 128));
            // Parsed again because field addresses and lengths changed with the resize.
            Parse(Edid.MainBlockBytes);
            if (hdmi3DLength >= 0)
                Assert.Equal(hdmi3DLength, Field(1, "HDMI_3D_LEN").Data[0].Data);
            else
                Assert.DoesNotContain(Edid.EDID_ElementStructure[1].SelectMany(e => e.SubElements), f => f.Name == "HDMI_3D_LEN");

            // Setting the field back takes the bytes back out.
            if (added > 0)
            {
                // Setting 0 again must take the inserted bytes out. The whole-array compare proves
                // that the lengths, the offset and the checksum returned too.
                Edit(1, field, 0);
                Assert.Equal(original, Edid.MainBlockBytes);
            }
        }

        [Fact]
        public void ThreeDMultiPresentAndThe3DLengthMoveTheBytesAfterTheVics()
        {
            byte[] original = TestEdids.Build(TestEdids.DefaultDataBlocks[0], TestEdids.DefaultDataBlocks[1], HdmiVideoVsdb);
            int offset = original[130];
            Parse((byte[])original.Clone());
            // Value 1 is applied first and the bytes parsed again, so the step to 2 starts from
            // that layout.
            Edit(1, "3D Multi present", 1);
            Parse(Edid.MainBlockBytes);
            // 3D_Structure_ALL is there; 3D_MASK is added after it.
            Edit(1, "3D Multi present", 2);
            Parse(Edid.MainBlockBytes);
            // After both steps the payload has grown by 4 and HDMI_3D_LEN reads 5.
            Assert.Equal(HdmiVideoVsdb.Length - 1 + 4, Edid.MainBlockBytes[139] & 0x1F);
            Assert.Equal(5, Field(1, "HDMI_3D_LEN").Data[0].Data);

            // Raising HDMI_3D_LEN by one inserts one more byte, so both the payload and the offset
            // are now 5 over the original.
            Edit(1, "HDMI_3D_LEN", 6);
            Assert.Equal(HdmiVideoVsdb.Length - 1 + 5, Edid.MainBlockBytes[139] & 0x1F);
            Assert.Equal(offset + 5, Edid.MainBlockBytes[130]);
            Assert.Equal(TestEdids.Dtd1080p, Bytes(128 + offset + 5, 18));
            Parse(Edid.MainBlockBytes);
            // The steps are undone in reverse order, with a parse after each, and must leave the
            // original bytes exactly.
            Edit(1, "HDMI_3D_LEN", 5);
            Parse(Edid.MainBlockBytes);
            Edit(1, "3D Multi present", 1);
            Parse(Edid.MainBlockBytes);
            Edit(1, "3D Multi present", 0);
            Assert.Equal(original, Edid.MainBlockBytes);
        }

        [Fact]
        public void FieldOfABlockWithoutAnEditorRefusesAValueWiderThanItsBits()
        {
            // Build() with no data blocks; the test turns byte 126 into an extension count of 1
            // and gives block 1 tag 0x40.
            byte[] edid = TestEdids.Build();
            edid[126] = 1;
            edid[128] = 0x40;
            edid[131] = 0x40;   // digital interface type 1
            Parse(edid);

            // The two-bit type field takes 0 to 3; 4 is refused with a message.
            Assert.Equal(1, WithDialogs(() => Field(1, "Type Definition").Data[0].UpdateMemory(4), dialog => dialog.Close()));
            // The refused value opened exactly one dialog, and the byte keeps its earlier value.
            Assert.Equal(0x40, Edid.MainBlockBytes[131]);
        }

        [Fact]
        public void HdmiVideoPresentAsksForTheVicAnd3DLengths()
        {
            // The header's low five bits give an 8-byte payload, without HDMI video fields.
            byte[] vsdb = { 0x68, 0x03, 0x0C, 0x00, 0x10, 0x00, 0x00, 0x2D, 0x00 };
            Parse(TestEdids.Build(TestEdids.DefaultDataBlocks[0], vsdb));
            int offset = Edid.MainBlockBytes[130];

            // The one dialog is answered with a 3D length of 5 and a VIC length of 1.
            int dialogs = WithDialogs(() => Edit(1, "HDMI_Video_present", 1), dialog =>
            {
                dialog.Controls.Find("txtBox3DLength", true)[0].Text = "5";
                dialog.Controls.Find("txtBoxVICLength", true)[0].Text = "1";
                dialog.AcceptButton.PerformClick();
            });

            Assert.Equal(1, dialogs);
            // The VSDB header is at 135, right after the three-byte video block at 132. Its
            // payload grows from 8 by 8: one flags byte, the length byte, one VIC and five 3D
            // bytes.
            Assert.Equal(8 + 8, Edid.MainBlockBytes[132 + 3] & 0x1F);
            // The DTD offset moves by the same 8 bytes.
            Assert.Equal(offset + 8, Edid.MainBlockBytes[130]);
            Parse(Edid.MainBlockBytes);
            Assert.Equal(5, Field(1, "HDMI_3D_LEN").Data[0].Data);
            Assert.Equal(1, Field(1, "HDMI_VIC_LEN").Data[0].Data);
            Assert.Equal(TestEdids.Dtd1080p, Bytes(128 + offset + 8, 18));
        }

        /// <summary>
        /// Columns: the sub-block to add, its tag field's name, the hex length given to the dialog
        /// ("0" keeps the default), and the header bytes expected.
        /// </summary>
        [Theory]
        [InlineData("Audio_Data_Block", "Tag (Audio Block)", "3", new byte[] { 0x23 })]
        [InlineData("Video_Data_Block", "Tag (Video Block)", "2", new byte[] { 0x42 })]
        [InlineData("Colorimetry_Data_Block", "Tag (Colorimetry Data Block)", "0", new byte[] { 0xE3, 0x05 })]
        [InlineData("HDMI_Audio_Data_Block", "Tag (HDMI Audio Block)", "0", new byte[] { 0xE3, 0x12 })]
        public void AddedDataBlockGoesBeforeTheDtdsAndRemovingItRestoresTheBlock(string subBlock, string tag, string length, byte[] header)
        {
            byte[] original = TestEdids.Build(TestEdids.DefaultDataBlocks);
            Parse((byte[])original.Clone());
            // Sub-block names are offered with spaces for underscores, and Padding is not offered.
            Assert.Contains(subBlock.Replace('_', ' '), Block(1).GetListOfFieldsThatCanBeAdded());
            Assert.DoesNotContain("Padding", Block(1).GetListOfFieldsThatCanBeAdded());

            // Exactly one length dialog is opened; the checksum is then recomputed separately, as
            // the editor does.
            Assert.Equal(1, WithDialogs(() => Block(1).AddSubFieldsIntoBlock(subBlock), Length(length)));
            ModuleHelper.CalculateCheckSum(128);

            // size is the payload plus the header byte: audio with length "3" gives header 0x23
            // and a size of 4.
            int size = (Edid.MainBlockBytes[FirstDtd] & 0x1F) + 1;
            // The new block takes the place of the first DTD, after all existing data blocks.
            Assert.Equal(header, Bytes(FirstDtd, header.Length));
            // The offset grows by the block's size, and the DTD follows right after it.
            Assert.Equal(original[130] + size, Edid.MainBlockBytes[130]);
            Assert.Equal(TestEdids.Dtd1080p, Bytes(FirstDtd + size, 18));
            Assert.True(TestEdids.SumsToZero(Edid.MainBlockBytes, 128));

            Parse(Edid.MainBlockBytes);
            // After parsing again, the new block's tag field must be at 151.
            Assert.Contains(Edid.EDID_ElementStructure[1].SelectMany(e => e.SubElements), f => f.Name == tag && f.Data[0].Address == FirstDtd);
            Assert.True(Block(1).CheckIfFieldIsRemovable(tag));
            // Removal takes the tag field's name and the block header's address.
            Block(1).RemoveSubFieldsFromBlock(tag, FirstDtd);
            ModuleHelper.CalculateCheckSum(128);
            Assert.Equal(original, Edid.MainBlockBytes);
        }

        [Fact]
        public void DtdsAreRemovedAndAddedAfterTheLastOrIntoAnEmptyBlock()
        {
            Parse(TestEdids.Build(TestEdids.DefaultDataBlocks));
            // A whole DTD can be removed, but a data block's length field cannot.
            Assert.True(Block(1).CheckIfFieldIsRemovable("#3 Detailed Timing Descriptor"));
            Assert.False(Block(1).CheckIfFieldIsRemovable("Length of Audio Block"));

            Block(1).RemoveSubFieldsFromBlock("#3 Detailed Timing Descriptor", FirstDtd);
            // Removing the only DTD zeroes 151 through 254, stopping short of the checksum byte at
            // 255.
            Assert.All(Bytes(FirstDtd, 255 - FirstDtd), b => Assert.Equal(0, b));
            Parse(Edid.MainBlockBytes);
            Assert.DoesNotContain("#3 Detailed Timing Descriptor", ElementNames(1));

            // Each add is parsed before the next, so the second DTD is placed after the first.
            Block(1).AddSubFieldsIntoBlock("Detailed_Timing_Descriptor");
            Parse(Edid.MainBlockBytes);
            Block(1).AddSubFieldsIntoBlock("Detailed_Timing_Descriptor");
            Parse(Edid.MainBlockBytes);

            // New DTDs are numbered from #3 onward.
            Assert.Equal(new[] { "#3 Detailed Timing Descriptor", "#4 Detailed Timing Descriptor" }, ElementNames(1).Where(n => n.Contains("Detailed")));
            // Both new DTDs start with the same two bytes, and the second sits 18 bytes after the
            // first.
            Assert.Equal(new byte[] { 0x8C, 0x0A }, Bytes(FirstDtd, 2));
            Assert.Equal(new byte[] { 0x8C, 0x0A }, Bytes(FirstDtd + 18, 2));
            // The offset stays at 23 because the DTDs went into the DTD area, not among the data
            // blocks.
            Assert.Equal(FirstDtd - 128, Edid.MainBlockBytes[130]);
        }

        [Fact]
        public void Hdmi20VsdbFollowsTheHdmi14VsdbAndIsRemovedWithIt()
        {
            Parse(TestEdids.Build(TestEdids.DefaultDataBlocks));

            // Two dialogs open: the HDMI version dialog is answered with 2.0, then the length
            // dialog with "0".
            int dialogs = WithDialogs(() => Block(1).AddSubFieldsIntoBlock("Vendor_Specific_Data_Block"), dialog =>
            {
                if (dialog is HDMIVersionForVSDBDialogBox)
                {
                    ((RadioButton)dialog.Controls.Find("rbHDMI20", true)[0]).Checked = true;
                    dialog.AcceptButton.PerformClick();
                }
                else
                    Length("0")(dialog);
            });

            Assert.Equal(2, dialogs);
            // The new block starts at 151, right after the 1.4 VSDB at 143. Header 0x67 gives 7
            // payload bytes, so 8 bytes in all.
            Assert.Equal(new byte[] { 0x67, 0xD8, 0x5D, 0xC4 }, Bytes(FirstDtd, 4));
            // The offset grows from 23 to 31.
            Assert.Equal(FirstDtd + 8 - 128, Edid.MainBlockBytes[130]);
            Parse(Edid.MainBlockBytes);
            // Max_TMDS_Character_Rate is 5 bytes past the new header.
            Assert.Equal(FirstDtd + 5, Field(1, "Max_TMDS_Character_Rate").Data[0].Address);

            // Removing the 1.4 VSDB at 143 also removes the 2.0 block behind it. The DTD moves to
            // 143 and the offset drops to 15.
            Block(1).RemoveSubFieldsFromBlock("Tag (Vendor Specification Block)", VsdbHeader);
            Assert.Equal(VsdbHeader - 128, Edid.MainBlockBytes[130]);
            Assert.Equal(TestEdids.Dtd1080p, Bytes(VsdbHeader, 18));
        }

        [Theory]
        [InlineData("Detailed_Timing_Descriptor", null)]
        [InlineData("Audio_Data_Block", "9")]
        public void BlockWithNoRoomForTheNewFieldIsLeftAsItWas(string subBlock, string length)
        {
            // 0x7F has low five bits of 31, so each filler is a 32-byte data block. Three fillers
            // fill 132 to 227, the DTD takes 228 to 245, and only 9 bytes remain before the
            // checksum.
            byte[] filler = new byte[32];
            filler[0] = 0x7F;
            byte[] original = TestEdids.Build(filler, filler, filler);
            Parse((byte[])original.Clone());
            // An 18-byte DTD does not fit, and neither does an audio block of length 9, which
            // needs 10 bytes.
            Assert.False(Block(1).CheckIfRequiredNumberofPaddingPresentInBlock(18));

            List<string> shown = new List<string>();
            WithDialogs(() => Block(1).AddSubFieldsIntoBlock(subBlock), dialog =>
            {
                shown.Add(dialog.GetType().Name);
                if (dialog is GetNewFieldLength)
                    Length(length)(dialog);
                else
                    dialog.Close();
            });

            // The DTD case shows only the refusal, while the audio case shows the length dialog
            // first.
            Assert.Equal(length == null ? 1 : 2, shown.Count);
            // Nothing is written when there is no room.
            Assert.Equal(original, Edid.MainBlockBytes);
        }

        [Fact]
        public void CeaBlockIsCreatedFromTheDetailsDialog()
        {
            Parse(TestEdids.Build());
            // 128 means only block 0 exists before the new block is created.
            Assert.Equal(128, Edid.LastBlockEndIndex);

            bool keptOpenForCorrection = false;
            // Any dialog other than the details dialog, such as the refusal, is closed.
            int dialogs = WithDialogs(() => new CEABlockImplementation().CollectedBlockCreationDetails(), dialog =>
            {
                CEABlockDetailsCollector details = dialog as CEABlockDetailsCollector;
                if (details == null)
                {
                    dialog.Close();
                    return;
                }
                details.txtBoxRevisionNum.Text = "3";
                details.txtBoxByteOffset.Text = "12";
                details.txtBoxNumberofDTDs.Text = "1";
                details.ChkBoxShortVideoDesc.Checked = true;
                details.txtBoxShortVideoLen.Text = "3";
                details.chkBoxShortAudioDesc.Checked = true;
                // An audio length that is no multiple of 3 is refused with a message, and the
                // dialog stays open for the correction.
                details.txtBoxAudioDescLen.Text = "4";
                details.btnCreateBlock.PerformClick();
                // Still visible after the refused click, so the dialog stayed open for the
                // correction.
                keptOpenForCorrection = details.Visible;
                details.txtBoxAudioDescLen.Text = "3";
                details.btnCreateBlock.PerformClick();
            });

            Assert.True(keptOpenForCorrection);
            Assert.Equal(2, dialogs);
            // Bytes 129 to 132 are: revision 3, offset 12, 0x01 for one native DTD, and video
            // header 0x43 for three VICs. 4 header bytes + 4 video + 4 audio give offset 12, so
            // the audio header is at 136 and the DTD at 140.
            Assert.Equal(new byte[] { 0x03, 0x0C, 0x01, 0x43 }, Bytes(129, 4));
            Assert.Equal(0x23, Edid.MainBlockBytes[136]);
            Assert.Equal(0x01, Edid.MainBlockBytes[140]);
            Assert.True(TestEdids.SumsToZero(Edid.MainBlockBytes, 128));
            Assert.Equal(2, Edid.EDID_ElementStructure.Count);
            Assert.Equal(new[] { "CEA Extension Header", "CEA Data Block Collection", "#3 Detailed Timing Descriptor", "Padding", "Checksum" }, ElementNames(1));
            // The new block's interface starts at 128.
            Assert.Equal(128, Edid.ListOfBlockInterfaceImplementation[1].BlockStartIndex);
        }

        /// <summary>
        /// Columns: CEA revision, DTD offset and expected element names; revisions 1 and 2 place a
        /// reserved block before the DTD.
        /// </summary>
        [Theory]
        [InlineData(1, 4, new[] { "CEA Extension Header", "CEA Reserved Block", "#0 Detailed Timing Descriptor", "Padding", "Checksum" })]
        [InlineData(2, 8, new[] { "CEA Extension Header", "CEA Reserved Block", "#0 Detailed Timing Descriptor", "Padding", "Checksum" })]
        [InlineData(3, 4, new[] { "CEA Extension Header", "#3 Detailed Timing Descriptor", "Padding", "Checksum" })]
        public void CeaRevisionsAreLaidOutByTheirOwnLayout(byte revision, byte offset, string[] elements)
        {
            byte[] edid = TestEdids.Build();
            edid[126] = 1;
            // Tag 0x02, then the revision, the DTD offset and a flags byte of 0.
            byte[] header = { 0x02, revision, offset, 0x00 };
            header.CopyTo(edid, 128);
            // The DTD is put at the offset, so its Pixel Clock address checks the layout.
            TestEdids.Dtd1080p.CopyTo(edid, 128 + offset);
            Parse(edid);

            Assert.Equal(elements, ElementNames(1));
            Assert.Equal(128 + offset, Field(1, "Pixel Clock").Data[0].Address);
            // Only revision 1 has a RESERVED field in its header.
            Assert.Equal(revision == 1, Edid.EDID_ElementStructure[1][0].SubElements.Any(f => f.Name == "RESERVED"));
            // Below revision 3, the reserved block covers offset - 4 bytes: 8 - 4 = 4 for revision
            // 2.
            if (revision < 3)
                Assert.Equal(offset - 4, Edid.EDID_ElementStructure[1][1].SubElements[0].Data.Count);
        }

        [Theory]
        [InlineData(0x10, 7, "Standard Timings Descriptions")]
        [InlineData(0x40, 8, "Display Transfer Characteristic Gamma")]
        [InlineData(0x50, 6, "String Table")]
        [InlineData(0x60, 13, "Delay Parameters Information")]
        [InlineData(0xF0, 1, "Block Map")]
        public void OtherExtensionBlocksAreParsed(byte tag, int elementCount, string element)
        {
            byte[] edid = TestEdids.Build();
            edid[126] = 1;
            edid[128] = tag;
            edid[129] = 1;
            if (tag == 0x10)
            {
                // One detailed timing, one coordinated timing and two standard timings.
                new byte[] { 1, 1, 2 }.CopyTo(edid, 130);
                TestEdids.Dtd1080p.CopyTo(edid, 133);
                new byte[] { 0xD1, 0xC0 }.CopyTo(edid, 154);
            }
            if (tag == 0x50)
                edid[133] = 9;   // string table of 9 bytes: size, header, language id and three empty strings
            if (tag == 0x40)
            {
                edid[147] = 0x4C;   // reflected view, eyepiece type display
                new byte[] { 0x78, 0x00, 0xF4, 0x01 }.CopyTo(edid, 150);   // 120 Hz and 500 kHz
            }
            Parse(edid);

            // Each extension tag has its own element count.
            Assert.Equal(elementCount, Edid.EDID_ElementStructure[1].Count);
            Assert.Contains(element, ElementNames(1));
            AdvTree tree = new AdvTree();
            new Edid().PopulateTreeView(tree);
            Assert.Equal(2, tree.Nodes.Count);
            if (tag == 0x40)
            {
                Assert.Equal("2", Field(1, "View Direction").Value);
                Assert.Equal("3", Field(1, "Physical Implementation").Value);
                // 120 is stored as 0x0078, which is shown last byte first as "00 120".
                Assert.Equal("00 120", Field(1, "Vertical Frequency").Value.Trim());
                // 500 is 0x01F4, shown as "01 244".
                Assert.Equal("01 244", Field(1, "Horizontal Frequency").Value.Trim());
            }
            if (tag == 0x10)
            {
                Assert.Equal(6, Edid.EDID_ElementStructure[1].First(e => e.Name == element).SubElements.Count);
                // The first standard timing byte 0xD1 is shown in decimal as 209.
                Assert.Equal("209", Field(1, "Standard Timing #1 Horizontal Active Pixels").Value.Trim());
                // 0xC0 has its top two bits set, so the aspect ratio field reads 3.
                Assert.Equal("3", Field(1, "Standard Timing #1 Image Aspect Ratio").Value);
            }
        }
    }
}
