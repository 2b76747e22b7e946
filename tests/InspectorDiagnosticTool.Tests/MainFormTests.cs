using System.Linq;
using System.Windows.Forms;
using InspectorDiagnosticTool.Controls;
using NUnit.Framework;

namespace InspectorDiagnosticTool.Tests
{
    public class MainFormTests
    {
        [Test]
        public void MainFormOpensWithInspectorsControl()
        {
            MainForm form = Ui.MainForm;
            Assert.That(Ui.Do(() => form.Text), Is.EqualTo("Inspector Diagnostic Tool - v2018.07.26.01"));
            Assert.That(Ui.Do(() => Ui.Find<Panel>(form, "mainPanel").Controls.OfType<InspectorsControl>().Count()), Is.EqualTo(1));
        }
    }
}
