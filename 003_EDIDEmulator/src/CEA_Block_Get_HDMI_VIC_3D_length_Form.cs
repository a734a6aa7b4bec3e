using System;
using System.Drawing;
using System.Windows.Forms;

namespace EDIDEmulator
{
    /// <summary>
    /// Asks for HDMI_3D_LEN and HDMI_VIC_LEN, in hex, when HDMI_Video_present is switched on in the
    /// HDMI VSDB.
    /// </summary>
    public class CEA_Block_Get_HDMI_VIC_3D_length_Form : Form
    {
        private TextBox txtBox3DLength;
        private TextBox txtBoxVICLength;
        private Button btnOK;

        /// <summary>
        /// HDMI_3D_LEN in hex as entered when OK was pressed; null until then.
        /// </summary>
        public string HDMI_3D_length;
        /// <summary>
        /// HDMI_VIC_LEN in hex as entered when OK was pressed; null until then.
        /// </summary>
        public string HDMI_VIC_length;

        /// <summary>
        /// Builds the dialog with both lengths at 0.
        /// </summary>
        public CEA_Block_Get_HDMI_VIC_3D_length_Form()
        {
            Text = "HDMI Video Fields";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(280, 110);

            Label lbl3D = new Label();
            lbl3D.Text = "HDMI_3D_LEN (0x)";
            lbl3D.Location = new Point(10, 13);
            lbl3D.Size = new Size(140, 20);
            txtBox3DLength = new TextBox();
            txtBox3DLength.Name = nameof(txtBox3DLength);
            txtBox3DLength.Location = new Point(160, 10);
            txtBox3DLength.Size = new Size(105, 20);
            txtBox3DLength.Text = "0";

            Label lblVIC = new Label();
            lblVIC.Text = "HDMI_VIC_LEN (0x)";
            lblVIC.Location = new Point(10, 43);
            lblVIC.Size = new Size(140, 20);
            txtBoxVICLength = new TextBox();
            txtBoxVICLength.Name = nameof(txtBoxVICLength);
            txtBoxVICLength.Location = new Point(160, 40);
            txtBoxVICLength.Size = new Size(105, 20);
            txtBoxVICLength.Text = "0";

            btnOK = new Button();
            btnOK.Name = nameof(btnOK);
            btnOK.Text = "OK";
            btnOK.Location = new Point(190, 75);
            btnOK.Click += new EventHandler(btnOK_Click);

            Controls.Add(lbl3D);
            Controls.Add(txtBox3DLength);
            Controls.Add(lblVIC);
            Controls.Add(txtBoxVICLength);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            HDMI_3D_length = txtBox3DLength.Text;
            HDMI_VIC_length = txtBoxVICLength.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
