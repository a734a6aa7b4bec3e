namespace EDIDEmulator
{
    partial class EdidControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The status event is static, so a disposed control must leave it.
                m_DeviceStatusChanged -= ShowConnectionStatus;
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.FlowLayoutPanel();
            this.lblConnectionStatus = new System.Windows.Forms.Label();
            this.btnReadEDID = new DevComponents.DotNetBar.ButtonX();
            this.btnWriteEDID = new DevComponents.DotNetBar.ButtonX();
            this.advTreeEdid = new DevComponents.AdvTree.AdvTree();
            this.superGridEdid = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.pnlEditor = new System.Windows.Forms.FlowLayoutPanel();
            this.lblFieldName = new System.Windows.Forms.Label();
            this.cmbFieldOptions = new System.Windows.Forms.ComboBox();
            this.txtFieldValue = new System.Windows.Forms.TextBox();
            this.btnApply = new DevComponents.DotNetBar.ButtonX();
            this.btnRemoveField = new DevComponents.DotNetBar.ButtonX();
            this.cmbAddField = new System.Windows.Forms.ComboBox();
            this.btnAddField = new DevComponents.DotNetBar.ButtonX();
            this.pnlTop.SuspendLayout();
            this.pnlEditor.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.AutoSize = true;
            this.pnlTop.Controls.Add(this.lblConnectionStatus);
            this.pnlTop.Controls.Add(this.btnReadEDID);
            this.pnlTop.Controls.Add(this.btnWriteEDID);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.TabIndex = 0;
            // 
            // lblConnectionStatus
            // 
            this.lblConnectionStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblConnectionStatus.AutoSize = true;
            this.lblConnectionStatus.Name = "lblConnectionStatus";
            this.lblConnectionStatus.TabIndex = 0;
            this.lblConnectionStatus.Text = "Not Connected";
            // 
            // btnReadEDID
            // 
            this.btnReadEDID.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadEDID.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReadEDID.Name = "btnReadEDID";
            this.btnReadEDID.Size = new System.Drawing.Size(100, 23);
            this.btnReadEDID.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReadEDID.TabIndex = 1;
            this.btnReadEDID.Text = "Read EDID";
            this.btnReadEDID.Click += new System.EventHandler(this.btnReadEDID_Click);
            // 
            // btnWriteEDID
            // 
            this.btnWriteEDID.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnWriteEDID.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnWriteEDID.Name = "btnWriteEDID";
            this.btnWriteEDID.Size = new System.Drawing.Size(100, 23);
            this.btnWriteEDID.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnWriteEDID.TabIndex = 2;
            this.btnWriteEDID.Text = "Write EDID";
            this.btnWriteEDID.Click += new System.EventHandler(this.btnWriteEDID_Click);
            // 
            // advTreeEdid
            // 
            this.advTreeEdid.Dock = System.Windows.Forms.DockStyle.Left;
            this.advTreeEdid.Name = "advTreeEdid";
            this.advTreeEdid.Size = new System.Drawing.Size(320, 400);
            this.advTreeEdid.TabIndex = 1;
            this.advTreeEdid.NodeClick += new System.EventHandler<DevComponents.AdvTree.TreeNodeMouseEventArgs>(this.advTreeEdid_NodeClick);
            // 
            // superGridEdid
            // 
            this.superGridEdid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridEdid.Name = "superGridEdid";
            this.superGridEdid.TabIndex = 2;
            // 
            // pnlEditor
            // 
            this.pnlEditor.AutoSize = true;
            this.pnlEditor.Controls.Add(this.lblFieldName);
            this.pnlEditor.Controls.Add(this.cmbFieldOptions);
            this.pnlEditor.Controls.Add(this.txtFieldValue);
            this.pnlEditor.Controls.Add(this.btnApply);
            this.pnlEditor.Controls.Add(this.btnRemoveField);
            this.pnlEditor.Controls.Add(this.cmbAddField);
            this.pnlEditor.Controls.Add(this.btnAddField);
            this.pnlEditor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEditor.Name = "pnlEditor";
            this.pnlEditor.TabIndex = 3;
            // 
            // lblFieldName
            // 
            this.lblFieldName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFieldName.AutoSize = true;
            this.lblFieldName.Name = "lblFieldName";
            this.lblFieldName.TabIndex = 0;
            // 
            // cmbFieldOptions
            // 
            this.cmbFieldOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFieldOptions.Name = "cmbFieldOptions";
            this.cmbFieldOptions.Size = new System.Drawing.Size(200, 21);
            this.cmbFieldOptions.TabIndex = 1;
            this.cmbFieldOptions.Visible = false;
            // 
            // txtFieldValue
            // 
            this.txtFieldValue.Name = "txtFieldValue";
            this.txtFieldValue.Size = new System.Drawing.Size(200, 20);
            this.txtFieldValue.TabIndex = 2;
            // 
            // btnApply
            // 
            this.btnApply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnApply.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnApply.Enabled = false;
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnRemoveField
            // 
            this.btnRemoveField.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRemoveField.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRemoveField.Enabled = false;
            this.btnRemoveField.Name = "btnRemoveField";
            this.btnRemoveField.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveField.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRemoveField.TabIndex = 4;
            this.btnRemoveField.Text = "Remove";
            this.btnRemoveField.Click += new System.EventHandler(this.btnRemoveField_Click);
            // 
            // cmbAddField
            // 
            this.cmbAddField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddField.Enabled = false;
            this.cmbAddField.Name = "cmbAddField";
            this.cmbAddField.Size = new System.Drawing.Size(200, 21);
            this.cmbAddField.TabIndex = 5;
            // 
            // btnAddField
            // 
            this.btnAddField.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddField.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddField.Enabled = false;
            this.btnAddField.Name = "btnAddField";
            this.btnAddField.Size = new System.Drawing.Size(75, 23);
            this.btnAddField.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddField.TabIndex = 6;
            this.btnAddField.Text = "Add";
            this.btnAddField.Click += new System.EventHandler(this.btnAddField_Click);
            // 
            // EdidControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // The last control added is docked first: the two strips, then the tree, then the grid.
            this.Controls.Add(this.superGridEdid);
            this.Controls.Add(this.advTreeEdid);
            this.Controls.Add(this.pnlEditor);
            this.Controls.Add(this.pnlTop);
            this.Name = "EdidControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlEditor.ResumeLayout(false);
            this.pnlEditor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.FlowLayoutPanel pnlTop;
        private System.Windows.Forms.Label lblConnectionStatus;
        private DevComponents.DotNetBar.ButtonX btnReadEDID;
        private DevComponents.DotNetBar.ButtonX btnWriteEDID;
        private DevComponents.AdvTree.AdvTree advTreeEdid;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridEdid;
        private System.Windows.Forms.FlowLayoutPanel pnlEditor;
        private System.Windows.Forms.Label lblFieldName;
        private System.Windows.Forms.ComboBox cmbFieldOptions;
        private System.Windows.Forms.TextBox txtFieldValue;
        private DevComponents.DotNetBar.ButtonX btnApply;
        private DevComponents.DotNetBar.ButtonX btnRemoveField;
        private System.Windows.Forms.ComboBox cmbAddField;
        private DevComponents.DotNetBar.ButtonX btnAddField;
    }
}
