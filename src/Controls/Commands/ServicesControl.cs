/*
 * Offers status, restart and force start commands for the Inspector service, each passed to the
 * owning InspectorForm through RunCmd with the link text as title. Restart and force start both
 * ask GetConfirmation and return without sending anything if it yields false. The status query
 * runs directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InspectorDiagnosticTool.Controls.Commands
{
    public class ServicesControl : UserControl
    {
        #region Class Variables
        /// <summary>
        /// Set once by the constructor and used by all three handlers, so a null form would fail on
        /// the first click.
        /// </summary>
        private InspectorForm form;
        #endregion

        #region Construction
        public ServicesControl(InspectorForm inspectorForm)
        {
            InitializeComponent();
            form = inspectorForm;
        }
        #endregion

        #region Commands
        private void statusLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            form.RunCmd(statusLinkLabel.Text, "Getting Inspector service status...", "status");
        }

        private void restartLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Declining returns before RunCmd, so no command is sent.
            if (!form.GetConfirmation(restartLinkLabel.Text)) return;
            form.RunCmd(restartLinkLabel.Text, "Restarting Inspector service...", "restart");
        }

        private void forceStartLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!form.GetConfirmation(forceStartLinkLabel.Text)) return;
            form.RunCmd(forceStartLinkLabel.Text, "Force starting Inspector service...", "forcestart");
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private Label headingLabel;
        private LinkLabel statusLinkLabel;
        private LinkLabel restartLinkLabel;
        private LinkLabel forceStartLinkLabel;

        /// <summary>
        /// base.Dispose also disposes the child controls added to Controls in InitializeComponent.
        /// </summary>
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
            this.headingLabel = new Label();
            this.statusLinkLabel = new LinkLabel();
            this.restartLinkLabel = new LinkLabel();
            this.forceStartLinkLabel = new LinkLabel();
            this.SuspendLayout();
            // 
            // headingLabel
            // 
            this.headingLabel.AutoSize = true;
            this.headingLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingLabel.Location = new Point(3, 6);
            this.headingLabel.Name = "headingLabel";
            this.headingLabel.TabIndex = 0;
            this.headingLabel.Text = "Inspector Services";
            // 
            // statusLinkLabel
            // 
            this.statusLinkLabel.AutoSize = true;
            this.statusLinkLabel.Location = new Point(15, 26);
            this.statusLinkLabel.Name = "statusLinkLabel";
            this.statusLinkLabel.TabIndex = 1;
            this.statusLinkLabel.TabStop = true;
            this.statusLinkLabel.Text = "Get Inspector Service Status";
            this.statusLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.statusLinkLabel_LinkClicked);
            // 
            // restartLinkLabel
            // 
            this.restartLinkLabel.AutoSize = true;
            this.restartLinkLabel.Location = new Point(15, 46);
            this.restartLinkLabel.Name = "restartLinkLabel";
            this.restartLinkLabel.TabIndex = 2;
            this.restartLinkLabel.TabStop = true;
            this.restartLinkLabel.Text = "Restart Inspector Service";
            this.restartLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.restartLinkLabel_LinkClicked);
            // 
            // forceStartLinkLabel
            // 
            this.forceStartLinkLabel.AutoSize = true;
            this.forceStartLinkLabel.Location = new Point(15, 66);
            this.forceStartLinkLabel.Name = "forceStartLinkLabel";
            this.forceStartLinkLabel.TabIndex = 3;
            this.forceStartLinkLabel.TabStop = true;
            this.forceStartLinkLabel.Text = "Force Start Inspector Service";
            this.forceStartLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.forceStartLinkLabel_LinkClicked);
            // 
            // ServicesControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.forceStartLinkLabel);
            this.Controls.Add(this.restartLinkLabel);
            this.Controls.Add(this.statusLinkLabel);
            this.Controls.Add(this.headingLabel);
            this.Name = "ServicesControl";
            this.Size = new Size(230, 92);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
