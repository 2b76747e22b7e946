namespace InspectorDiagnosticTool
{
    partial class NetworkSettingsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.errLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.staticPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.maskComboBox = new System.Windows.Forms.ComboBox();
            this.vmIpTextBox = new System.Windows.Forms.TextBox();
            this.vmIpLabel = new System.Windows.Forms.Label();
            this.dns2TextBox = new System.Windows.Forms.TextBox();
            this.dns2Label = new System.Windows.Forms.Label();
            this.dns1TextBox = new System.Windows.Forms.TextBox();
            this.dns1Label = new System.Windows.Forms.Label();
            this.gwTextBox = new System.Windows.Forms.TextBox();
            this.gwLabel = new System.Windows.Forms.Label();
            this.maskLabel = new System.Windows.Forms.Label();
            this.winIpTextBox = new System.Windows.Forms.TextBox();
            this.winIpLabel = new System.Windows.Forms.Label();
            this.staticRadioButton = new System.Windows.Forms.RadioButton();
            this.dhcpRadioButton = new System.Windows.Forms.RadioButton();
            this.staticPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // errLabel
            // 
            this.errLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.errLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.errLabel.Location = new System.Drawing.Point(1, 230);
            this.errLabel.Name = "errLabel";
            this.errLabel.Size = new System.Drawing.Size(345, 22);
            this.errLabel.TabIndex = 16;
            this.errLabel.Text = "All values in RED must be in a valid IP Address form (xxx.xxx.xxx.xxx)";
            this.errLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.errLabel.Visible = false;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cancelButton.Location = new System.Drawing.Point(176, 255);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 15;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.okButton.Location = new System.Drawing.Point(95, 255);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 14;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // staticPanel
            // 
            this.staticPanel.Controls.Add(this.label1);
            this.staticPanel.Controls.Add(this.maskComboBox);
            this.staticPanel.Controls.Add(this.vmIpTextBox);
            this.staticPanel.Controls.Add(this.vmIpLabel);
            this.staticPanel.Controls.Add(this.dns2TextBox);
            this.staticPanel.Controls.Add(this.dns2Label);
            this.staticPanel.Controls.Add(this.dns1TextBox);
            this.staticPanel.Controls.Add(this.dns1Label);
            this.staticPanel.Controls.Add(this.gwTextBox);
            this.staticPanel.Controls.Add(this.gwLabel);
            this.staticPanel.Controls.Add(this.maskLabel);
            this.staticPanel.Controls.Add(this.winIpTextBox);
            this.staticPanel.Controls.Add(this.winIpLabel);
            this.staticPanel.Location = new System.Drawing.Point(35, 72);
            this.staticPanel.Name = "staticPanel";
            this.staticPanel.Size = new System.Drawing.Size(301, 158);
            this.staticPanel.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(243, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "(optional)";
            // 
            // maskComboBox
            // 
            this.maskComboBox.FormattingEnabled = true;
            this.maskComboBox.Location = new System.Drawing.Point(122, 54);
            this.maskComboBox.Name = "maskComboBox";
            this.maskComboBox.Size = new System.Drawing.Size(171, 21);
            this.maskComboBox.TabIndex = 3;
            // 
            // vmIpTextBox
            // 
            this.vmIpTextBox.Location = new System.Drawing.Point(122, 29);
            this.vmIpTextBox.Name = "vmIpTextBox";
            this.vmIpTextBox.Size = new System.Drawing.Size(171, 20);
            this.vmIpTextBox.TabIndex = 2;
            // 
            // vmIpLabel
            // 
            this.vmIpLabel.AutoSize = true;
            this.vmIpLabel.Location = new System.Drawing.Point(3, 32);
            this.vmIpLabel.Name = "vmIpLabel";
            this.vmIpLabel.Size = new System.Drawing.Size(89, 13);
            this.vmIpLabel.TabIndex = 10;
            this.vmIpLabel.Text = "Linux IP Address:";
            // 
            // dns2TextBox
            // 
            this.dns2TextBox.Location = new System.Drawing.Point(122, 133);
            this.dns2TextBox.Name = "dns2TextBox";
            this.dns2TextBox.Size = new System.Drawing.Size(115, 20);
            this.dns2TextBox.TabIndex = 9;
            // 
            // dns2Label
            // 
            this.dns2Label.AutoSize = true;
            this.dns2Label.Location = new System.Drawing.Point(3, 136);
            this.dns2Label.Name = "dns2Label";
            this.dns2Label.Size = new System.Drawing.Size(112, 13);
            this.dns2Label.TabIndex = 8;
            this.dns2Label.Text = "Alternate DNS Server:";
            // 
            // dns1TextBox
            // 
            this.dns1TextBox.Location = new System.Drawing.Point(122, 107);
            this.dns1TextBox.Name = "dns1TextBox";
            this.dns1TextBox.Size = new System.Drawing.Size(171, 20);
            this.dns1TextBox.TabIndex = 7;
            // 
            // dns1Label
            // 
            this.dns1Label.AutoSize = true;
            this.dns1Label.Location = new System.Drawing.Point(3, 110);
            this.dns1Label.Name = "dns1Label";
            this.dns1Label.Size = new System.Drawing.Size(113, 13);
            this.dns1Label.TabIndex = 6;
            this.dns1Label.Text = "Preferred DNS Server:";
            // 
            // gwTextBox
            // 
            this.gwTextBox.Location = new System.Drawing.Point(122, 81);
            this.gwTextBox.Name = "gwTextBox";
            this.gwTextBox.Size = new System.Drawing.Size(171, 20);
            this.gwTextBox.TabIndex = 5;
            // 
            // gwLabel
            // 
            this.gwLabel.AutoSize = true;
            this.gwLabel.Location = new System.Drawing.Point(3, 84);
            this.gwLabel.Name = "gwLabel";
            this.gwLabel.Size = new System.Drawing.Size(89, 13);
            this.gwLabel.TabIndex = 4;
            this.gwLabel.Text = "Default Gateway:";
            // 
            // maskLabel
            // 
            this.maskLabel.AutoSize = true;
            this.maskLabel.Location = new System.Drawing.Point(3, 58);
            this.maskLabel.Name = "maskLabel";
            this.maskLabel.Size = new System.Drawing.Size(73, 13);
            this.maskLabel.TabIndex = 2;
            this.maskLabel.Text = "Subnet Mask:";
            // 
            // winIpTextBox
            // 
            this.winIpTextBox.Location = new System.Drawing.Point(122, 3);
            this.winIpTextBox.Name = "winIpTextBox";
            this.winIpTextBox.Size = new System.Drawing.Size(171, 20);
            this.winIpTextBox.TabIndex = 1;
            // 
            // winIpLabel
            // 
            this.winIpLabel.AutoSize = true;
            this.winIpLabel.Location = new System.Drawing.Point(3, 6);
            this.winIpLabel.Name = "winIpLabel";
            this.winIpLabel.Size = new System.Drawing.Size(108, 13);
            this.winIpLabel.TabIndex = 0;
            this.winIpLabel.Text = "Windows IP Address:";
            // 
            // staticRadioButton
            // 
            this.staticRadioButton.AutoSize = true;
            this.staticRadioButton.Location = new System.Drawing.Point(7, 49);
            this.staticRadioButton.Name = "staticRadioButton";
            this.staticRadioButton.Size = new System.Drawing.Size(217, 17);
            this.staticRadioButton.TabIndex = 12;
            this.staticRadioButton.Text = "Use the following network setting (Static)";
            this.staticRadioButton.UseVisualStyleBackColor = true;
            this.staticRadioButton.CheckedChanged += new System.EventHandler(this.staticRadioButton_CheckedChanged);
            // 
            // dhcpRadioButton
            // 
            this.dhcpRadioButton.AutoSize = true;
            this.dhcpRadioButton.Checked = true;
            this.dhcpRadioButton.Location = new System.Drawing.Point(7, 17);
            this.dhcpRadioButton.Name = "dhcpRadioButton";
            this.dhcpRadioButton.Size = new System.Drawing.Size(311, 17);
            this.dhcpRadioButton.TabIndex = 11;
            this.dhcpRadioButton.TabStop = true;
            this.dhcpRadioButton.Text = "Obtain an IP address and DNS servers automatically (DHCP)";
            this.dhcpRadioButton.UseVisualStyleBackColor = true;
            this.dhcpRadioButton.CheckedChanged += new System.EventHandler(this.dhcpRadioButton_CheckedChanged);
            // 
            // NetworkSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(346, 290);
            this.Controls.Add(this.errLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.staticPanel);
            this.Controls.Add(this.staticRadioButton);
            this.Controls.Add(this.dhcpRadioButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "NetworkSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Appliance Network Settings";
            this.staticPanel.ResumeLayout(false);
            this.staticPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label errLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Panel staticPanel;
        private System.Windows.Forms.TextBox dns2TextBox;
        private System.Windows.Forms.Label dns2Label;
        private System.Windows.Forms.TextBox dns1TextBox;
        private System.Windows.Forms.Label dns1Label;
        private System.Windows.Forms.TextBox gwTextBox;
        private System.Windows.Forms.Label gwLabel;
        private System.Windows.Forms.Label maskLabel;
        private System.Windows.Forms.TextBox winIpTextBox;
        private System.Windows.Forms.Label winIpLabel;
        private System.Windows.Forms.RadioButton staticRadioButton;
        private System.Windows.Forms.RadioButton dhcpRadioButton;
        private System.Windows.Forms.TextBox vmIpTextBox;
        private System.Windows.Forms.Label vmIpLabel;
        private System.Windows.Forms.ComboBox maskComboBox;
        private System.Windows.Forms.Label label1;
    }
}
