/*
 * Collects proxy settings for the appliance: the checkbox enables the host, port and credential
 * panel, OK validates host and port before closing with DialogResult.OK, and the caller then reads
 * the entered values as an InspectorWebReference.ProxySettings through GetProxySettings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InspectorDiagnosticTool
{
    public partial class ProxySettingsForm : Form
    {
        public ProxySettingsForm()
        {
            InitializeComponent();

            SetControls();
        }

        private void useProxyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            SetControls();
        }

        /// <summary>
        /// Besides enabling the panel, this clears any earlier validation error, so toggling the
        /// checkbox starts from black labels and a hidden error line.
        /// </summary>
        private void SetControls()
        {
            proxyPanel.Enabled = useProxyCheckBox.Checked;

            errLabel.Visible = false;
            hostLabel.ForeColor = Color.Black;
            portLabel.ForeColor = Color.Black;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (!ValidateControls())
            {
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private bool ValidateControls()
        {
            // Resetting first means a field fixed since the last failed attempt loses its red
            // mark.
            SetControls();
            string errorText = "";

            if (useProxyCheckBox.Checked)
            {
                // Trimmed values are written back, so GetProxySettings returns them trimmed; with
                // the box unchecked no check runs and the text stays as typed.
                hostTextBox.Text = hostTextBox.Text.Trim();
                portTextBox.Text = portTextBox.Text.Trim();
                int port;
                if (hostTextBox.Text == "")
                {
                    hostLabel.ForeColor = Color.DarkRed;
                    errorText = "Values in RED: enter the proxy server and a port number.";
                }
                // The port only has to parse as an int: "8080" passes, while "80a" or an empty
                // field turns the port label red.
                if (!int.TryParse(portTextBox.Text, out port))
                {
                    portLabel.ForeColor = Color.DarkRed;
                    errorText = "Values in RED: enter the proxy server and a port number.";
                }
            }

            if (errorText != "")
            {
                errLabel.Text = errorText;
                errLabel.Visible = true;
                return false;
            }
            return true;
        }

        public InspectorWebReference.ProxySettings GetProxySettings()
        {
            InspectorWebReference.ProxySettings proxySettings = new InspectorWebReference.ProxySettings();
            proxySettings.useProxy = useProxyCheckBox.Checked;
            proxySettings.host = hostTextBox.Text;
            // The port is handed on as text, not as the parsed number.
            proxySettings.port = portTextBox.Text;
            proxySettings.user = userTextBox.Text;
            proxySettings.password = passwordTextBox.Text;

            return proxySettings;
        }
    }
}
