/*
 * A dialog that collects the appliance's network settings, either DHCP or a static set of Windows
 * and Linux addresses, subnet mask, gateway and two DNS servers. The constructor links each
 * address box to its label so that validation can colour the right label. It then fills the mask
 * list and sets the panel state. Both radio buttons go through SetControls. OK closes with
 * DialogResult.OK only after ValidateControls passes, and the caller then reads the values through
 * GetNetworkSettings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net;

namespace InspectorDiagnosticTool
{
    public partial class NetworkSettingsForm : Form
    {
        /// <summary>
        /// Keys are the five address text boxes. ValidateControls indexes this with every TextBox
        /// in staticPanel that fails the check, so a new text box in the panel needs an entry here
        /// or that lookup throws KeyNotFoundException.
        /// </summary>
        private Dictionary<Control, Control> textboxToLabelMapping = new Dictionary<Control, Control>();
        public Dictionary<string, string> netmaskMapping = new Dictionary<string, string>();

        public NetworkSettingsForm()
        {
            InitializeComponent();

            textboxToLabelMapping.Add(winIpTextBox, winIpLabel);
            textboxToLabelMapping.Add(vmIpTextBox, vmIpLabel);
            textboxToLabelMapping.Add(gwTextBox, gwLabel);
            textboxToLabelMapping.Add(dns1TextBox, dns1Label);
            textboxToLabelMapping.Add(dns2TextBox, dns2Label);

            // BuildNetmaskMapping must run before PopulateNetMasks, which fills the combo box from
            // this dictionary.
            BuildNetmaskMapping();
            PopulateNetMasks();
            SetControls();
        }

        private void dhcpRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SetControls();
        }

        private void staticRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            SetControls();
        }

        /// <summary>
        /// Switching modes fires CheckedChanged on both radio buttons, so this runs twice per
        /// switch; it sets the same state each time, so that does no harm.
        /// </summary>
        private void SetControls()
        {
            // Disabling the panel also disables every field inside it, so in DHCP mode the static
            // fields can't be edited.
            staticPanel.Enabled = staticRadioButton.Checked;

            errLabel.Visible = false;
            foreach (Control c in staticPanel.Controls)
            {
                if (c is Label)
                {
                    c.ForeColor = Color.Black;
                }
            }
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
            errLabel.Visible = false;
            string errorText = "";
            // Label colours are reset first so red markings from an earlier failed attempt don't
            // carry over.
            foreach (Control c in staticPanel.Controls)
            {
                if (c is Label)
                {
                    c.ForeColor = Color.Black;
                }
            }

            // In DHCP mode no field is checked and validation always succeeds.
            if (staticRadioButton.Checked)
            {
                foreach (Control c in staticPanel.Controls)
                {
                    if (c is TextBox)
                    {
                        // The alternate DNS box is optional and is picked out by its control name,
                        // so it may be left empty or hold any text.
                        if (c.Name.ToLower().Contains("dns2"))
                        {
                            continue;
                        }

                        // The trimmed text is written back to the box, so GetNetworkSettings
                        // returns it without surrounding spaces.
                        c.Text = c.Text.Trim();
                        if (!IsValidIP(c.Text))
                        {
                            textboxToLabelMapping[c].ForeColor = System.Drawing.Color.DarkRed;
                            errorText = "All values in RED must be in a valid IP Address form (xxx.xxx.xxx.xxx)";
                        }
                    }
                }
                // The equality checks run only when every address is well formed, and only the
                // first failing rule's message is kept. For example, if both IP pairs and both DNS
                // pairs match, only the Windows/VM message appears.
                if (errorText == "" && winIpTextBox.Text == vmIpTextBox.Text)
                {
                    winIpLabel.ForeColor = Color.DarkRed;
                    vmIpLabel.ForeColor = Color.DarkRed;
                    errorText = "Windows and VM cannot be the same value.";
                }
                // An empty alternate DNS box never triggers this, because the preferred server has
                // passed IsValidIP and so can't be empty.
                if (errorText == "" && dns1TextBox.Text == dns2TextBox.Text)
                {
                    dns1Label.ForeColor = Color.DarkRed;
                    dns2Label.ForeColor = Color.DarkRed;
                    errorText = "Preferred and Alternate DNS Servers cannot be the same value.";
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

        /// <summary>
        /// IPAddress.TryParse alone accepts short forms and IPv6. The four-part split limits this
        /// to dotted quads, e.g. "10.1" parses but splits into 2 parts and is rejected, and "::1"
        /// splits into 1 part.
        /// </summary>
        public static bool IsValidIP(string addr)
        {
            IPAddress ip;
            if (string.IsNullOrEmpty(addr))
            {
                return false;
            }
            return IPAddress.TryParse(addr, out ip) && addr.Split('.').Length == 4;
        }

        public void BuildNetmaskMapping()
        {
            netmaskMapping.Add("0.0.0.0 - /0 (The internet)", "0");
            netmaskMapping.Add("128.0.0.0 - /1", "1");
            netmaskMapping.Add("192.0.0.0 - /2", "2");
            netmaskMapping.Add("224.0.0.0 - /3", "3");
            netmaskMapping.Add("240.0.0.0 - /4", "4");
            netmaskMapping.Add("248.0.0.0 - /5", "5");
            netmaskMapping.Add("252.0.0.0 - /6", "6");
            netmaskMapping.Add("254.0.0.0 - /7", "7");
            netmaskMapping.Add("255.0.0.0 - /8 (Class A)", "8");
            netmaskMapping.Add("255.128.0.0 - /9", "9");
            netmaskMapping.Add("255.192.0.0 - /10", "10");
            netmaskMapping.Add("255.224.0.0 - /11", "11");
            netmaskMapping.Add("255.240.0.0 - /12", "12");
            netmaskMapping.Add("255.248.0.0 - /13", "13");
            netmaskMapping.Add("255.252.0.0 - /14", "14");
            netmaskMapping.Add("255.254.0.0 - /15", "15");
            netmaskMapping.Add("255.255.0.0 - /16 (Class B)", "16");
            netmaskMapping.Add("255.255.128.0 - /17", "17");
            netmaskMapping.Add("255.255.192.0 - /18", "18");
            netmaskMapping.Add("255.255.224.0 - /19", "19");
            netmaskMapping.Add("255.255.240.0 - /20", "20");
            netmaskMapping.Add("255.255.248.0 - /21", "21");
            netmaskMapping.Add("255.255.252.0 - /22", "22");
            netmaskMapping.Add("255.255.254.0 - /23", "23");
            netmaskMapping.Add("255.255.255.0 - /24 (Class C)", "24");
            netmaskMapping.Add("255.255.255.128 - /25", "25");
            netmaskMapping.Add("255.255.255.192 - /26", "26");
            netmaskMapping.Add("255.255.255.224 - /27", "27");
            netmaskMapping.Add("255.255.255.240 - /28", "28");
            netmaskMapping.Add("255.255.255.248 - /29", "29");
            netmaskMapping.Add("255.255.255.252 - /30", "30");
            netmaskMapping.Add("255.255.255.254 - /31", "31");
            netmaskMapping.Add("255.255.255.255 - /32", "32");
        }

        public void PopulateNetMasks()
        {
            foreach (KeyValuePair<string, string> entry in netmaskMapping)
            {
                maskComboBox.Items.Add(entry.Key);
            }

            // Index 24 is the /24 entry as long as the items follow BuildNetmaskMapping's order,
            // which starts at /0.
            maskComboBox.SelectedIndex = 24;
        }

        public InspectorWebReference.NetworkSettings GetNetworkSettings()
        {
            InspectorWebReference.NetworkSettings networkSettings = new InspectorWebReference.NetworkSettings();
            // The static fields are copied as they stand even when DHCP is chosen.
            networkSettings.dhcp = dhcpRadioButton.Checked;
            networkSettings.winIp = winIpTextBox.Text;
            networkSettings.vmIp = vmIpTextBox.Text;
            networkSettings.gwIp = gwTextBox.Text;
            // The combo box's text must match a key exactly, or the indexer throws
            // KeyNotFoundException.
            networkSettings.netMask = netmaskMapping[maskComboBox.Text];
            networkSettings.dns1Ip = dns1TextBox.Text;
            networkSettings.dns2Ip = dns2TextBox.Text;

            return networkSettings;
        }
    }
}
