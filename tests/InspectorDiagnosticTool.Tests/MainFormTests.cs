/*
 * Checks the main window: its title, the tile list that auto-detection fills, and adding an
 * appliance by name or address through quickTextBox and connectButton. Every test works on the one
 * MainForm that Ui starts, so tiles found or added by one test remain for the others. Tests
 * therefore wait for the tiles they need rather than assume an empty list.
 */
using System.Drawing;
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

        [Test]
        public void AutoDetectionAddsOneTilePerAppliance()
        {
            // Each auto-detected appliance is expected to be named after its place in this array.
            // ips[0] is expected as LAB1, and ips[5] as LAB6.
            string[] ips = { Appliances.Main, Appliances.ServiceStopped, Appliances.Virtual, Appliances.Reporter, Appliances.Power, Appliances.Deprovision };
            Ui.WaitFor(() => ips.All(ip => Ui.Tiles().Any(t => t.ip == ip)), 30, "every appliance's tile");
            Inspector[] tiles = Ui.Tiles();
            for (int i = 0; i < ips.Length; i++)
            {
                Inspector tile = tiles.Single(t => t.ip == ips[i]);
                Assert.That(tile.name, Is.EqualTo("LAB" + (i + 1)));
                Assert.That(tile.manuallyAdded, Is.False);
            }
        }

        [Test]
        public void ManualAddResolvesNameToOneTile()
        {
            // The name localhost resolves to 127.0.0.1. The tile gets the name in upper case and
            // is marked as added by hand, and the box is cleared after success.
            AddByHand("localhost");
            Inspector tile = Ui.Tiles().Single(t => t.ip == "127.0.0.1");
            Assert.That(tile.name, Is.EqualTo("LOCALHOST"));
            Assert.That(tile.manuallyAdded, Is.True);
            Assert.That(Ui.Text(Ui.MainForm, "quickTextBox"), Is.EqualTo(""));
        }

        [Test]
        public void ManualAddOfEmptyUnresolvableOrListedEntries()
        {
            Ui.WaitFor(() => Ui.Tiles().Any(t => t.ip == Appliances.Main), 30, "the main appliance's tile");
            int count = Ui.Tiles().Length;

            // A box holding only spaces adds no tile.
            AddByHand("   ");
            Assert.That(Ui.Tiles().Length, Is.EqualTo(count), "an empty box adds nothing");

            // A name that does not resolve is reported in manualStatusLabel, prefixed with the
            // name and a colon, in DarkRed.
            AddByHand("no-such-appliance.invalid");
            Label status = Ui.Find<Label>(Ui.MainForm, "manualStatusLabel");
            Assert.That(Ui.Do(() => status.Text), Does.StartWith("no-such-appliance.invalid: "));
            Assert.That(Ui.Do(() => status.ForeColor), Is.EqualTo(Color.DarkRed));
            Assert.That(Ui.Tiles().Length, Is.EqualTo(count), "a name that does not resolve adds nothing");

            // An address already listed is not added again and keeps its detected name, LAB1.
            AddByHand(Appliances.Main);
            Assert.That(Ui.Tiles().Count(t => t.ip == Appliances.Main), Is.EqualTo(1), "a listed IP is not added twice");
            Assert.That(Ui.Tiles().Single(t => t.ip == Appliances.Main).name, Is.EqualTo("LAB1"));

            // An address with no name behind it is still added, under the name "<not resolvable>".
            AddByHand("10.200.0.99");
            Inspector tile = Ui.Tiles().Single(t => t.ip == "10.200.0.99");
            Assert.That(tile.name, Is.EqualTo("<not resolvable>"));
        }

        [Test]
        public void NoneFoundHintShowsUntilAnApplianceIsFound()
        {
            // The hint's visibility before any tile existed is read from Appliances. The test then
            // checks that the hint is hidden once a tile appears.
            Assert.That(Appliances.HintShownBeforeAnyAppliance, Is.True);
            Ui.WaitFor(() => Ui.Tiles().Length > 0, 30, "a tile");
            Assert.That(Ui.Do(() => Ui.Find<Label>(Ui.MainForm, "noneFoundLabel").Visible), Is.False);
            Assert.That(Ui.Text(Ui.MainForm, "noneFoundLabel"), Does.Contain("Troubleshooting Help"));
        }

        static void AddByHand(string text)
        {
            Ui.SetText(Ui.MainForm, "quickTextBox", text);
            Button add = Ui.Find<Button>(Ui.MainForm, "connectButton");
            Ui.Do(() => add.PerformClick());
        }
    }
}
