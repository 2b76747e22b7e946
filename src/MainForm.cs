/*
 * Builds the main window and sets up the process for talking to the appliance over HTTPS. The
 * constructor first lays out the designer controls, then sets the TLS protocol and certificate
 * check used by web requests. It then puts the version into the title and fills the main panel
 * with an InspectorsControl that is given the form itself. When the form loads, it starts a
 * background thread.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using InspectorDiagnosticTool.Controls;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace InspectorDiagnosticTool
{
    public partial class MainForm : Form
    {
        public static bool localRun = false;

        private InspectorsControl inspectorsControl;
        public MainForm()
        {
            InitializeComponent();
            // ServicePointManager settings are static, so this protocol choice and the callback
            // below apply to every HttpWebRequest in the process, not only to requests this form
            // makes.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // The appliance's web service, reached by its IP address, answers with a certificate of
            // its own; every other server's certificate is checked.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None || (sender as HttpWebRequest)?.RequestUri.AbsolutePath == new Uri(Properties.Settings.Default.InspectorDiagnosticTool_InspectorWebReference_Service1).AbsolutePath;
            Text = "Inspector Diagnostic Tool - v" + Version.version;
            inspectorsControl = new InspectorsControl(this);
            inspectorsControl.Dock = DockStyle.Fill;
            mainPanel.Controls.Add(inspectorsControl);
            // Width and Height already hold the designed 659x437 client area plus the window
            // frame, so the window can't be shrunk below its designed size.
            MinimumSize = new Size(Width, Height);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            Thread updateThread = new Thread(CheckForUpdate);
            // A background thread doesn't keep the process alive, so closing the form ends the
            // application even while this thread is still running.
            updateThread.IsBackground = true;
            updateThread.Start();
        }

        private void CheckForUpdate()
        {

        }
    }
}
