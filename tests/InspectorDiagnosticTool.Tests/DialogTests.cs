/*
 * Checks the validation that the proxy and network settings dialogs run when OK is pressed. Each
 * dialog is created and shown without being modal, on the main form's UI thread. Every later field
 * change and click also goes through Ui on that thread. A refused OK leaves DialogResult at None,
 * turns the offending field's label DarkRed and shows errLabel. Fixing that field turns its label
 * back to Black on the next OK.
 */
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;

namespace InspectorDiagnosticTool.Tests
{
    /// <summary>
    /// The checks the settings dialogs make before OK closes them.
    /// </summary>
    public class DialogTests
    {
        [Test]
        public void ProxyDialogChecks()
        {
            ProxySettingsForm dialog = Ui.Do(() =>
            {
                ProxySettingsForm f = new ProxySettingsForm();
                f.Show();
                return f;
            });
            Label err = Ui.Find<Label>(dialog, "errLabel");

            Ui.Do(() => Ui.Find<CheckBox>(dialog, "useProxyCheckBox").Checked = true);
            Ui.SetText(dialog, "portTextBox", "8080");
            // Using a proxy with an empty server is refused, even though a valid port is given.
            Assert.That(ClickOk(dialog), Is.EqualTo(DialogResult.None), "an empty server is refused");
            Assert.That(Ui.Do(() => Ui.Find<Label>(dialog, "hostLabel").ForeColor), Is.EqualTo(Color.DarkRed));
            Assert.That(Ui.Do(() => err.Visible), Is.True);

            Ui.SetText(dialog, "hostTextBox", "proxy.lab");
            Ui.SetText(dialog, "portTextBox", "80a");
            Assert.That(ClickOk(dialog), Is.EqualTo(DialogResult.None), "a port that is not a number is refused");
            Assert.That(Ui.Do(() => Ui.Find<Label>(dialog, "portLabel").ForeColor), Is.EqualTo(Color.DarkRed));
            // hostLabel returning to Black shows that each OK recolours every label from scratch.
            Assert.That(Ui.Do(() => Ui.Find<Label>(dialog, "hostLabel").ForeColor), Is.EqualTo(Color.Black));

            // Clearing the checkbox hides the error at once, before OK is pressed.
            Ui.Do(() => Ui.Find<CheckBox>(dialog, "useProxyCheckBox").Checked = false);
            Assert.That(Ui.Do(() => err.Visible), Is.False);
            Assert.That(ClickOk(dialog), Is.EqualTo(DialogResult.OK), "without a proxy nothing is checked");
            Assert.That(Ui.Do(() => dialog.GetProxySettings().useProxy), Is.False);
        }

        [Test]
        public void NetworkSettingsDialogChecks()
        {
            NetworkSettingsForm dialog = Ui.Do(() =>
            {
                NetworkSettingsForm f = new NetworkSettingsForm();
                f.Show();
                return f;
            });
            Label err = Ui.Find<Label>(dialog, "errLabel");
            System.Func<string, Color> color = name => Ui.Do(() => Ui.Find<Label>(dialog, name).ForeColor);

            Ui.Do(() => Ui.Find<RadioButton>(dialog, "staticRadioButton").Checked = true);
            Ui.SetText(dialog, "winIpTextBox", "192.0.2.10");
            // The Linux address has an octet above 255, so only vmIpLabel turns red.
            Ui.SetText(dialog, "vmIpTextBox", "192.0.2.300");
            Ui.SetText(dialog, "gwTextBox", "192.0.2.1");
            Ui.SetText(dialog, "dns1TextBox", "192.0.2.53");
            Assert.That(ClickOk(dialog), Is.EqualTo(DialogResult.None), "a value that is not an IP is refused");
            Assert.That(color("vmIpLabel"), Is.EqualTo(Color.DarkRed));
            Assert.That(color("winIpLabel"), Is.EqualTo(Color.Black));
            Assert.That(Ui.Do(() => err.Visible), Is.True);

            Ui.SetText(dialog, "vmIpTextBox", "192.0.2");
            Assert.That(ClickOk(dialog), Is.EqualTo(DialogResult.None), "an address of fewer than four parts is refused");
            Assert.That(color("vmIpLabel"), Is.EqualTo(Color.DarkRed));

            // Each address is now well formed but the two are equal. The error is marked on
            // winIpLabel and given as text in errLabel.
            Ui.SetText(dialog, "vmIpTextBox", "192.0.2.10");
            Assert.That(ClickOk(dialog), Is.EqualTo(DialogResult.None), "the Windows and Linux IPs must differ");
            Assert.That(color("winIpLabel"), Is.EqualTo(Color.DarkRed));
            Assert.That(Ui.Do(() => err.Text), Is.EqualTo("Windows and VM cannot be the same value."));

            Ui.SetText(dialog, "vmIpTextBox", "192.0.2.11");
            // A second DNS server equal to the first is refused and marked on dns2Label.
            Ui.SetText(dialog, "dns2TextBox", "192.0.2.53");
            Assert.That(ClickOk(dialog), Is.EqualTo(DialogResult.None), "the two DNS servers must differ");
            Assert.That(color("dns2Label"), Is.EqualTo(Color.DarkRed));
            Assert.That(color("winIpLabel"), Is.EqualTo(Color.Black));

            // An empty alternate DNS server passes, so every required field is now valid.
            Ui.SetText(dialog, "dns2TextBox", "");
            Assert.That(ClickOk(dialog), Is.EqualTo(DialogResult.OK), "the alternate DNS server is optional");
            Assert.That(Ui.Do(() => dialog.GetNetworkSettings().dhcp), Is.False);
        }

        /// <summary>
        /// Presses OK and returns the DialogResult it leaves behind. The result is reset to None
        /// first, so a value from an earlier click cannot pass for this one.
        /// </summary>
        static DialogResult ClickOk(Form dialog)
        {
            Ui.Do(() => dialog.DialogResult = DialogResult.None);
            Ui.Do(() => Ui.Find<Button>(dialog, "okButton").PerformClick());
            return Ui.Do(() => dialog.DialogResult);
        }
    }
}
