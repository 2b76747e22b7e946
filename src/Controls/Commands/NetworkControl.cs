/*
 * Lets the user edit network or proxy settings in a modal dialog, then asks the owning
 * InspectorForm to run the matching command. Each handler shows its dialog owned by the form and
 * copies the dialog's result onto a public field of the form. It then disposes the dialog and only
 * after that calls RunCmd, with no extra argument.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InspectorDiagnosticTool.Controls.Commands
{
    public class NetworkControl : UserControl
    {
        #region Class Variables
        private InspectorForm form;
        #endregion

        #region Construction
        public NetworkControl(InspectorForm inspectorForm)
        {
            InitializeComponent();
            form = inspectorForm;
        }
        #endregion

        #region Commands
        private void networkSettingsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (NetworkSettingsForm dlg = new NetworkSettingsForm())
            {
                // Any result other than OK returns here. The using block still disposes the
                // dialog, and the form's stored settings are left unchanged and RunCmd is never
                // reached.
                if (dlg.ShowDialog(form) != DialogResult.OK) return;
                form.networkSettings = dlg.GetNetworkSettings();
            }
            // By this point the dialog is disposed and the settings field is already set, so only
            // the command word is passed directly.
            form.RunCmd(networkSettingsLinkLabel.Text, "Changing network settings...", "networksettings");
        }

        private void proxySettingsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (ProxySettingsForm dlg = new ProxySettingsForm())
            {
                if (dlg.ShowDialog(form) != DialogResult.OK) return;
                form.proxySettings = dlg.GetProxySettings();
            }
            form.RunCmd(proxySettingsLinkLabel.Text, "Changing proxy settings...", "proxysettings");
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private Label headingLabel;
        private LinkLabel networkSettingsLinkLabel;
        private LinkLabel proxySettingsLinkLabel;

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
            this.networkSettingsLinkLabel = new LinkLabel();
            this.proxySettingsLinkLabel = new LinkLabel();
            this.SuspendLayout();
            // 
            // headingLabel
            // 
            this.headingLabel.AutoSize = true;
            this.headingLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.headingLabel.Location = new Point(3, 6);
            this.headingLabel.Name = "headingLabel";
            this.headingLabel.TabIndex = 0;
            this.headingLabel.Text = "Network";
            // 
            // networkSettingsLinkLabel
            // 
            this.networkSettingsLinkLabel.AutoSize = true;
            this.networkSettingsLinkLabel.Location = new Point(15, 26);
            this.networkSettingsLinkLabel.Name = "networkSettingsLinkLabel";
            this.networkSettingsLinkLabel.TabIndex = 1;
            this.networkSettingsLinkLabel.TabStop = true;
            this.networkSettingsLinkLabel.Text = "Change Network Settings";
            this.networkSettingsLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.networkSettingsLinkLabel_LinkClicked);
            // 
            // proxySettingsLinkLabel
            // 
            this.proxySettingsLinkLabel.AutoSize = true;
            this.proxySettingsLinkLabel.Location = new Point(15, 46);
            this.proxySettingsLinkLabel.Name = "proxySettingsLinkLabel";
            this.proxySettingsLinkLabel.TabIndex = 2;
            this.proxySettingsLinkLabel.TabStop = true;
            this.proxySettingsLinkLabel.Text = "Change Proxy Settings";
            this.proxySettingsLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.proxySettingsLinkLabel_LinkClicked);
            // 
            // NetworkControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.proxySettingsLinkLabel);
            this.Controls.Add(this.networkSettingsLinkLabel);
            this.Controls.Add(this.headingLabel);
            this.Name = "NetworkControl";
            this.Size = new Size(230, 72);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
