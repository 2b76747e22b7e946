/*
 * Gives two appliance commands as link labels, each click handing the link text, a status message
 * and a command word to the owning InspectorForm through RunCmd. Deprovisioning first asks
 * GetConfirmation and stops if it returns false, while fetching logs runs straight away.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InspectorDiagnosticTool.Controls.Commands
{
    public class AdvControl : UserControl
    {
        #region Class Variables
        /// <summary>
        /// Shared by both handlers and set by the constructor; it must not be null, since each
        /// click dereferences it.
        /// </summary>
        private InspectorForm form;
        #endregion

        #region Construction
        public AdvControl(InspectorForm inspectorForm)
        {
            InitializeComponent();
            form = inspectorForm;
        }
        #endregion

        #region Commands
        private void getLogsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            form.RunCmd(getLogsLinkLabel.Text, "Getting logs from Appliance...", "getlogs");
        }

        private void deprovisionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A declined confirmation returns before RunCmd, so no command is sent.
            if (!form.GetConfirmation(deprovisionLinkLabel.Text)) return;
            form.RunCmd(deprovisionLinkLabel.Text, "Deprovisioning Appliance...", "deprovision");
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private Label headingLabel;
        private LinkLabel getLogsLinkLabel;
        private LinkLabel deprovisionLinkLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two links sit at y=26 and y=46, and the control height is the last row plus 26,
        /// which gives 72.
        /// </summary>
        private void InitializeComponent()
        {
            this.headingLabel = new Label();
            this.getLogsLinkLabel = new LinkLabel();
            this.deprovisionLinkLabel = new LinkLabel();
            this.SuspendLayout();
            // 
            // headingLabel
            // 
            this.headingLabel.AutoSize = true;
            this.headingLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingLabel.Location = new Point(3, 6);
            this.headingLabel.Name = "headingLabel";
            this.headingLabel.TabIndex = 0;
            this.headingLabel.Text = "Advanced";
            // 
            // getLogsLinkLabel
            // 
            this.getLogsLinkLabel.AutoSize = true;
            this.getLogsLinkLabel.Location = new Point(15, 26);
            this.getLogsLinkLabel.Name = "getLogsLinkLabel";
            this.getLogsLinkLabel.TabIndex = 1;
            this.getLogsLinkLabel.TabStop = true;
            this.getLogsLinkLabel.Text = "Get Logs";
            this.getLogsLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.getLogsLinkLabel_LinkClicked);
            // 
            // deprovisionLinkLabel
            // 
            this.deprovisionLinkLabel.AutoSize = true;
            this.deprovisionLinkLabel.Location = new Point(15, 46);
            this.deprovisionLinkLabel.Name = "deprovisionLinkLabel";
            this.deprovisionLinkLabel.TabIndex = 2;
            this.deprovisionLinkLabel.TabStop = true;
            this.deprovisionLinkLabel.Text = "Deprovision Appliance";
            this.deprovisionLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.deprovisionLinkLabel_LinkClicked);
            // 
            // AdvControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.deprovisionLinkLabel);
            this.Controls.Add(this.getLogsLinkLabel);
            this.Controls.Add(this.headingLabel);
            this.Name = "AdvControl";
            this.Size = new Size(230, 72);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
