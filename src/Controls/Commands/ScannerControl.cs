/*
 * Groups four commands for a Linux VM as link labels, each sending a command word to the owning
 * InspectorForm through RunCmd. Status runs directly, while start, stop and DHCP restart each need
 * GetConfirmation to return true. SetApplianceTypeAndRole lets the caller switch the whole panel
 * off. It calls the form's IsReporter, so the form must already be set before it is called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InspectorDiagnosticTool.Controls.Commands
{
    public class ScannerControl : UserControl
    {
        #region Class Variables
        private InspectorForm form;
        #endregion

        #region Construction
        public ScannerControl(InspectorForm inspectorForm)
        {
            InitializeComponent();
            form = inspectorForm;
        }
        #endregion

        #region Commands
        private void vmStatusLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            form.RunCmd(vmStatusLinkLabel.Text, "Getting Linux VM status...", "vmstatus");
        }

        private void vmStartLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!form.GetConfirmation(vmStartLinkLabel.Text)) return;
            form.RunCmd(vmStartLinkLabel.Text, "Starting Linux VM...", "vmstart");
        }

        private void vmStopLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!form.GetConfirmation(vmStopLinkLabel.Text)) return;
            form.RunCmd(vmStopLinkLabel.Text, "Stopping Linux VM...", "vmstop");
        }

        private void vmDhcpRestartLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!form.GetConfirmation(vmDhcpRestartLinkLabel.Text)) return;
            form.RunCmd(vmDhcpRestartLinkLabel.Text, "Restarting Linux VM DHCP client...", "vmdhcprestart");
        }

        /// <summary>
        /// A virtual appliance or a reporter has no Linux scanner VM, so its commands are then
        /// unavailable.
        /// </summary>
        public void SetApplianceTypeAndRole(bool isVirtual, string role)
        {
            // Setting Enabled on the UserControl disables all its child link labels together. For
            // example, isVirtual false with IsReporter() false gives true, and if either one is
            // true the panel is disabled.
            Enabled = !isVirtual && !form.IsReporter();
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private Label headingLabel;
        private LinkLabel vmStatusLinkLabel;
        private LinkLabel vmStartLinkLabel;
        private LinkLabel vmStopLinkLabel;
        private LinkLabel vmDhcpRestartLinkLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Link rows step down 20 pixels from y=26, and the height is the last row plus 26: 86 + 26
        /// = 112.
        /// </summary>
        private void InitializeComponent()
        {
            this.headingLabel = new Label();
            this.vmStatusLinkLabel = new LinkLabel();
            this.vmStartLinkLabel = new LinkLabel();
            this.vmStopLinkLabel = new LinkLabel();
            this.vmDhcpRestartLinkLabel = new LinkLabel();
            this.SuspendLayout();
            // 
            // headingLabel
            // 
            this.headingLabel.AutoSize = true;
            this.headingLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingLabel.Location = new Point(3, 6);
            this.headingLabel.Name = "headingLabel";
            this.headingLabel.TabIndex = 0;
            this.headingLabel.Text = "Linux Scanner VM";
            // 
            // vmStatusLinkLabel
            // 
            this.vmStatusLinkLabel.AutoSize = true;
            this.vmStatusLinkLabel.Location = new Point(15, 26);
            this.vmStatusLinkLabel.Name = "vmStatusLinkLabel";
            this.vmStatusLinkLabel.TabIndex = 1;
            this.vmStatusLinkLabel.TabStop = true;
            this.vmStatusLinkLabel.Text = "Get VM Status";
            this.vmStatusLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.vmStatusLinkLabel_LinkClicked);
            // 
            // vmStartLinkLabel
            // 
            this.vmStartLinkLabel.AutoSize = true;
            this.vmStartLinkLabel.Location = new Point(15, 46);
            this.vmStartLinkLabel.Name = "vmStartLinkLabel";
            this.vmStartLinkLabel.TabIndex = 2;
            this.vmStartLinkLabel.TabStop = true;
            this.vmStartLinkLabel.Text = "Start VM";
            this.vmStartLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.vmStartLinkLabel_LinkClicked);
            // 
            // vmStopLinkLabel
            // 
            this.vmStopLinkLabel.AutoSize = true;
            this.vmStopLinkLabel.Location = new Point(15, 66);
            this.vmStopLinkLabel.Name = "vmStopLinkLabel";
            this.vmStopLinkLabel.TabIndex = 3;
            this.vmStopLinkLabel.TabStop = true;
            this.vmStopLinkLabel.Text = "Stop VM";
            this.vmStopLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.vmStopLinkLabel_LinkClicked);
            // 
            // vmDhcpRestartLinkLabel
            // 
            this.vmDhcpRestartLinkLabel.AutoSize = true;
            this.vmDhcpRestartLinkLabel.Location = new Point(15, 86);
            this.vmDhcpRestartLinkLabel.Name = "vmDhcpRestartLinkLabel";
            this.vmDhcpRestartLinkLabel.TabIndex = 4;
            this.vmDhcpRestartLinkLabel.TabStop = true;
            this.vmDhcpRestartLinkLabel.Text = "Restart VM DHCP Client";
            this.vmDhcpRestartLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.vmDhcpRestartLinkLabel_LinkClicked);
            // 
            // ScannerControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.vmDhcpRestartLinkLabel);
            this.Controls.Add(this.vmStopLinkLabel);
            this.Controls.Add(this.vmStartLinkLabel);
            this.Controls.Add(this.vmStatusLinkLabel);
            this.Controls.Add(this.headingLabel);
            this.Name = "ScannerControl";
            this.Size = new Size(230, 112);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
