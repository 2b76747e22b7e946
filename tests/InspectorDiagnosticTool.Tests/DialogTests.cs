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
            Assert.That(ClickOk(dialog), Is.EqualTo(DialogResult.None), "an empty server is refused");
            Assert.That(Ui.Do(() => Ui.Find<Label>(dialog, "hostLabel").ForeColor), Is.EqualTo(Color.DarkRed));
            Assert.That(Ui.Do(() => err.Visible), Is.True);

            Ui.SetText(dialog, "hostTextBox", "proxy.lab");
            Ui.SetText(dialog, "portTextBox", "80a");
            Assert.That(ClickOk(dialog), Is.EqualTo(DialogResult.None), "a port that is not a number is refused");
            Assert.That(Ui.Do(() => Ui.Find<Label>(dialog, "portLabel").ForeColor), Is.EqualTo(Color.DarkRed));
            Assert.That(Ui.Do(() => Ui.Find<Label>(dialog, "hostLabel").ForeColor), Is.EqualTo(Color.Black));

            Ui.Do(() => Ui.Find<CheckBox>(dialog, "useProxyCheckBox").Checked = false);
            Assert.That(Ui.Do(() => err.Visible), Is.False);
            Assert.That(ClickOk(dialog), Is.EqualTo(DialogResult.OK), "without a proxy nothing is checked");
            Assert.That(Ui.Do(() => dialog.GetProxySettings().useProxy), Is.False);
        }

        static DialogResult ClickOk(Form dialog)
        {
            Ui.Do(() => dialog.DialogResult = DialogResult.None);
            Ui.Do(() => Ui.Find<Button>(dialog, "okButton").PerformClick());
            return Ui.Do(() => dialog.DialogResult);
        }
    }
}
