/*
 * Lets the user pick a removable drive and write request files to its root. A background worker
 * scans the WMI logical disks into usbDriveLetters. Its completion handler then runs back on the
 * UI thread, fills the combo box and enables the command links only when a drive was found. Each
 * command link writes a file named for its command to the selected drive. These files are empty
 * except the network settings file, which holds key=value lines taken from a dialog. The drive
 * controls stay disabled while a scan runs and are re-enabled when it completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management;
using System.IO;
using System.Net.NetworkInformation;

namespace InspectorDiagnosticTool
{
    public partial class TroubleshootingForm : Form
    {
        /// <summary>
        /// Written by the worker thread during a scan and read by the completion handler
        /// afterwards. Refresh stays disabled in between, so a second scan cannot overlap that
        /// read.
        /// </summary>
        List<string> usbDriveLetters = new List<string>();

        public TroubleshootingForm()
        {
            InitializeComponent();

            // Starts the first scan at construction, so the drive list is filling while the form
            // is first shown.
            RefreshUsbList();
        }

        /// <summary>
        /// The user's closing only hides the form, so one instance keeps its drive list and can be
        /// shown again; an application exit or a shutdown closes it.
        /// </summary>
        private void TroubleshootingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Hide();
            e.Cancel = true;
        }

        private void refreshLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RefreshUsbList();
        }

        private void RefreshUsbList()
        {
            msgLabel.Visible = true;
            refreshLinkLabel.Enabled = false;
            openLinkLabel.Enabled = false;
            usbComboBox.Enabled = false;
            // RunWorkerAsync throws if the worker is still busy, which is why Refresh is disabled
            // first. The completion handler undoes these four changes.
            backgroundWorker1.RunWorkerAsync();
        }

        private void GetUsbDriveLetters()
        {
            try
            {
                usbDriveLetters.Clear();
                // Any failure from here on jumps to the empty catch, so the list keeps whatever
                // drives were added before it.
                ManagementClass driveClass = new ManagementClass("root\\CIMV2:Win32_LogicalDisk");
                ManagementObjectCollection drives = driveClass.GetInstances();
                foreach (ManagementObject obj in drives)
                {
                    var drive = obj.GetPropertyValue("DriveType");
                    if (drive != null)
                    {
                        // DriveType arrives as a number and is compared with DriveType.Removable,
                        // which is 2. A drive reporting 2 is kept and a fixed disk reporting 3 is
                        // skipped.
                        if (Convert.ToInt32(drive.ToString()) == (int)DriveType.Removable)
                        {
                            //if volume name is not null, then it is a normal USB drive
                            if (obj.Properties["VolumeName"].Value != null)
                            {
                                string d = obj.Properties["DeviceID"].Value.ToString();
                                usbDriveLetters.Add(d);
                            }
                        }
                    }
                    obj.Dispose();
                }
                drives.Dispose();
                driveClass.Dispose();
            }
            catch { }
        }

        private void openLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opening the drive letter hands it to the shell, which shows it in Explorer. With
                // no selection the empty string makes Process.Start throw, and the box reports it.
                // Mono hands no folder to the desktop, so xdg-open does that there.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    System.Diagnostics.Process.Start("xdg-open", "\"" + usbComboBox.SelectedItem + "\"");
                else
                    System.Diagnostics.Process.Start("" + usbComboBox.SelectedItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            GetUsbDriveLetters();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            usbComboBox.Items.Clear();
            foreach (string s in usbDriveLetters)
            {
                usbComboBox.Items.Add(s);
            }

            if (usbComboBox.Items.Count > 0)
            {
                // Selecting the first entry gives the commands a target as soon as the panel is
                // enabled. For example, a scan finding E: and F: selects E:.
                usbComboBox.SelectedIndex = 0;
                openLinkLabel.Enabled = true;
                usbCommandPanel.Enabled = true;
            }
            else
            {
                // With no drive found, the command panel is disabled, so its links cannot be
                // clicked until a later scan finds a drive.
                openLinkLabel.Enabled = false;
                usbCommandPanel.Enabled = false;
            }

            msgLabel.Visible = false;
            refreshLinkLabel.Enabled = true;
            usbComboBox.Enabled = true;
        }

        private void getDiagLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CreateFileWrapper("getdiag.txt");
        }

        private void rastatusLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CreateFileWrapper("rastatus.txt");
        }

        private void raoffLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CreateFileWrapper("raoff.txt");
        }

        private void raonLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CreateFileWrapper("raon.txt");
        }

        private void CreateFileWrapper(string filename)
        {
            // Every command except network settings writes an empty file, so only the file's name
            // tells the commands apart.
            CreateFileWrapper(filename, "");
        }

        private void CreateFileWrapper(string filename, string text)
        {
            try
            {
                // Builds the path from the selected drive, e.g. "E:" and "raon.txt" give
                // "E:\raon.txt". An existing file of that name is overwritten, and any write error
                // is shown in a message box instead of being thrown.
                File.WriteAllText(usbComboBox.SelectedItem + @"\" + filename, text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void networkSettingsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NetworkSettingsForm dlg = new NetworkSettingsForm();
            DialogResult dlgResult = dlg.ShowDialog();
            if (dlgResult == DialogResult.OK)
            {
                // Settings are read only after OK, so cancelling writes no file. Each field
                // becomes one key=value line, in the order below.
                var settings = dlg.GetNetworkSettings();

                string text = "dhcp=" + settings.dhcp.ToString() + Environment.NewLine;
                text += "winip=" + settings.winIp + Environment.NewLine;
                text += "vmip=" + settings.vmIp + Environment.NewLine;
                text += "netmask=" + settings.netMask + Environment.NewLine;
                text += "gwip=" + settings.gwIp + Environment.NewLine;
                text += "dns1=" + settings.dns1Ip + Environment.NewLine;
                text += "dns2=" + settings.dns2Ip + Environment.NewLine;

                CreateFileWrapper("networksettings.txt", text);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after both OK and cancel.
            dlg.Dispose();
        }

        private void getLogLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CreateFileWrapper("getlogs.txt");
        }
    }
}
