/*
 * Drives the Troubleshooting Help window against a directory created under /media, so that it
 * appears in the drive list. Each command link writes its file to the chosen drive. The test waits
 * for each file and checks its content. Network settings are written as key=value lines. The
 * directory is removed afterwards, even when a check fails.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace InspectorDiagnosticTool.Tests
{
    public class TroubleshootingTests
    {
        /// <summary>
        /// This path is created by the test so that the help window lists it as a drive.
        /// </summary>
        const string Drive = "/media/IDTTEST";

        [Test]
        public void TroubleshootingHelpWritesCommandFilesToTheDrive()
        {
            Directory.CreateDirectory(Drive);
            try
            {
                Ui.ClickLink(Ui.MainForm, "Troubleshooting Help");
                Form help = Ui.OpenForm("Troubleshooting Help");
                LinkLabel refresh = Ui.Find<LinkLabel>(help, "refreshLinkLabel");
                // The test waits for the first listing to finish, since ClickLink asserts that a
                // link is enabled. Refresh then picks up the directory created above.
                Ui.WaitFor(() => refresh.Enabled, 10, "the first drive list");
                Ui.ClickLink(help, "Refresh");
                ComboBox drives = Ui.Find<ComboBox>(help, "usbComboBox");
                Ui.WaitFor(() => drives.Enabled && drives.Items.Contains(Drive), 10, "the drive in the list");
                Ui.Do(() => drives.SelectedItem = Drive);

                // Each pair holds a link's text and the file that link is expected to write. Every
                // one of these files is expected to be empty.
                string[][] commands =
                {
                    new[] { "Get Diagnostics", "getdiag.txt" },
                    new[] { "Get Remote Assistance Status", "rastatus.txt" },
                    new[] { "Turn On Remote Assistance", "raon.txt" },
                    new[] { "Turn Off Remote Assistance", "raoff.txt" },
                    new[] { "Get Logs", "getlogs.txt" },
                };
                foreach (string[] command in commands)
                {
                    Ui.ClickLink(help, command[0]);
                    Ui.WaitFor(() => File.Exists(Path.Combine(Drive, command[1])), 10, command[1]);
                    Assert.That(File.ReadAllText(Path.Combine(Drive, command[1])), Is.EqualTo(""));
                }

                Ui.ClickLink(help, "Change Network Settings");
                Form dialog = Ui.OpenForm("Appliance Network Settings");
                Ui.Do(() => Ui.Find<RadioButton>(dialog, "staticRadioButton").Checked = true);
                Ui.SetText(dialog, "winIpTextBox", "192.0.2.10");
                Ui.SetText(dialog, "vmIpTextBox", "192.0.2.11");
                Ui.SetText(dialog, "gwTextBox", "192.0.2.1");
                Ui.SetText(dialog, "dns1TextBox", "192.0.2.53");
                Ui.Do(() => Ui.Find<Button>(dialog, "okButton").PerformClick());
                string settings = Path.Combine(Drive, "networksettings.txt");
                Ui.WaitFor(() => File.Exists(settings), 10, "networksettings.txt");
                // The static settings are written one per line. The netmask is 24 although none
                // was entered, and dns2 is left empty.
                Assert.That(File.ReadAllLines(settings), Is.EqualTo(new[] { "dhcp=False", "winip=192.0.2.10", "vmip=192.0.2.11", "netmask=24", "gwip=192.0.2.1", "dns1=192.0.2.53", "dns2=" }));

                Ui.ClickLink(help, "Open Folder");
                // Open Folder gets a fixed second to fail, because there is no event to wait for.
                // A visible window titled Error would count as a failure.
                Thread.Sleep(1000);
                Assert.That(Ui.Do(() => Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Text == "Error")), Is.False, "Open Folder reports no error");
            }
            finally
            {
                // The directory is removed even when a check fails, so that a later run starts
                // from an empty drive.
                Directory.Delete(Drive, true);
            }
        }
    }
}
