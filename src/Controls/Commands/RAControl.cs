/*
 * Offers a remote assistance status query and a toggle, both passed to the owning InspectorForm
 * through RunCmd with the link text as title. The toggle asks GetConfirmation first and does
 * nothing if that returns false, while the status query runs without asking.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InspectorDiagnosticTool.Controls.Commands
{
    public class RAControl : UserControl
    {
        #region Class Variables
        /// <summary>
        /// Set once by the constructor and used by both handlers, so a null form would fail on the
        /// first click.
        /// </summary>
        private InspectorForm form;
        #endregion

        #region Construction
        public RAControl(InspectorForm inspectorForm)
        {
            InitializeComponent();
            form = inspectorForm;
        }
        #endregion

        #region Commands
        private void raStatusLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            form.RunCmd(raStatusLinkLabel.Text, "Getting remote assistance status...", "rastatus");
        }

        private void raToggleLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!form.GetConfirmation(raToggleLinkLabel.Text)) return;
            // The toggle sends the same command word every time, and nothing here decides which
            // state results.
            form.RunCmd(raToggleLinkLabel.Text, "Toggling remote assistance...", "ratoggle");
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private Label headingLabel;
        private LinkLabel raStatusLinkLabel;
        private LinkLabel raToggleLinkLabel;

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
            this.raStatusLinkLabel = new LinkLabel();
            this.raToggleLinkLabel = new LinkLabel();
            this.SuspendLayout();
            // 
            // headingLabel
            // 
            this.headingLabel.AutoSize = true;
            this.headingLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingLabel.Location = new Point(3, 6);
            this.headingLabel.Name = "headingLabel";
            this.headingLabel.TabIndex = 0;
            this.headingLabel.Text = "Remote Assistance";
            // 
            // raStatusLinkLabel
            // 
            this.raStatusLinkLabel.AutoSize = true;
            this.raStatusLinkLabel.Location = new Point(15, 26);
            this.raStatusLinkLabel.Name = "raStatusLinkLabel";
            this.raStatusLinkLabel.TabIndex = 1;
            this.raStatusLinkLabel.TabStop = true;
            this.raStatusLinkLabel.Text = "Get Remote Assistance Status";
            this.raStatusLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.raStatusLinkLabel_LinkClicked);
            // 
            // raToggleLinkLabel
            // 
            this.raToggleLinkLabel.AutoSize = true;
            this.raToggleLinkLabel.Location = new Point(15, 46);
            this.raToggleLinkLabel.Name = "raToggleLinkLabel";
            this.raToggleLinkLabel.TabIndex = 2;
            this.raToggleLinkLabel.TabStop = true;
            this.raToggleLinkLabel.Text = "Toggle Remote Assistance";
            this.raToggleLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.raToggleLinkLabel_LinkClicked);
            // 
            // RAControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.raToggleLinkLabel);
            this.Controls.Add(this.raStatusLinkLabel);
            this.Controls.Add(this.headingLabel);
            this.Name = "RAControl";
            this.Size = new Size(230, 72);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
