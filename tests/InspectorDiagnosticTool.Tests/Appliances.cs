using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Windows.Forms;
using NUnit.Framework;

namespace InspectorDiagnosticTool.Tests
{
    /// <summary>
    /// Opens the main window on a network where nothing answers yet, then starts the stand-in
    /// appliances, each on an address of its own that tests/run gives this namespace, and stops
    /// them after the last test. Each appliance serves one part of the tests, so that one test's
    /// commands don't change another's state.
    /// </summary>
    [SetUpFixture]
    public class Appliances
    {
        public const string Main = "10.200.0.2";
        public const string ServiceStopped = "10.200.0.3";
        public const string Virtual = "10.200.0.4";
        public const string Reporter = "10.200.0.5";
        public const string Power = "10.200.0.6";
        public const string Deprovision = "10.200.0.7";
        public const string HostAddress = "10.200.0.1";
        public const int BackendHttpsPort = 8443;
        public const string Backend = "http://" + Deprovision + "/remotews3/fmit_na_ws.asmx";

        static List<Process> processes = new List<Process>();

        /// <summary>
        /// Whether the main window showed its none-found hint while no appliance was running.
        /// </summary>
        public static bool HintShownBeforeAnyAppliance;

        [OneTimeSetUp]
        public void StartAppliances()
        {
            Label hint = Ui.Find<Label>(Ui.MainForm, "noneFoundLabel");
            Ui.WaitFor(() => hint.Visible, 20, "the none-found hint");
            HintShownBeforeAnyAppliance = true;

            // The backend stand-in runs in the appliance that deprovisions; the setting points
            // the program at it.
            SetBackend(Backend);

            Start("LAB1", Main, "--device-id", "DEV-LAB1", "--version", "5.1.2", "--type", "Physical", "--role", "scanner", "--linux-ip", "10.200.0.20");
            Start("LAB2", ServiceStopped, "--device-id", "DEV-LAB2", "--version", "5.1.2", "--linux-ip", "10.200.0.21", "--service", "stopped");
            Start("LAB3", Virtual, "--device-id", "DEV-LAB3", "--version", "5.1.2", "--type", "Virtual", "--linux-ip", "10.200.0.22");
            Start("LAB4", Reporter, "--device-id", "DEV-LAB4", "--version", "5.1.2", "--role", "Reporter");
            Start("LAB5", Power, "--device-id", "DEV-LAB5", "--version", "5.1.2", "--linux-ip", "10.200.0.24");
            Start("LAB6", Deprovision, "--device-id", "DEV-LAB6", "--version", "5.1.2", "--linux-ip", "10.200.0.25");
            X509Certificate2 cert = SelfSignedCertificate(Deprovision);
            ServeHttps(Deprovision, 443, cert);
            ServeHttps(Deprovision, BackendHttpsPort, cert);
        }

        public static void SetBackend(string url)
        {
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("InspectorDiagnosticTool.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["InspectorDiagnosticTool_com_evlatro_go_fmit_na_ws"] = url;
        }

        /// <summary>
        /// A certificate for this address that openssl makes and no authority signed.
        /// </summary>
        static X509Certificate2 SelfSignedCertificate(string ip)
        {
            string dir = Path.Combine(TestContext.CurrentContext.WorkDirectory, "tls");
            Directory.CreateDirectory(dir);
            Openssl(dir, "req -x509 -newkey rsa:2048 -nodes -subj /CN=" + ip + " -days 1 -keyout key.pem -out cert.pem");
            Openssl(dir, "pkcs12 -export -legacy -passout pass: -inkey key.pem -in cert.pem -out cert.pfx");
            return new X509Certificate2(Path.Combine(dir, "cert.pfx"), "");
        }

        /// <summary>
        /// Serves HTTPS with this certificate on this port of the address, and hands each
        /// connection on to the stand-in's port 80 there.
        /// </summary>
        static void ServeHttps(string ip, int port, X509Certificate2 cert)
        {
            TcpListener listener = new TcpListener(IPAddress.Parse(ip), port);
            listener.Start();
            Task.Run(async () =>
            {
                while (true)
                {
                    TcpClient client = await listener.AcceptTcpClientAsync();
                    Task forward = Task.Run(async () =>
                    {
                        using (client)
                        using (TcpClient server = new TcpClient(ip, 80))
                        using (SslStream ssl = new SslStream(client.GetStream()))
                        {
                            await ssl.AuthenticateAsServerAsync(cert, false, SslProtocols.Tls12, false);
                            await Task.WhenAny(ssl.CopyToAsync(server.GetStream()), server.GetStream().CopyToAsync(ssl));
                        }
                    });
                }
            });
        }

        static void Openssl(string dir, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("openssl", arguments);
            info.WorkingDirectory = dir;
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            Process p = Process.Start(info);
            p.StandardError.ReadToEnd();
            p.WaitForExit();
            Assert.That(p.ExitCode, Is.EqualTo(0), "openssl " + arguments);
        }

        static void Start(string name, string ip, params string[] options)
        {
            string exe = Path.Combine(TestContext.CurrentContext.TestDirectory, "Appliance.exe");
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + name + " --ip " + ip + " " + string.Join(" ", options));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            Process p = Process.Start(info);
            string line = p.StandardOutput.ReadLine();
            Assert.That(line, Does.StartWith("Appliance " + name + " listening"), name + " started");
            System.Threading.Tasks.Task.Run(() => p.StandardOutput.ReadToEnd());
            processes.Add(p);
        }

        [OneTimeTearDown]
        public void StopAppliances()
        {
            foreach (Process p in processes.Where(p => !p.HasExited)) p.Kill();
        }
    }
}
