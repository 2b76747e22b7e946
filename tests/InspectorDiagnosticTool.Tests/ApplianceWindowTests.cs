using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace InspectorDiagnosticTool.Tests
{
    public class ApplianceWindowTests
    {
        [Test]
        public void OpeningRunsDiagnostics()
        {
            InspectorForm form = Ui.OpenAppliance(Appliances.Main);
            string text = Ui.Text(form, "richTextBox");
            Assert.That(Ui.Text(form, "deviceIdLabel"), Is.EqualTo("DEV-LAB1"));
            Assert.That(Ui.Text(form, "cmdLabel"), Is.EqualTo("Inspector Diagnostics"));
            Assert.That(text, Does.StartWith("Device ID: DEV-LAB1"));
            Assert.That(text, Does.Contain("Inspector Service Status: Running"));
            Assert.That(text, Does.Contain("Windows IP: " + Appliances.Main));
            Assert.That(text, Does.Contain("Linux IP: 10.200.0.20"));
            Assert.That(text, Does.Contain("Linux VM Status: Running"));
            Assert.That(text, Does.Contain("IP Address: " + Appliances.Main + "/24"));
            // The stand-in reads this namespace, which has no default route.
            Assert.That(text, Does.Contain("Has Internet Connection: False"));
            Assert.That(Lights(form), Is.EqualTo(new[] { Color.Green, Color.Red, Color.Green, Color.Green, Color.Green, Color.Green }));
        }

        [Test]
        public void UnreachableApplianceFails()
        {
            Ui.Do(() => Ui.Find<Controls.InspectorsControl>(Ui.MainForm, "InspectorsControl").AddInspector("127.0.0.1", "LOCALHOST", true));
            InspectorForm form = Ui.OpenAppliance("127.0.0.1");
            Assert.That(Ui.Text(form, "richTextBox"), Does.Contain("Inspector Diagnostics failed." + System.Environment.NewLine + "Error: Failed to connect to Inspector."));
            Assert.That(Ui.Text(form, "deviceIdLabel"), Is.EqualTo("<waiting on successful connection>"));
            Assert.That(Lights(form).Take(5), Is.All.EqualTo(Color.Red));
        }

        [Test]
        public void ResultLinksAndCancel()
        {
            InspectorForm form = Ui.OpenAppliance(Appliances.Main);

            Ui.ClickLink(form, "Copy Device ID to Clipboard");
            Assert.That(Ui.Do(() => Clipboard.GetText()), Is.EqualTo("DEV-LAB1"));
            Ui.ClickLink(form, "Copy to Clipboard");
            Assert.That(Ui.Do(() => Clipboard.GetText()), Is.EqualTo(Ui.Text(form, "richTextBox")));

            Ui.ClickLink(form, "Clear Results");
            // The empty Ui.Do call sits between the click and the read, so the clear has completed
            // before the text is checked.
            Ui.Do(() => { });
            Assert.That(Ui.Text(form, "richTextBox"), Is.EqualTo(""));
            Assert.That(Ui.Text(form, "cmdLabel"), Is.EqualTo("<none>"));

            // Nothing answers at this address, so the appliance's ping takes seconds.
            Ui.SetText(form, "pingTextBox", "10.200.0.99");
            Ui.ClickLink(form, "Ping");
            // The Cancel item is in the status strip's Items, not in Controls, so it is reached
            // through the strip; the test waits for it to show before clicking it.
            ToolStripItem cancel = Ui.Do(() => ((StatusStrip)form.Controls.Find("statusStrip1", true).Single()).Items["cancelDropDownButton"]);
            Ui.WaitFor(() => cancel.Visible, 10, "the Cancel button");
            Ui.Do(() => cancel.PerformClick());
            Ui.WaitIdle(form);
            Assert.That(Ui.Text(form, "richTextBox"), Is.EqualTo("<command canceled>"));
        }

        [Test]
        public void UpdateStatusLightsAndRecommendation()
        {
            InspectorForm form = Ui.OpenAppliance(Appliances.Main);
            // UpdateStatus is private and is called by reflection, so each recommend() call
            // recomputes the lights and recommendMsg from the status as it stands.
            InspectorStatus status = Ui.Field<InspectorStatus>(form, "appStatus");
            MethodInfo update = typeof(InspectorForm).GetMethod("UpdateStatus", BindingFlags.Instance | BindingFlags.NonPublic);
            System.Func<string> recommend = () =>
            {
                update.Invoke(form, null);
                return Ui.Field<string>(form, "recommendMsg");
            };
            // Baseline: both IPs set, VM state 2 and every check verified give no recommendation
            // and six green lights.
            Ui.Do(() =>
            {
                status.Reset();
                status.windowsIpAddress = "10.0.0.2";
                status.ubuntuIpAddress = "10.0.0.3";
                status.openvasVmStatus = "2";
                status.internetVerified = status.phpVerified = status.wsVerified = status.servicesVerified = true;
            });

            Assert.That(Ui.Do(recommend), Is.EqualTo(""));
            Assert.That(Lights(form), Is.All.EqualTo(Color.Green));

            // 181 seconds without a heartbeat raises the heartbeat issue and turns the sixth light
            // red.
            Ui.Do(() => status.hbSecs = 181);
            Assert.That(Ui.Do(recommend), Does.StartWith("ISSUE: Linux Scanner Virtual Machine has not sent a heartbeat"));
            Assert.That(Lights(form)[5], Is.EqualTo(Color.Red));

            // With the heartbeat at -1, the missing Linux IP is the issue the message starts with.
            Ui.Do(() => { status.hbSecs = -1; status.ubuntuIpAddress = ""; });
            Assert.That(Ui.Do(recommend), Does.StartWith("ISSUE: Linux IP Address is not set."));

            // State 32768 is reported as Paused, and this issue now comes before the missing Linux
            // IP.
            Ui.Do(() => status.openvasVmStatus = "32768");
            Assert.That(Ui.Do(recommend), Does.StartWith("ISSUE: Linux Scanner Virtual Machine is not running. Status = Paused"));

            // Clearing the Windows IP also puts the device ID label back to its waiting text.
            Ui.Do(() => { status.windowsIpAddress = ""; status.internetVerified = false; });
            Ui.Do(recommend);
            Assert.That(Lights(form).Take(2), Is.All.EqualTo(Color.Red));
            Assert.That(Ui.Text(form, "deviceIdLabel"), Is.EqualTo("<waiting on successful connection>"));
        }

        [Test]
        public void HyperVStateNames()
        {
            Assert.That(InspectorForm.HyperVGetStateString("2"), Is.EqualTo("Running"));
            Assert.That(InspectorForm.HyperVGetStateString("3"), Is.EqualTo("Off"));
            Assert.That(InspectorForm.HyperVGetStateString("32774"), Is.EqualTo("Stopping"));
            // A code outside the named states, such as 32775 or an empty string, gives Unknown.
            Assert.That(InspectorForm.HyperVGetStateString("32775"), Is.EqualTo("Unknown"));
            Assert.That(InspectorForm.HyperVGetStateString(""), Is.EqualTo("Unknown"));
        }

        public static Color[] Lights(InspectorForm form)
        {
            // Each colour is read inside Ui.Do, one light at a time, in the order verify1Circle to
            // verify6Circle.
            return Enumerable.Range(1, 6).Select(i => Ui.Do(() => Ui.Find<Label>(form, "verify" + i + "Circle").ForeColor)).ToArray();
        }
    }
}
