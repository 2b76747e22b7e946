/*
 * Sends reboot or shutdown commands through the owning InspectorForm's RunCmd, but only after
 * GetConfirmation returns true for the clicked link's text. Both handlers follow the same
 * confirm-then-run order, and neither passes an extra argument.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InspectorDiagnosticTool.Controls.Commands
{
    public class ShutdownControl : UserControl
    {
        #region Class Variables
        private InspectorForm form;
        #endregion

        #region Construction
        public ShutdownControl(InspectorForm inspectorForm)
        {
            InitializeComponent();
            form = inspectorForm;
        }
        #endregion

        #region Commands
        private void rebootLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link text is used both as the confirmation subject and as RunCmd's title, so
            // renaming the label changes both.
            if (!form.GetConfirmation(rebootLinkLabel.Text)) return;
            form.RunCmd(rebootLinkLabel.Text, "Sending reboot command...", "reboot");
        }

        private void shutdownLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!form.GetConfirmation(shutdownLinkLabel.Text)) return;
            form.RunCmd(shutdownLinkLabel.Text, "Sending shutdown command...", "shutdown");
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private Label headingLabel;
        private LinkLabel rebootLinkLabel;
        private LinkLabel shutdownLinkLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two links sit at y=26 and y=46, and the control height of 72 is the last row plus
        /// 26.
        /// </summary>
        private void InitializeComponent()
        {
            this.headingLabel = new Label();
            this.rebootLinkLabel = new LinkLabel();
            this.shutdownLinkLabel = new LinkLabel();
            this.SuspendLayout();
            // 
            // headingLabel
            // 
            this.headingLabel.AutoSize = true;
            this.headingLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingLabel.Location = new Point(3, 6);
            this.headingLabel.Name = "headingLabel";
            this.headingLabel.TabIndex = 0;
            this.headingLabel.Text = "Shutdown";
            // 
            // rebootLinkLabel
            // 
            this.rebootLinkLabel.AutoSize = true;
            this.rebootLinkLabel.Location = new Point(15, 26);
            this.rebootLinkLabel.Name = "rebootLinkLabel";
            this.rebootLinkLabel.TabIndex = 1;
            this.rebootLinkLabel.TabStop = true;
            this.rebootLinkLabel.Text = "Reboot Appliance";
            this.rebootLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.rebootLinkLabel_LinkClicked);
            // 
            // shutdownLinkLabel
            // 
            this.shutdownLinkLabel.AutoSize = true;
            this.shutdownLinkLabel.Location = new Point(15, 46);
            this.shutdownLinkLabel.Name = "shutdownLinkLabel";
            this.shutdownLinkLabel.TabIndex = 2;
            this.shutdownLinkLabel.TabStop = true;
            this.shutdownLinkLabel.Text = "Shutdown Appliance";
            this.shutdownLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.shutdownLinkLabel_LinkClicked);
            // 
            // ShutdownControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.shutdownLinkLabel);
            this.Controls.Add(this.rebootLinkLabel);
            this.Controls.Add(this.headingLabel);
            this.Name = "ShutdownControl";
            this.Size = new Size(230, 72);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
