using System;
using System.Drawing;
using System.Windows.Forms;

namespace EDIDEmulator
{
    /// <summary>
    /// Asks for the payload length, in hex, of a CEA data block about to be added, showing the
    /// block's layout picture and offering the block's default length.
    /// </summary>
    public class GetNewFieldLength : Form
    {
        private PictureBox picBox;
        private Label lblText;
        private TextBox txtBoxLength;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// The length entered when OK was pressed. It stays empty when the dialog is cancelled or
        /// closed, which the caller's hex parse turns into a cancelled add.
        /// </summary>
        public string NewFieldLength = "";

        /// <summary>
        /// Layout picture of the data block.
        /// </summary>
        public Image PicBoxImage
        {
            get { return picBox.Image; }
            set { picBox.Image = value; }
        }

        /// <summary>
        /// Text in front of the length box.
        /// </summary>
        public string LabelText
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }

        /// <summary>
        /// The length the box starts with.
        /// </summary>
        public string LengthDefautlValue
        {
            get { return txtBoxLength.Text; }
            set { txtBoxLength.Text = value; }
        }

        /// <summary>
        /// Builds the dialog: picture, label and length box, OK and Cancel.
        /// </summary>
        public GetNewFieldLength()
        {
            Text = "New Data Block Length";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(420, 300);

            picBox = new PictureBox();
            picBox.Name = nameof(picBox);
            picBox.Location = new Point(10, 10);
            picBox.Size = new Size(400, 200);
            picBox.SizeMode = PictureBoxSizeMode.Zoom;

            lblText = new Label();
            lblText.Name = nameof(lblText);
            lblText.Location = new Point(10, 222);
            lblText.Size = new Size(280, 20);

            txtBoxLength = new TextBox();
            txtBoxLength.Name = nameof(txtBoxLength);
            txtBoxLength.Location = new Point(300, 220);
            txtBoxLength.Size = new Size(110, 20);

            btnOK = new Button();
            btnOK.Name = nameof(btnOK);
            btnOK.Text = "OK";
            btnOK.Location = new Point(250, 260);
            btnOK.Click += new EventHandler(btnOK_Click);

            btnCancel = new Button();
            btnCancel.Name = nameof(btnCancel);
            btnCancel.Text = "Cancel";
            btnCancel.Location = new Point(335, 260);
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.Add(picBox);
            Controls.Add(lblText);
            Controls.Add(txtBoxLength);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            NewFieldLength = txtBoxLength.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
