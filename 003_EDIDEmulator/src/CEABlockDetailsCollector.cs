using System.Drawing;
using System.Windows.Forms;

namespace EDIDEmulator
{
    /// <summary>
    /// Collects the details of a new CEA extension block: revision, DTD offset, number of native
    /// DTDs and the data blocks to lay out with their lengths. The caller hooks btnCreateBlock;
    /// its handler builds the block and disposes the form, or leaves it open to correct an entry.
    /// </summary>
    public class CEABlockDetailsCollector : Form
    {
        /// <summary>Creates the block through the handler the caller adds.</summary>
        public Button btnCreateBlock;
        /// <summary>Number of native detailed timing descriptors.</summary>
        public TextBox txtBoxNumberofDTDs;
        /// <summary>CEA revision, 1 to 3.</summary>
        public TextBox txtBoxRevisionNum;
        /// <summary>Byte 2: offset of the first detailed timing descriptor.</summary>
        public TextBox txtBoxByteOffset;
        /// <summary>Payload length of the video data block.</summary>
        public TextBox txtBoxShortVideoLen;
        /// <summary>Payload length of the audio data block.</summary>
        public TextBox txtBoxAudioDescLen;
        /// <summary>Payload length of the speaker allocation data block.</summary>
        public TextBox txtBoxSpeakerBytes;
        /// <summary>Payload length of the vendor specific data block.</summary>
        public TextBox txtBoxVendorSpecificLen;
        /// <summary>Lay out a video data block.</summary>
        public CheckBox ChkBoxShortVideoDesc;
        /// <summary>Lay out an audio data block.</summary>
        public CheckBox chkBoxShortAudioDesc;
        /// <summary>Lay out a speaker allocation data block.</summary>
        public CheckBox chkBoxSpeakerAllocationBlock;
        /// <summary>Lay out a vendor specific data block.</summary>
        public CheckBox ChkBoxVendorSpecificData;

        private int m_NextRow = 10;

        /// <summary>
        /// Builds the dialog for a revision 3 block with no data blocks and no DTDs.
        /// </summary>
        public CEABlockDetailsCollector()
        {
            Text = "New CEA Extension Block";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 300);

            txtBoxRevisionNum = AddTextBoxRow("Revision Number", nameof(txtBoxRevisionNum), "3");
            txtBoxByteOffset = AddTextBoxRow("Byte Offset (first DTD)", nameof(txtBoxByteOffset), "4");
            txtBoxNumberofDTDs = AddTextBoxRow("Number of DTDs", nameof(txtBoxNumberofDTDs), "0");
            ChkBoxShortVideoDesc = new CheckBox();
            ChkBoxShortVideoDesc.Name = nameof(ChkBoxShortVideoDesc);
            txtBoxShortVideoLen = AddTextBoxRow("Video Data Block length", nameof(txtBoxShortVideoLen), "0", ChkBoxShortVideoDesc);
            chkBoxShortAudioDesc = new CheckBox();
            chkBoxShortAudioDesc.Name = nameof(chkBoxShortAudioDesc);
            txtBoxAudioDescLen = AddTextBoxRow("Audio Data Block length", nameof(txtBoxAudioDescLen), "0", chkBoxShortAudioDesc);
            chkBoxSpeakerAllocationBlock = new CheckBox();
            chkBoxSpeakerAllocationBlock.Name = nameof(chkBoxSpeakerAllocationBlock);
            txtBoxSpeakerBytes = AddTextBoxRow("Speaker Allocation length", nameof(txtBoxSpeakerBytes), "0", chkBoxSpeakerAllocationBlock);
            ChkBoxVendorSpecificData = new CheckBox();
            ChkBoxVendorSpecificData.Name = nameof(ChkBoxVendorSpecificData);
            txtBoxVendorSpecificLen = AddTextBoxRow("Vendor Specific length", nameof(txtBoxVendorSpecificLen), "0", ChkBoxVendorSpecificData);

            btnCreateBlock = new Button();
            btnCreateBlock.Name = nameof(btnCreateBlock);
            btnCreateBlock.Text = "Create Block";
            btnCreateBlock.Location = new Point(250, m_NextRow + 10);
            btnCreateBlock.Size = new Size(95, 25);
            Controls.Add(btnCreateBlock);
            ClientSize = new Size(360, m_NextRow + 50);
        }

        /// <summary>
        /// Adds a labelled text box named TextBoxName as the next row; with a check box, the label
        /// is the check box's text.
        /// </summary>
        private TextBox AddTextBoxRow(string LabelText, string TextBoxName, string DefaultValue, CheckBox checkBox = null)
        {
            Control label = checkBox;
            if (label == null)
                label = new Label();
            label.Text = LabelText;
            label.Location = new Point(10, m_NextRow);
            label.Size = new Size(220, 22);
            TextBox textBox = new TextBox();
            textBox.Name = TextBoxName;
            textBox.Text = DefaultValue;
            textBox.Location = new Point(240, m_NextRow);
            textBox.Size = new Size(105, 20);
            Controls.Add(label);
            Controls.Add(textBox);
            m_NextRow += 30;
            return textBox;
        }
    }
}
