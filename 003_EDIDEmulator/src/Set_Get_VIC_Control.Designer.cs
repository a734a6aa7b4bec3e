namespace EDIDEmulator
{
    partial class Set_Get_VIC_Control
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // A disposed control no longer follows the shared engine's connection changes.
            if (disposing && (EdidControl.m_EdidEngineRef != null))
            {
                EdidControl.m_EdidEngineRef.OnConnectionStatusChange -= m_EdidEngineRef_OnConnectionStatusChange;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabVICGetSet = new System.Windows.Forms.TableLayoutPanel();
            this.TxtBoxGetVIC = new System.Windows.Forms.RichTextBox();
            this.btnGetVIC = new DevComponents.DotNetBar.ButtonX();
            this.btnSetVIC = new DevComponents.DotNetBar.ButtonX();
            this.grpHotPlug = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tabHotPlug = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.tabVICGetSet.SuspendLayout();
            this.grpHotPlug.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabVICGetSet
            // 
            this.tabVICGetSet.ColumnCount = 2;
            this.tabVICGetSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabVICGetSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabVICGetSet.Controls.Add(this.TxtBoxGetVIC, 0, 1);
            this.tabVICGetSet.Controls.Add(this.btnGetVIC, 1, 1);
            this.tabVICGetSet.Controls.Add(this.btnSetVIC, 1, 2);
            this.tabVICGetSet.Controls.Add(this.grpHotPlug, 1, 4);
            this.tabVICGetSet.Controls.Add(this.label1, 0, 0);
            this.tabVICGetSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabVICGetSet.Location = new System.Drawing.Point(0, 0);
            this.tabVICGetSet.Margin = new System.Windows.Forms.Padding(10);
            this.tabVICGetSet.Name = "tabVICGetSet";
            this.tabVICGetSet.RowCount = 5;
            this.tabVICGetSet.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tabVICGetSet.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tabVICGetSet.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tabVICGetSet.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tabVICGetSet.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tabVICGetSet.Size = new System.Drawing.Size(476, 284);
            this.tabVICGetSet.TabIndex = 0;
            // 
            // TxtBoxGetVIC
            // 
            this.TxtBoxGetVIC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtBoxGetVIC.Location = new System.Drawing.Point(3, 27);
            this.TxtBoxGetVIC.Name = "TxtBoxGetVIC";
            this.tabVICGetSet.SetRowSpan(this.TxtBoxGetVIC, 2);
            this.TxtBoxGetVIC.Size = new System.Drawing.Size(232, 132);
            this.TxtBoxGetVIC.TabIndex = 15;
            this.TxtBoxGetVIC.Text = "";
            // 
            // btnGetVIC
            // 
            this.btnGetVIC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGetVIC.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGetVIC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGetVIC.Location = new System.Drawing.Point(241, 27);
            this.btnGetVIC.Name = "btnGetVIC";
            this.btnGetVIC.Size = new System.Drawing.Size(232, 63);
            this.btnGetVIC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGetVIC.TabIndex = 16;
            this.btnGetVIC.Text = "Get VICs From EDID";
            this.btnGetVIC.Click += new System.EventHandler(this.btnGetVIC_Click);
            // 
            // btnSetVIC
            // 
            this.btnSetVIC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetVIC.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSetVIC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSetVIC.Location = new System.Drawing.Point(241, 96);
            this.btnSetVIC.Name = "btnSetVIC";
            this.btnSetVIC.Size = new System.Drawing.Size(232, 63);
            this.btnSetVIC.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSetVIC.TabIndex = 17;
            this.btnSetVIC.Text = "Set VICs to EDID";
            this.btnSetVIC.Click += new System.EventHandler(this.btnSetVIC_Click);
            // 
            // grpHotPlug
            // 
            this.grpHotPlug.BackColor = System.Drawing.Color.Transparent;
            this.grpHotPlug.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpHotPlug.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpHotPlug.Controls.Add(this.tabHotPlug);
            this.grpHotPlug.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpHotPlug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpHotPlug.Location = new System.Drawing.Point(248, 162);
            this.grpHotPlug.Margin = new System.Windows.Forms.Padding(10, 0, 10, 30);
            this.grpHotPlug.Name = "grpHotPlug";
            this.grpHotPlug.Size = new System.Drawing.Size(218, 92);
            this.grpHotPlug.Style.BackColor = System.Drawing.Color.Transparent;
            this.grpHotPlug.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.grpHotPlug.Style.BackColorGradientAngle = 90;
            this.grpHotPlug.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpHotPlug.Style.BorderBottomWidth = 1;
            this.grpHotPlug.Style.BorderColor = System.Drawing.Color.Maroon;
            this.grpHotPlug.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpHotPlug.Style.BorderLeftWidth = 1;
            this.grpHotPlug.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpHotPlug.Style.BorderRightWidth = 1;
            this.grpHotPlug.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpHotPlug.Style.BorderTopWidth = 1;
            this.grpHotPlug.Style.CornerDiameter = 4;
            this.grpHotPlug.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpHotPlug.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpHotPlug.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpHotPlug.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpHotPlug.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpHotPlug.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpHotPlug.TabIndex = 35;
            this.grpHotPlug.Text = "Hot Plug Options";
            // 
            // tabHotPlug
            // 
            this.tabHotPlug.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tabHotPlug.ColumnCount = 1;
            this.tabHotPlug.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabHotPlug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabHotPlug.Location = new System.Drawing.Point(0, 0);
            this.tabHotPlug.Margin = new System.Windows.Forms.Padding(0);
            this.tabHotPlug.Name = "tabHotPlug";
            this.tabHotPlug.RowCount = 2;
            this.tabHotPlug.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tabHotPlug.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tabHotPlug.Size = new System.Drawing.Size(212, 71);
            this.tabHotPlug.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.tabVICGetSet.SetColumnSpan(this.label1, 2);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(470, 24);
            this.label1.TabIndex = 36;
            this.label1.Text = "Get\\Set Video Identification Code";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Set_Get_VIC_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabVICGetSet);
            this.Name = "Set_Get_VIC_Control";
            this.Size = new System.Drawing.Size(476, 284);
            this.tabVICGetSet.ResumeLayout(false);
            this.tabVICGetSet.PerformLayout();
            this.grpHotPlug.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tabVICGetSet;
        private System.Windows.Forms.RichTextBox TxtBoxGetVIC;
        private DevComponents.DotNetBar.ButtonX btnGetVIC;
        private DevComponents.DotNetBar.ButtonX btnSetVIC;
        private DevComponents.DotNetBar.Controls.GroupPanel grpHotPlug;
        private System.Windows.Forms.TableLayoutPanel tabHotPlug;
        private System.Windows.Forms.Label label1;
    }
}
