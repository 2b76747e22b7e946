/*
 * Checks each command panel of the appliance window through the Ui helpers. A test opens one
 * appliance's window, clicks command links, answers the Confirm box where the command asks, and
 * compares the Command Results text, the issued-command label, the lights and the panels' enabled
 * state. Commands change the appliance's state, and later reads in the same test see the change.
 * So a test that stops or toggles something also checks the reverse step. ScannerPanel and
 * RemoteAssistancePanel end with the VM running and remote assistance off.
 */
using System.Drawing;
using System.Windows.Forms;
using InspectorDiagnosticTool.Controls.Commands;
using NUnit.Framework;

namespace InspectorDiagnosticTool.Tests
{
    /// <summary>
    /// Each command panel's commands, clicked in the appliance window, against a stand-in
    /// appliance whose state they read and change.
    /// </summary>
    public class CommandPanelTests
    {
        /// <summary>
        /// Ping reads its target from pingTextBox, so the box is filled before the click. The
        /// issued-command label then shows the address in parentheses, as "Ping (" + HostAddress +
        /// ")".
        /// </summary>
        [Test]
        public void DiagPanel()
        {
            InspectorForm form = Ui.OpenAppliance(Appliances.Main);
            Ui.SetText(form, "pingTextBox", Appliances.HostAddress);
            Assert.That(Ui.RunCommand(form, "Ping"), Does.Contain("bytes from " + Appliances.HostAddress));
            Assert.That(Ui.Text(form, "cmdLabel"), Is.EqualTo("Ping (" + Appliances.HostAddress + ")"));
            // These reads ask for no confirmation, so RunCommand runs them without answering a
            // Confirm box.
            Assert.That(Ui.RunCommand(form, "Get Version Information"), Does.Contain("Inspector Service Version: 5.1.2"));
            Assert.That(Ui.RunCommand(form, "Get Diagnostics with Status"), Does.StartWith("Device ID: DEV-LAB1"));
        }

        /// <summary>
        /// Uses ClickLink rather than RunCommand, because a refused ping starts no command. The
        /// label would never change, and WaitCommand would time out.
        /// </summary>
        [Test]
        public void PingRefusesAnEmptyAddress()
        {
            InspectorForm form = Ui.OpenAppliance(Appliances.Main);
            Ui.SetText(form, "pingTextBox", " ");
            // Saved so the test can show that the refused click left Command Results as it was.
            string before = Ui.Text(form, "richTextBox");
            Ui.ClickLink(form, "Ping");
            Assert.That(Ui.Field<bool>(form, "working"), Is.False);
            Assert.That(Ui.Text(form, "richTextBox"), Is.EqualTo(before));
        }

        /// <summary>
        /// On this appliance the diagnostics that run when the window opens already report the
        /// service stopped, with lights 2 and 3 red.
        /// </summary>
        [Test]
        public void ServicesPanel()
        {
            InspectorForm form = Ui.OpenAppliance(Appliances.ServiceStopped);
            Assert.That(Ui.Text(form, "richTextBox"), Does.Contain("Inspector Service Status: Stopped"));
            Assert.That(ApplianceWindowTests.Lights(form)[2], Is.EqualTo(Color.Red));
            Assert.That(ApplianceWindowTests.Lights(form)[3], Is.EqualTo(Color.Red));

            Assert.That(Ui.RunCommand(form, "Get Inspector Service Status"), Is.EqualTo("Stopped"));
            Assert.That(Ui.RunCommand(form, "Force Start Inspector Service", true), Is.EqualTo("Inspector service started. Status: Running"));
            // The second start reports that the service is already running, so the command checks
            // the status before it acts.
            Assert.That(Ui.RunCommand(form, "Force Start Inspector Service", true), Is.EqualTo("Inspector service is already running."));
            Assert.That(Ui.RunCommand(form, "Restart Inspector Service", true), Does.StartWith("Inspector service restarted."));
            Assert.That(Ui.RunCommand(form, "Get Inspector Service Status"), Is.EqualTo("Running"));

            // Diagnostics are run again only to refresh the lights. After the restart, light 2
            // turns green.
            Ui.RunCommand(form, "Get Diagnostics with Status");
            Assert.That(ApplianceWindowTests.Lights(form)[2], Is.EqualTo(Color.Green));
        }

