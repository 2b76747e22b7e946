/*
 * Collects update commands, each sent to the owning InspectorForm through RunCmd: web and USB
 * updates, reading the update log, and switching auto update on or off. Every command except the
 * log fetch needs GetConfirmation to return true first. Both auto update links share one command
 * word and differ only in the string argument they append.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InspectorDiagnosticTool.Controls.Commands
{
    public class UpdateControl : UserControl
    {
        #region Class Variables
        /// <summary>
        /// Used by every handler, so it must be set before any link is clicked.
        /// </summary>
        private InspectorForm form;
        #endregion

        #region Construction
        public UpdateControl(InspectorForm inspectorForm)
        {
            InitializeComponent();
            form = inspectorForm;
        }
        #endregion

        #region Commands
        private void webUpdateLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!form.GetConfirmation(webUpdateLinkLabel.Text)) return;
            form.RunCmd(webUpdateLinkLabel.Text, "Checking for web update...", "webupdate");
        }

        private void usbUpdateLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!form.GetConfirmation(usbUpdateLinkLabel.Text)) return;
            form.RunCmd(usbUpdateLinkLabel.Text, "Checking for USB update file...", "usbupdate");
        }

        private void updateLogLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            form.RunCmd(updateLogLinkLabel.Text, "Getting update log...", "getupdatelog");
        }

        private void autoUpdateOnLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!form.GetConfirmation(autoUpdateOnLinkLabel.Text)) return;
            // The flag is passed as the text "true", not as a bool, in RunCmd's extra argument.
            form.RunCmd(autoUpdateOnLinkLabel.Text, "Turning on auto update...", "setautoupdate", "true");
        }

        private void autoUpdateOffLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!form.GetConfirmation(autoUpdateOffLinkLabel.Text)) return;
            // Same command word as the on link, with "false" as the argument. A declined
            // confirmation sends nothing.
            form.RunCmd(autoUpdateOffLinkLabel.Text, "Turning off auto update...", "setautoupdate", "false");
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private Label headingLabel;
        private LinkLabel webUpdateLinkLabel;
        private LinkLabel usbUpdateLinkLabel;
        private LinkLabel updateLogLinkLabel;
        private LinkLabel autoUpdateOnLinkLabel;
        private LinkLabel autoUpdateOffLinkLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Five link rows step 20 pixels apart from y=26 to y=106, and the height is the last row
        /// plus 26, which gives 132.
        /// </summary>
        private void InitializeComponent()
        {
            this.headingLabel = new Label();
            this.webUpdateLinkLabel = new LinkLabel();
            this.usbUpdateLinkLabel = new LinkLabel();
            this.updateLogLinkLabel = new LinkLabel();
            this.autoUpdateOnLinkLabel = new LinkLabel();
            this.autoUpdateOffLinkLabel = new LinkLabel();
            this.SuspendLayout();
            // 
            // headingLabel
            // 
            this.headingLabel.AutoSize = true;
            this.headingLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingLabel.Location = new Point(3, 6);
            this.headingLabel.Name = "headingLabel";
            this.headingLabel.TabIndex = 0;
            this.headingLabel.Text = "Updates";
            // 
            // webUpdateLinkLabel
            // 
            this.webUpdateLinkLabel.AutoSize = true;
            this.webUpdateLinkLabel.Location = new Point(15, 26);
            this.webUpdateLinkLabel.Name = "webUpdateLinkLabel";
            this.webUpdateLinkLabel.TabIndex = 1;
            this.webUpdateLinkLabel.TabStop = true;
            this.webUpdateLinkLabel.Text = "Check for Web Update";
            this.webUpdateLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.webUpdateLinkLabel_LinkClicked);
            // 
            // usbUpdateLinkLabel
            // 
            this.usbUpdateLinkLabel.AutoSize = true;
            this.usbUpdateLinkLabel.Location = new Point(15, 46);
            this.usbUpdateLinkLabel.Name = "usbUpdateLinkLabel";
            this.usbUpdateLinkLabel.TabIndex = 2;
            this.usbUpdateLinkLabel.TabStop = true;
            this.usbUpdateLinkLabel.Text = "Update from USB Drive";
            this.usbUpdateLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.usbUpdateLinkLabel_LinkClicked);
            // 
            // updateLogLinkLabel
            // 
            this.updateLogLinkLabel.AutoSize = true;
            this.updateLogLinkLabel.Location = new Point(15, 66);
            this.updateLogLinkLabel.Name = "updateLogLinkLabel";
            this.updateLogLinkLabel.TabIndex = 3;
            this.updateLogLinkLabel.TabStop = true;
            this.updateLogLinkLabel.Text = "Get Update Log";
            this.updateLogLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.updateLogLinkLabel_LinkClicked);
            // 
            // autoUpdateOnLinkLabel
            // 
            this.autoUpdateOnLinkLabel.AutoSize = true;
            this.autoUpdateOnLinkLabel.Location = new Point(15, 86);
            this.autoUpdateOnLinkLabel.Name = "autoUpdateOnLinkLabel";
            this.autoUpdateOnLinkLabel.TabIndex = 4;
            this.autoUpdateOnLinkLabel.TabStop = true;
            this.autoUpdateOnLinkLabel.Text = "Turn On Auto Update";
            this.autoUpdateOnLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.autoUpdateOnLinkLabel_LinkClicked);
            // 
            // autoUpdateOffLinkLabel
            // 
            this.autoUpdateOffLinkLabel.AutoSize = true;
            this.autoUpdateOffLinkLabel.Location = new Point(15, 106);
            this.autoUpdateOffLinkLabel.Name = "autoUpdateOffLinkLabel";
            this.autoUpdateOffLinkLabel.TabIndex = 5;
            this.autoUpdateOffLinkLabel.TabStop = true;
            this.autoUpdateOffLinkLabel.Text = "Turn Off Auto Update";
            this.autoUpdateOffLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.autoUpdateOffLinkLabel_LinkClicked);
            // 
            // UpdateControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.autoUpdateOffLinkLabel);
            this.Controls.Add(this.autoUpdateOnLinkLabel);
            this.Controls.Add(this.updateLogLinkLabel);
            this.Controls.Add(this.usbUpdateLinkLabel);
            this.Controls.Add(this.webUpdateLinkLabel);
            this.Controls.Add(this.headingLabel);
            this.Name = "UpdateControl";
            this.Size = new Size(230, 132);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
