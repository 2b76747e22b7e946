/*
 * Offers diagnostics, ping and version commands, each passed to the owning InspectorForm through
 * RunCmd with a command word. Only ping takes an argument, which is the trimmed text box contents,
 * checked for emptiness first. The diagnostics link passes a fixed title rather than its own link
 * text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InspectorDiagnosticTool.Controls.Commands
{
    public class DiagControl : UserControl
    {
        #region Class Variables
        private InspectorForm form;
        #endregion

        #region Construction
        public DiagControl(InspectorForm inspectorForm)
        {
            InitializeComponent();
            form = inspectorForm;
        }
        #endregion

        #region Commands
        private void diagLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            form.RunCmd("Inspector Diagnostics", "Running Diagnostics from Appliance...", "diag");
        }

        private void pingLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string address = pingTextBox.Text.Trim();
            // Trim runs first, so a box holding only spaces counts as empty: it gets the red
            // status message and sends no command.
            if (address == "")
            {
                form.SetStatus("Enter an address to ping.", Color.Red);
                return;
            }
            // The trimmed address goes into the status text and is also passed as the extra
            // argument after the command word.
            form.RunCmd(pingLinkLabel.Text, "Pinging " + address + " from Appliance...", "ping", address);
        }

        private void infoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            form.RunCmd(infoLinkLabel.Text, "Getting version information from Appliance...", "info");
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private Label headingLabel;
        private LinkLabel diagLinkLabel;
        private LinkLabel pingLinkLabel;
        private LinkLabel infoLinkLabel;
        private TextBox pingTextBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Link rows sit 20 pixels apart from y=26, and the ping box at y=43 shares the ping row at
        /// y=46.
        /// </summary>
        private void InitializeComponent()
        {
            this.headingLabel = new Label();
            this.diagLinkLabel = new LinkLabel();
            this.pingLinkLabel = new LinkLabel();
            this.infoLinkLabel = new LinkLabel();
            this.pingTextBox = new TextBox();
            this.SuspendLayout();
            // 
            // headingLabel
            // 
            this.headingLabel.AutoSize = true;
            this.headingLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingLabel.Location = new Point(3, 6);
            this.headingLabel.Name = "headingLabel";
            this.headingLabel.TabIndex = 0;
            this.headingLabel.Text = "Diagnostics";
            // 
            // diagLinkLabel
            // 
            this.diagLinkLabel.AutoSize = true;
            this.diagLinkLabel.Location = new Point(15, 26);
            this.diagLinkLabel.Name = "diagLinkLabel";
            this.diagLinkLabel.TabIndex = 1;
            this.diagLinkLabel.TabStop = true;
            this.diagLinkLabel.Text = "Get Diagnostics with Status";
            this.diagLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.diagLinkLabel_LinkClicked);
            // 
            // pingLinkLabel
            // 
            this.pingLinkLabel.AutoSize = true;
            this.pingLinkLabel.Location = new Point(15, 46);
            this.pingLinkLabel.Name = "pingLinkLabel";
            this.pingLinkLabel.TabIndex = 2;
            this.pingLinkLabel.TabStop = true;
            this.pingLinkLabel.Text = "Ping";
            this.pingLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.pingLinkLabel_LinkClicked);
            // 
            // pingTextBox
            // 
            this.pingTextBox.Location = new Point(60, 43);
            this.pingTextBox.Name = "pingTextBox";
            this.pingTextBox.Size = new Size(150, 20);
            this.pingTextBox.TabIndex = 3;
            // 
            // infoLinkLabel
            // 
            this.infoLinkLabel.AutoSize = true;
            this.infoLinkLabel.Location = new Point(15, 66);
            this.infoLinkLabel.Name = "infoLinkLabel";
            this.infoLinkLabel.TabIndex = 4;
            this.infoLinkLabel.TabStop = true;
            this.infoLinkLabel.Text = "Get Version Information";
            this.infoLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.infoLinkLabel_LinkClicked);
            // 
            // DiagControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pingTextBox);
            this.Controls.Add(this.infoLinkLabel);
            this.Controls.Add(this.pingLinkLabel);
            this.Controls.Add(this.diagLinkLabel);
            this.Controls.Add(this.headingLabel);
            this.Name = "DiagControl";
            this.Size = new Size(230, 92);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