        /// <summary>
        /// ClickLink returns before the Confirm box opens, so Answer can cancel it. Since working
        /// stays false and the VM still reads Running, Stop VM was never sent.
        /// </summary>
        [Test]
        public void CancelledConfirmationSendsNothing()
        {
            InspectorForm form = Ui.OpenAppliance(Appliances.Main);
            Ui.ClickLink(form, "Stop VM");
            Ui.Answer("Confirm", DialogResult.Cancel);
            Assert.That(Ui.Field<bool>(form, "working"), Is.False);
            Assert.That(Ui.RunCommand(form, "Get VM Status"), Is.EqualTo("Running"));
        }

        /// <summary>
        /// Stopping twice shows that the second stop is reported rather than sent. While the VM is
        /// off, diagnostics start with an ISSUE line and light 5 is red.
        /// </summary>
        [Test]
        public void ScannerPanel()
        {
            InspectorForm form = Ui.OpenAppliance(Appliances.Main);
            Assert.That(Ui.RunCommand(form, "Get VM Status"), Is.EqualTo("Running"));
            Assert.That(Ui.RunCommand(form, "Stop VM", true), Is.EqualTo("Virtual Machine stopped."));
            Assert.That(Ui.RunCommand(form, "Stop VM", true), Is.EqualTo("Virtual Machine is already stopped."));
            Assert.That(Ui.RunCommand(form, "Get VM Status"), Is.EqualTo("Off"));

            string diag = Ui.RunCommand(form, "Get Diagnostics with Status");
            Assert.That(diag, Does.StartWith("ISSUE: Linux Scanner Virtual Machine is not running. Status = Off"));
            Assert.That(diag, Does.Contain("Linux VM Status: Off"));
            Assert.That(ApplianceWindowTests.Lights(form)[5], Is.EqualTo(Color.Red));

            // The DHCP client restart is refused while the VM is off. After Start VM it succeeds.
            Assert.That(Ui.RunCommand(form, "Restart VM DHCP Client", true), Does.Contain("not running"));
            Assert.That(Ui.RunCommand(form, "Start VM", true), Is.EqualTo("Virtual Machine started."));
            Assert.That(Ui.RunCommand(form, "Start VM", true), Is.EqualTo("Virtual Machine is already running."));
            Assert.That(Ui.RunCommand(form, "Restart VM DHCP Client", true), Is.EqualTo("DHCP client restarted on the Linux VM."));
            Assert.That(Ui.RunCommand(form, "Get Diagnostics with Status"), Does.StartWith("Device ID:"));
            Assert.That(ApplianceWindowTests.Lights(form)[5], Is.EqualTo(Color.Green));
        }

        /// <summary>
        /// The virtual and reporter appliances disable ScannerControl, and the main appliance is
        /// the contrast with it enabled. The reporter also leaves out the Linux IP line and hides
        /// verify6Circle.
        /// </summary>
        [Test]
        public void ScannerPanelUnavailableOnVirtualOrReporter()
        {
            InspectorForm form = Ui.OpenAppliance(Appliances.Virtual);
            Assert.That(Ui.Text(form, "richTextBox"), Does.Contain("Linux VM Status: <not available in virtual appliance>"));
            // Enabled is read inside Ui.Do so that the control is touched on the UI thread that
            // owns it.
            Assert.That(Ui.Do(() => Ui.Find<ScannerControl>(form, "ScannerControl").Enabled), Is.False);

            form = Ui.OpenAppliance(Appliances.Reporter);
            Assert.That(Ui.Text(form, "richTextBox"), Does.Contain("Appliance Role: Reporter"));
            Assert.That(Ui.Text(form, "richTextBox"), Does.Not.Contain("Linux IP:"));
            Assert.That(Ui.Do(() => Ui.Find<Label>(form, "verify6Circle").Visible), Is.False);
            Assert.That(Ui.Do(() => Ui.Find<ScannerControl>(form, "ScannerControl").Enabled), Is.False);

            form = Ui.OpenAppliance(Appliances.Main);
            Assert.That(Ui.Do(() => Ui.Find<ScannerControl>(form, "ScannerControl").Enabled), Is.True);
        }

