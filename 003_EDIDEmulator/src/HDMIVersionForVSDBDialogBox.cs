using System;
using System.Drawing;
using System.Windows.Forms;

namespace EDIDEmulator
{
    /// <summary>
    /// Asks which vendor specific data block to add: the HDMI 1.4 VSDB or the HDMI 2.0 (HDMI
    /// Forum) VSDB.
    /// </summary>
    public class HDMIVersionForVSDBDialogBox : Form
    {
        private RadioButton rbHDMI14;
        private RadioButton rbHDMI20;
        private Button btnOK;

        /// <summary>
        /// 1.4 or 2.0, as chosen when OK was pressed; 1.4 when the dialog is closed otherwise.
        /// </summary>
        public double HDMIVersion = 1.40;

        /// <summary>
        /// Builds the dialog with HDMI 1.4 chosen.
        /// </summary>
        public HDMIVersionForVSDBDialogBox()
        {
            Text = "Vendor Specific Data Block";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(260, 110);

            rbHDMI14 = new RadioButton();
            rbHDMI14.Name = nameof(rbHDMI14);
            rbHDMI14.Text = "HDMI 1.4 VSDB";
            rbHDMI14.Location = new Point(15, 10);
            rbHDMI14.Size = new Size(230, 22);
            rbHDMI14.Checked = true;

            rbHDMI20 = new RadioButton();
            rbHDMI20.Name = nameof(rbHDMI20);
            rbHDMI20.Text = "HDMI 2.0 VSDB (HDMI Forum)";
            rbHDMI20.Location = new Point(15, 36);
            rbHDMI20.Size = new Size(230, 22);

            btnOK = new Button();
            btnOK.Name = nameof(btnOK);
            btnOK.Text = "OK";
            btnOK.Location = new Point(170, 75);
            btnOK.Click += new EventHandler(btnOK_Click);

            Controls.Add(rbHDMI14);
            Controls.Add(rbHDMI20);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            HDMIVersion = rbHDMI20.Checked ? 2.00 : 1.40;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
