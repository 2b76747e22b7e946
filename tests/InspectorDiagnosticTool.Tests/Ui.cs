using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace InspectorDiagnosticTool.Tests
{
    /// <summary>
    /// Runs the program's MainForm on a UI thread of its own, as Program.Main does, and lets the
    /// tests act on it there: find controls, click links and buttons, answer dialogs and wait.
    /// </summary>
    static class Ui
    {
        static MainForm mainForm;

        public static MainForm MainForm
        {
            get
            {
                if (mainForm == null) Start();
                return mainForm;
            }
        }

        static void Start()
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                mainForm = new MainForm();
                mainForm.Shown += (s, e) => shown.Set();
                Application.Run(mainForm);
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            shown.WaitOne();
        }

        public static T Do<T>(Func<T> f)
        {
            return (T)MainForm.Invoke(f);
        }

        public static void Do(Action a)
        {
            MainForm.Invoke(a);
        }

        public static void WaitFor(Func<bool> condition, int seconds, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Do(condition))
            {
                if (DateTime.Now > end) Assert.Fail("Timed out waiting for " + what);
                Thread.Sleep(100);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return Do(() => (T)parent.Controls.Find(name, true).Single());
        }

        public static string Text(Control parent, string name)
        {
            Control c = Find<Control>(parent, name);
            return Do(() => c.Text);
        }

        public static void SetText(Control parent, string name, string text)
        {
            Control c = Find<Control>(parent, name);
            Do(() => c.Text = text);
        }

        public static T Field<T>(object o, string name)
        {
            FieldInfo f = o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return Do(() => (T)f.GetValue(o));
        }

        /// <summary>
        /// Clicks the link with this text as a user would; the click runs later on the UI thread,
        /// so a dialog it opens can be answered.
        /// </summary>
        public static void ClickLink(Control parent, string text)
        {
            LinkLabel link = Do(() => Descendants(parent).OfType<LinkLabel>().Single(l => l.Text == text));
            Assert.That(Do(() => link.Enabled), Is.True, text + " is enabled");
            MethodInfo onClick = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic);
            MainForm.BeginInvoke((Action)(() => onClick.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) })));
        }

        public static void Raise(Control c, string onEvent)
        {
            MethodInfo m = typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic);
            Do(() => m.Invoke(c, new object[] { EventArgs.Empty }));
        }

        /// <summary>
        /// Waits for the open form with this title (a dialog or a message box) and returns it.
        /// </summary>
        public static Form OpenForm(string title)
        {
            Form form = null;
            WaitFor(() => (form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == title)) != null, 10, title);
            return form;
        }

        public static void Answer(string title, DialogResult result)
        {
            Form dialog = OpenForm(title);
            Do(() => dialog.DialogResult = result);
        }

        /// <summary>
        /// The appliance tiles of the main window, as InspectorsControl lists them.
        /// </summary>
        public static Inspector[] Tiles()
        {
            ListView list = Find<ListView>(MainForm, "inspectorsListView");
            return Do(() => list.Items.Cast<ListViewItem>().Select(i => (Inspector)i.Tag).ToArray());
        }

        /// <summary>
        /// Double-clicks the tile of this address once auto-detection or a manual add has listed
        /// it, and waits for the diagnostics that the appliance window runs on opening.
        /// </summary>
        public static InspectorForm OpenAppliance(string ip)
        {
            ListView list = Find<ListView>(MainForm, "inspectorsListView");
            WaitFor(() => list.Items.Cast<ListViewItem>().Any(i => i.Text == ip), 30, "tile " + ip);
            Do(() =>
            {
                foreach (ListViewItem i in list.Items) i.Selected = i.Text == ip;
            });
            Raise(list, "OnDoubleClick");
            InspectorForm form = Do(() => Tiles().Single(t => t.ip == ip).iform);
            WaitIdle(form);
            return form;
        }

        public static void WaitIdle(InspectorForm form)
        {
            WaitFor(() => !Field<bool>(form, "working"), 60, "the command to end");
        }

        /// <summary>
        /// Clicks a command link of the appliance window, confirms it when asked, and returns what
        /// Command Results shows once it has run.
        /// </summary>
        public static string RunCommand(InspectorForm form, string linkText, bool confirm = false)
        {
            MarkCommand(form);
            ClickLink(form, linkText);
            if (confirm) Answer("Confirm", DialogResult.OK);
            return WaitCommand(form);
        }

        const string Marker = "<before the command>";

        /// <summary>
        /// Marks the issued-command label, which the next command that starts overwrites.
        /// </summary>
        public static void MarkCommand(InspectorForm form)
        {
            SetText(form, "cmdLabel", Marker);
        }

        public static string WaitCommand(InspectorForm form)
        {
            WaitFor(() => Text(form, "cmdLabel") != Marker && !Field<bool>(form, "working"), 60, "the command to end");
            return Text(form, "richTextBox");
        }

        public static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) yield return d;
            }
        }
    }
}