        /// <summary>
        /// Get Update Log gathers the results of the earlier update commands in this test: the web
        /// check, the USB search and the auto update change.
        /// </summary>
        [Test]
        public void UpdatePanel()
        {
            InspectorForm form = Ui.OpenAppliance(Appliances.Main);
            Assert.That(Ui.RunCommand(form, "Check for Web Update", true), Does.StartWith("No update was found."));
            Assert.That(Ui.RunCommand(form, "Update from USB Drive", true), Is.EqualTo("No update file was found on the USB drive."));
            Assert.That(Ui.RunCommand(form, "Turn On Auto Update", true), Is.EqualTo("Auto update enabled."));
            Assert.That(Ui.RunCommand(form, "Get Diagnostics with Status"), Does.Contain("Auto Update Enabled: True"));
            Assert.That(Ui.RunCommand(form, "Turn Off Auto Update", true), Is.EqualTo("Auto update disabled."));
            Assert.That(Ui.RunCommand(form, "Get Diagnostics with Status"), Does.Contain("Auto Update Enabled: False"));
            string log = Ui.RunCommand(form, "Get Update Log");
            Assert.That(log, Does.Contain("No update was found.").And.Contain("No update file was found").And.Contain("Auto update disabled."));
        }

        /// <summary>
        /// Toggle flips the current state, so two toggles return remote assistance to Off. The
        /// final status read confirms it.
        /// </summary>
        [Test]
        public void RemoteAssistancePanel()
        {
            InspectorForm form = Ui.OpenAppliance(Appliances.Main);
            Assert.That(Ui.RunCommand(form, "Get Remote Assistance Status"), Is.EqualTo("Remote Assistance is Off."));
            Assert.That(Ui.RunCommand(form, "Toggle Remote Assistance", true), Is.EqualTo("Remote Assistance turned On."));
            Assert.That(Ui.RunCommand(form, "Get Diagnostics with Status"), Does.Contain("Remote Assistance Status: On"));
            Assert.That(Ui.RunCommand(form, "Toggle Remote Assistance", true), Is.EqualTo("Remote Assistance turned Off."));
            Assert.That(Ui.RunCommand(form, "Get Remote Assistance Status"), Is.EqualTo("Remote Assistance is Off."));
        }

        /// <summary>
        /// The VM is stopped first so that the reboot's effect can be seen: after it, the VM reads
        /// Running again. After Shutdown, the diagnostics report a failure.
        /// </summary>
        [Test]
        public void ShutdownPanel()
        {
            InspectorForm form = Ui.OpenAppliance(Appliances.Power);
            Ui.RunCommand(form, "Stop VM", true);
            Assert.That(Ui.RunCommand(form, "Reboot Appliance", true), Is.EqualTo("Reboot command sent to the Inspector."));
            Assert.That(Ui.RunCommand(form, "Get VM Status"), Is.EqualTo("Running"), "a reboot starts the VM");
            Assert.That(Ui.RunCommand(form, "Get Logs"), Does.Contain("Reboot"));
            Assert.That(Ui.RunCommand(form, "Shutdown Appliance", true), Is.EqualTo("Shutdown command sent to the Inspector."));
            Assert.That(Ui.RunCommand(form, "Get Diagnostics with Status"), Does.Contain("Inspector Diagnostics failed."));
        }

        /// <summary>
        /// The network link opens a dialog rather than running a command, so MarkCommand comes
        /// before the click and WaitCommand after OK.
        /// </summary>
        [Test]
        public void NetworkPanel()
        {
            InspectorForm form = Ui.OpenAppliance(Appliances.Main);

            Ui.MarkCommand(form);
            Ui.ClickLink(form, "Change Network Settings");
            Form dialog = Ui.OpenForm("Appliance Network Settings");
            Ui.Do(() => Ui.Find<RadioButton>(dialog, "dhcpRadioButton").Checked = true);
            Ui.Do(() => Ui.Find<Button>(dialog, "okButton").PerformClick());
            Assert.That(Ui.WaitCommand(form), Is.EqualTo("Network settings applied: DHCP."));
            Assert.That(Ui.RunCommand(form, "Get Diagnostics with Status"), Does.Contain("Network Setting: DHCP"));

            Ui.MarkCommand(form);
            Ui.ClickLink(form, "Change Network Settings");
            dialog = Ui.OpenForm("Appliance Network Settings");
            Ui.Do(() => Ui.Find<RadioButton>(dialog, "staticRadioButton").Checked = true);
            Ui.SetText(dialog, "winIpTextBox", Appliances.Main);
            Ui.SetText(dialog, "vmIpTextBox", "10.200.0.20");
            Ui.SetText(dialog, "gwTextBox", Appliances.HostAddress);
            Ui.SetText(dialog, "dns1TextBox", Appliances.HostAddress);
            Ui.Do(() => Ui.Find<Button>(dialog, "okButton").PerformClick());
            // The Linux IP is reported with /24, although the test enters no mask.
            Assert.That(Ui.WaitCommand(form), Is.EqualTo("Network settings applied: STATIC, Windows IP 10.200.0.2, Linux IP 10.200.0.20/24, gateway 10.200.0.1, DNS 10.200.0.1 ."));
            Assert.That(Ui.RunCommand(form, "Get Diagnostics with Status"), Does.Contain("Network Setting: STATIC"));
        }

        /// <summary>
        /// The diagnostics list proxy settings only while a proxy is in use. Each of server, port
        /// and user is on its own line, indented by two spaces.
        /// </summary>
        [Test]
        public void NetworkPanelProxy()
        {
            InspectorForm form = Ui.OpenAppliance(Appliances.Main);
            Assert.That(Ui.Text(form, "richTextBox"), Does.Not.Contain("Proxy Settings:"));

            Assert.That(SetProxy(form, true, "proxy.lab", "8080", "alice"), Is.EqualTo("Proxy settings applied."));
            string diag = Ui.RunCommand(form, "Get Diagnostics with Status");
            // Environment.NewLine is used because the diagnostics lines end with it.
            string nl = System.Environment.NewLine;
            Assert.That(diag, Does.Contain("Proxy Settings:" + nl + "  Server: proxy.lab" + nl + "  Port: 8080" + nl + "  User: alice" + nl));

            // The result of turning the proxy off is not checked here. Only the missing section in
            // the diagnostics is checked.
            SetProxy(form, false, "", "", "");
            Assert.That(Ui.RunCommand(form, "Get Diagnostics with Status"), Does.Not.Contain("Proxy Settings:"));
        }

        /// <summary>
        /// Fills every field of the proxy dialog, presses OK and returns Command Results once the
        /// resulting command has ended.
        /// </summary>
        static string SetProxy(InspectorForm form, bool useProxy, string host, string port, string user)
        {
            Ui.MarkCommand(form);
            Ui.ClickLink(form, "Change Proxy Settings");
            Form dialog = Ui.OpenForm("Appliance Proxy Settings");
            Ui.Do(() => Ui.Find<CheckBox>(dialog, "useProxyCheckBox").Checked = useProxy);
            Ui.SetText(dialog, "hostTextBox", host);
            Ui.SetText(dialog, "portTextBox", port);
            Ui.SetText(dialog, "userTextBox", user);
            Ui.SetText(dialog, "passwordTextBox", "secret");
            Ui.Do(() => Ui.Find<Button>(dialog, "okButton").PerformClick());
            return Ui.WaitCommand(form);
        }

        [Test]
        public void AdvancedPanelDeprovisionFallsBackToBackend()
        {
            // This appliance serves HTTPS with a certificate of its own, which the program takes.
            InspectorForm form = Ui.OpenAppliance(Appliances.Deprovision);
            // sslLabel is shown for this appliance, which is reached over HTTPS.
            Assert.That(Ui.Do(() => Ui.Find<Label>(form, "sslLabel").Visible), Is.True);
            Assert.That(Ui.RunCommand(form, "Get Logs"), Does.Contain("GetNetDiag"));

            // The first deprovision succeeds on the appliance, so its result never mentions the
            // backend.
            string first = Ui.RunCommand(form, "Deprovision Appliance", true);
            Assert.That(first, Does.EndWith("Final Result: Success"));
            Assert.That(first, Does.Not.Contain("backend"));

            // The backend's certificate is checked: a self-signed one is refused.
            Appliances.SetBackend("https://" + Appliances.Deprovision + ":" + Appliances.BackendHttpsPort + "/remotews3/fmit_na_ws.asmx");
            string untrusted = Ui.RunCommand(form, "Deprovision Appliance", true);
            // The backend is restored before the assertion, so a failing check cannot leave later
            // runs pointed at this address.
            Appliances.SetBackend(Appliances.Backend);
            Assert.That(untrusted, Does.Contain("Calling backend deprovisioning ws..." + System.Environment.NewLine + "Failed. "));

            // The appliance now reports Failed, and the tool falls back to the backend call, which
            // succeeds with the restored address.
            string second = Ui.RunCommand(form, "Deprovision Appliance", true);
            Assert.That(second, Does.Contain("Final Result: Failed"));
            Assert.That(second, Does.EndWith("Calling backend deprovisioning ws..." + System.Environment.NewLine + "Success." + System.Environment.NewLine));

            // A further deprovision is refused by the backend, because it already holds this
            // appliance key as deprovisioned.
            string third = Ui.RunCommand(form, "Deprovision Appliance", true);
            Assert.That(third, Does.EndWith("Failed. The appliance key LAB6 is already deprovisioned." + System.Environment.NewLine));
        }
    }
}
