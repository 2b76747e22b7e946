/*
 * Issues commands to one appliance's web service on a background worker and shows the results in
 * this window. The command controls in the left panel call RunCmd, which stores the command name,
 * detail text, status text and argument in fields and then calls PreWork. PreWork locks the group
 * boxes, resets appStatus and starts backgroundWorker1. On the worker thread, StartWork picks
 * https or http once through port checks, and RunTask then fills workResult or workError according
 * to cmd. EndWork runs on completion: it unlocks the UI, writes the output, refreshes the status
 * indicators after diagnostics, and can restart the cycle over http. Because cmd starts as "diag",
 * the constructor's PreWork call runs diagnostics straight away.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Web.Services.Protocols;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using System.Linq;
using System.Net.Sockets;
using InspectorDiagnosticTool.com.evlatro.go;
using InspectorDiagnosticTool.Controls.Commands;

namespace InspectorDiagnosticTool
{
    public partial class InspectorForm : Form
    {
        /// <summary>
        /// Owning window; both status strip click handlers bring it to the front.
        /// </summary>
        private MainForm mainForm = null;
        /// <summary>
        /// Supplies the IP that is put into ws.Url and used for port checks and HTTPREPLACE links,
        /// and the name used in the title and for the fallback deprovision call.
        /// </summary>
        private Inspector inspector = null;
        /// <summary>
        /// Each command control is built with a reference to this form and is added to
        /// commandsPanel by the constructor.
        /// </summary>
        private DiagControl diagControl;
        private ServicesControl servicesControl;
        private ScannerControl scannerControl;
        private UpdateControl updateControl;
        private RAControl raControl;
        private ShutdownControl shutdownControl;
        private NetworkControl networkControl;
        private AdvControl advControl;
        /// <summary>
        /// Extra input for the current command: the target for ping, or "true"/"false" for
        /// setautoupdate; every call to RunCmd overwrites it.
        /// </summary>
        private string cmdArg = "";

        /// <summary>
        /// These defaults describe the diagnostics command, so the PreWork call at the end of the
        /// constructor has a command to run before any control calls RunCmd.
        /// </summary>
        private string cmd = "diag";
        private string cmdDetail = "Inspector Diagnostics";
        private string status = "Running Diagnostics from Appliance...";
        private string cmdValue = "";

        /// <summary>
        /// Set by the cancel button and reset by PreWork; EndWork checks it before it looks at the
        /// result, so a cancel outranks any result or error.
        /// </summary>
        private bool workCanceled = false;

        /// <summary>
        /// True from PreWork until EndWork; PreWork returns early while it is set, so only one
        /// command runs at a time.
        /// </summary>
        private bool working = false;
        /// <summary>
        /// Written on the worker thread by RunTask and read on the UI thread by EndWork; an empty
        /// workResult or a non-empty workError counts as failure.
        /// </summary>
        private string workResult = "";
        private string workError = "";

        /// <summary>
        /// Besides colouring the label, runningColor works as a marker: EndWork clears the status
        /// text only if the label still has this colour.
        /// </summary>
        private Color runningColor = Color.RoyalBlue;
        private Color successColor = Color.Green;
        private Color failureColor = Color.Red;

        /// <summary>
        /// Filled only by the diag command, cleared by PreWork before every command, and read by
        /// UpdateStatus to colour the indicators.
        /// </summary>
        private InspectorStatus appStatus = new InspectorStatus();

        /// <summary>
        /// Built by UpdateStatus as a single "ISSUE" notice and put in front of the results by
        /// EndWork.
        /// </summary>
        private string recommendMsg = "";
        /// <summary>
        /// Set once a port check succeeds; after that StartWork skips probing and keeps the scheme
        /// already in ws.Url.
        /// </summary>
        private bool connectedWithProtocol = false;

        /// <summary>
        /// Both come from the last diagnostics; applianceRole is stored in lower case so that
        /// IsReporter can compare it directly.
        /// </summary>
        private bool applianceIsVirtual = false;
        private string applianceRole = "";
        /// <summary>
        /// Makes FirstDiagOnly hand the appliance type and role to scannerControl only after the
        /// first successful diagnostics.
        /// </summary>
        private bool firstDiag = true;

        /// <summary>
        /// Holds the inspector name given at construction; this code does not change it later.
        /// </summary>
        public string deviceId = "";

        /// <summary>
        /// True only when the lowercased role matches one of three reporter names. The role stays
        /// empty until a diagnostics result reports one, so the answer is false until then.
        /// </summary>
        public bool IsReporter()
        {
            try
            {
                if (applianceRole == "reporter server" || applianceRole == "reporter" || applianceRole == "legacy reporter")
                {
                    return true;
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Sets up the window for one inspector: it points the web service at the inspector IP,
        /// builds the command panel and starts the first diagnostics.
        /// </summary>
        public InspectorForm(Inspector insp, MainForm mf)
        {
            InitializeComponent();

            inspector = insp;
            mainForm = mf;

            // The title shows the IP, with the name in parentheses only when the name is not
            // empty.
            this.Text = "Appliance - " + inspector.ip;
            if (inspector.name != "") this.Text += " (" + inspector.name + ")";
            deviceId = inspector.name;

            SetStatusLabel("", Color.Black);
            cancelDropDownButton.Visible = false;
            progressBar.Visible = false;

            // blankTextBox sits off-screen at (-100,-100), so focusing it leaves no visible
            // control highlighted.
            blankTextBox.Focus();
            ActiveControl = blankTextBox;

            // instance web service using inspector IP
            string url = Utility.GetStringBetween(ws.Url, "//", "/");
            // Only the part of the designer URL that GetStringBetween finds between "//" and "/"
            // is replaced by the IP. The scheme stays as it is, which CheckPortsAndSetProtocol
            // relies on later when it swaps "http:" for "https:".
            ws.Url = ws.Url.Replace(url, inspector.ip);

            // Keeps the window from being resized smaller than its designer layout.
            MinimumSize = Size;// save form layout

            commandsPanel.Controls.Clear();

            // With Dock set to Top, the control added last is drawn at the top. Adding in this
            // order therefore shows diagControl first and advControl at the bottom.
            advControl = new AdvControl(this);
            advControl.Dock = DockStyle.Top;
            commandsPanel.Controls.Add(advControl);

            networkControl = new NetworkControl(this);
            networkControl.Dock = DockStyle.Top;
            commandsPanel.Controls.Add(networkControl);

            shutdownControl = new ShutdownControl(this);
            shutdownControl.Dock = DockStyle.Top;
            commandsPanel.Controls.Add(shutdownControl);

            raControl = new RAControl(this);
            raControl.Dock = DockStyle.Top;
            commandsPanel.Controls.Add(raControl);

            updateControl = new UpdateControl(this);
            updateControl.Dock = DockStyle.Top;
            commandsPanel.Controls.Add(updateControl);

            scannerControl = new ScannerControl(this);
            scannerControl.Dock = DockStyle.Top;
            commandsPanel.Controls.Add(scannerControl);

            servicesControl = new ServicesControl(this);
            servicesControl.Dock = DockStyle.Top;
            commandsPanel.Controls.Add(servicesControl);

            diagControl = new DiagControl(this);
            diagControl.Dock = DockStyle.Top;
            commandsPanel.Controls.Add(diagControl);

            // Runs the default diagnostics command, which fills in the device ID and status
            // indicators when the window first opens.
            PreWork();
        }

        /// <summary>
        /// When the user closes the window it is only hidden, so the instance and its state can be
        /// shown again. Other close reasons, such as the application exiting, close it normally.
        /// </summary>
        private void InspectorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            Hide();
            e.Cancel = true;
        }

        /// <summary>
        /// Only takes the window out of the minimized or maximized state; it does not show a hidden
        /// window.
        /// </summary>
        public void BringBackForm() 
        {
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Has the same effect as SetStatus; the constructor uses it to blank the designer's
        /// placeholder text.
        /// </summary>
        private void SetStatusLabel(string msg, Color foreColor)
        {
            statusLabel.ForeColor = foreColor;
            statusLabel.Text = msg;
        }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            mainForm.BringToFront();
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            mainForm.BringToFront();
        }

        /// <summary>
        /// Runs on a thread-pool thread. Exceptions are swallowed so that RunWorkerCompleted still
        /// fires and EndWork can report whatever workError holds.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                StartWork();
            }
            catch { }
        }

        /// <summary>
        /// Runs on the UI thread, because the worker is started from it; this is why EndWork can
        /// touch controls.
        /// </summary>
        void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                EndWork();
            }
            catch { }
        }

        /// <summary>
        /// Turns the outcome of the finished command into UI state. It checks, in this order, for a
        /// cancel, reboot/shutdown, failure, diagnostics and any other command. Each branch writes
        /// richTextBox, and then the common steps hide the progress controls and clear cmd.
        /// </summary>
        private void EndWork()
        {
            working = false;

            // Cleared here so that a failure which skips UpdateStatus does not reuse a notice from
            // an earlier diagnostics run.
            recommendMsg = "";

            groupBox1.Enabled = true;
            groupBox2.Enabled = true;
            groupBox3.Enabled = true;
            
            // if abort that means we were already connected...
            if (connectedWithProtocol && ws.Url.StartsWith("https:"))
            {
                // The SSL notice appears only when a port check has succeeded and the URL is now
                // https; the HTTPREPLACE branches below read its Visible state to pick the link
                // scheme.
                sslLabel.Visible = true;
            }
            else
            {
                sslLabel.Visible = false;
            }

            if (workCanceled)
            {
                SetStatus(cmdDetail + " canceled.", Color.Red);

                // After a cancelled diagnostics the indicators are redrawn from appStatus. PreWork
                // reset it, so they show as failures unless RunTask had already filled it.
                if (cmd == "diag")
                {
                    UpdateStatus();
                }
            }
            else if (cmd == "reboot" || cmd == "shutdown")
             {
                // Reboot and shutdown show a fixed message whatever workResult or workError
                // contain.
                if (cmd == "reboot") richTextBox.Text = "Reboot command sent to the Inspector.";
                else richTextBox.Text = "Shutdown command sent to the Inspector.";
            }
            else if (workResult == "" || workError != "")
            {
                // When the SSL/TLS channel cannot be created, the URL goes back to http and the
                // same command is started again. working is already false, so PreWork goes ahead.
                // connectedWithProtocol is still true, so StartWork skips the port probe and keeps
                // http. The early return keeps cmd from being cleared before the rerun.
                if (workError.Contains("not create SSL/TLS"))
                {                   
                    // change back to http
                    ws.Url = ws.Url.Replace("https:", "http:");
                    PreWork();  // start over, try http this time
                    return;
                }
                                
                // Failure covers an empty result as well as an exception message, so an unknown
                // cmd, which leaves workResult empty, also ends up here.
                SetStatus(cmdDetail + " failed.", Color.Red);
                richTextBox.Text = cmdDetail + " failed.";

                if (workError != "")
                {
                    richTextBox.Text += Environment.NewLine;
                    richTextBox.Text += "Error: " + workError;
                }

                if (cmd == "diag")
                {
                    UpdateStatus();
                }
            }
            else if (cmd == "diag")
            {
                // Must come before UpdateStatus and uses the role and type that RunTask just read
                // from the appliance.
                this.FirstDiagOnly();

                UpdateStatus();

                // set https if webservice is using it
                string rtbWorkResults = workResult.Replace("HTTPREPLACE", "http://" + inspector.ip);
                if (sslLabel.Visible)
                {
                    rtbWorkResults = workResult.Replace("HTTPREPLACE", "https://" + inspector.ip);
                }
                richTextBox.Text = rtbWorkResults;
            }
            else 
            {
                // set https if webservice is using it
                string rtbWorkResults = workResult.Replace("HTTPREPLACE", "http://" + inspector.ip);
                if (sslLabel.Visible)
                {
                    rtbWorkResults = workResult.Replace("HTTPREPLACE", "https://" + inspector.ip);
                }
                richTextBox.Text = rtbWorkResults;
            }

            if (recommendMsg != "")
            {
                // The notice from UpdateStatus goes above the results, separated by a blank line.
                richTextBox.Text = recommendMsg + Environment.NewLine + Environment.NewLine + richTextBox.Text;
            }

            progressBar.Visible = false;
            cancelDropDownButton.Visible = false;

            // Clears only a "running" message, so the red failure or cancel text set above stays
            // visible.
            if (statusLabel.ForeColor == runningColor) SetStatus("", Color.Black);
            
            // things have changed, get focus off the clickables
            blankTextBox.Focus();
            ActiveControl = blankTextBox;
            
            // Cleared last. A later PreWork without RunCmd would therefore run no known command,
            // which RunTask treats as an empty result.
            cmd = "";
        }

        /// <summary>
        /// Runs on the worker thread. If no port answers, workError gets the reason and RunTask is
        /// skipped, so EndWork shows "Failed to connect to Inspector." followed by the port check
        /// message.
        /// </summary>
        private void StartWork() 
        {
            // check for https after the abort
            string check = CheckPortsAndSetProtocol();
            if (check != "")
            {
                workError = "Failed to connect to Inspector. " + check;
            }
            else RunTask();      
        }

        /// <summary>
        /// Sends the call chosen by cmd. Each branch catches its own exception and stores only the
        /// message in workError. A cmd that matches no branch leaves workResult as the empty string
        /// PreWork set.
        /// </summary>
        private void RunTask()
        {
            workError = "";

            if (cmd == "ping")
            {
                try
                {
                    workResult = ws.Ping(cmdArg);
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "diag")
            {
                try
                {
                    // The checks below compare lowercased prefixes: results starting with
                    // "success" count as verified, and a service status starting with "run" counts
                    // as operational.
                    InspectorWebReference.InspectorDiag diag = ws.GetNetDiag();
                    appStatus.deviceId = diag.deviceId;
                    appStatus.windowsIpAddress = diag.WindowsIp;
                    appStatus.internetVerified = diag.HasInternetConnection;
                    appStatus.phpVerified = diag.phpResults.ToLower().StartsWith("success");
                    appStatus.wsVerified = diag.wsResults.ToLower().StartsWith("success");
                    appStatus.servicesVerified = diag.InspectorServiceStatus.ToLower().StartsWith("run");
                    appStatus.openvasVmStatus = diag.openvasVmStatus;
                    appStatus.ubuntuIpAddress = diag.LinuxIp.Trim();
                    // -1 marks an appliance without heartbeat support and is never flagged by
                    // UpdateStatus. A value that does not parse, such as "abc", becomes 100000,
                    // which is above the 180 threshold and so is flagged.
                    if (diag.hbSecs == null || diag.hbSecs.ToLower() == "unknown")
                    {
                        appStatus.hbSecs = -1;
                    }
                    else
                    {
                        if (!Int32.TryParse(diag.hbSecs, out appStatus.hbSecs))
                        {
                            appStatus.hbSecs = 100000;
                        }
                    }

                    workResult = "Device ID: " + diag.deviceId + Environment.NewLine;


                    workResult += Environment.NewLine;

                    workResult += ("Inspector Service Version: " + diag.InspectorServiceVersion + Environment.NewLine);
                    workResult += ("Inspector Service Status: " + diag.InspectorServiceStatus + Environment.NewLine + Environment.NewLine);

                    // A missing type is shown as Physical and leaves applianceIsVirtual unchanged;
                    // any type starting with "v", such as "Virtual", marks the appliance as
                    // virtual.
                    if (diag.applianceType == null || string.IsNullOrEmpty(diag.applianceType))
                    {                       
                        // do nothing, treat as physical for this version of the app
                        workResult += ("Appliance Type: Physical" + Environment.NewLine + Environment.NewLine);
                    }
                    else
                    {
                        workResult += ("Appliance Type: " + diag.applianceType + Environment.NewLine + Environment.NewLine);

                        applianceIsVirtual = diag.applianceType.ToLower().StartsWith("v");
                    }

                    // A missing role or "unknown" is neither shown nor stored, so an earlier role
                    // stays in applianceRole.
                    if (diag.applianceRole == null || string.IsNullOrEmpty(diag.applianceRole) || diag.applianceRole.ToLower() == "unknown")
                    {
                        // do nothing, don't show it
                    }
                    else
                    {
                        workResult += ("Appliance Role: " + diag.applianceRole + Environment.NewLine + Environment.NewLine);

                        applianceRole = diag.applianceRole.ToLower();
                    }

                    workResult += ("Web Service Version: " + diag.WsVersion + Environment.NewLine);

                    // IsReporter reads the applianceRole assigned just above, so the Linux lines
                    // are left out for reporter roles in the same run that first reports the role.
                    if (!IsReporter())
                    {
                        workResult += ("Linux VM Version: " + diag.VhdVersion + Environment.NewLine);
                    }

                    workResult += Environment.NewLine;

                    // show auto update info if set
                    if (diag.updateInfo != null && diag.updateInfo.autoUpdateEnabled != "")
                    {
                        workResult += "Update Info:" + Environment.NewLine;
                        workResult += "  Appliance Version: " + diag.updateInfo.applianceVersion + Environment.NewLine;
                        workResult += "  Available Version: " + diag.updateInfo.availableVersion + Environment.NewLine;
                        workResult += "  Up-to-date: " + diag.updateInfo.upToDate + Environment.NewLine;
                        workResult += "  Auto Update Enabled: " + diag.updateInfo.autoUpdateEnabled + Environment.NewLine;
                        workResult += "  Update Site: " + diag.updateInfo.updateSite + Environment.NewLine;
                        workResult += Environment.NewLine;
                    }

                    // show proxy settings if using a proxy
                    if (diag.proxyData != null && diag.proxyData.ToLower().Contains("useproxy=true"))
                    {
                        // proxyData is read as key=value lines: each value is the text between its
                        // key and the next newline, trimmed. For example,
                        // "useProxy=true\nhost=p1\nport=8080\n" gives server p1 and port 8080.
                        string proxyServer = Utility.GetStringBetween(diag.proxyData, "host=", "\n").Trim();
                        string proxyPort = Utility.GetStringBetween(diag.proxyData, "port=", "\n").Trim();
                        string proxyUser = Utility.GetStringBetween(diag.proxyData, "user=", "\n").Trim();

                        workResult += "Proxy Settings:" + Environment.NewLine;
                        workResult += "  Server: " + proxyServer + Environment.NewLine;
                        workResult += "  Port: " + proxyPort + Environment.NewLine;
                        workResult += "  User: " + proxyUser + Environment.NewLine;
                        workResult += Environment.NewLine;
                    }

                    string staticOrDhcp = "?";
                    foreach (InspectorWebReference.Nic nic in diag.Nics)
                    {
                        foreach (string s in nic.IpList)
                        {
                            if (nic.IsDhcpEnabled == null)
                            {
                                continue;
                            }
                            if (s.StartsWith(diag.WindowsIp + "/"))
                            {
                                if (nic.IsDhcpEnabled.ToLower() == "false")
                                {
                                    staticOrDhcp = "STATIC";
                                }
                                else if (nic.IsDhcpEnabled.ToLower() == "true")
                                {
                                    staticOrDhcp = "DHCP";
                                }
                                break;
                            }
                        }
                        // Stops scanning NICs once a definite STATIC or DHCP answer is found.
                        if (staticOrDhcp != "?")
                        {
                            break;
                        }
                    }
                    workResult += "Network Setting: " + staticOrDhcp + Environment.NewLine;
                    workResult += Environment.NewLine;

                    workResult += ("Windows IP: " + diag.WindowsIp + Environment.NewLine);
                    if (!IsReporter())
                    {
                        workResult += ("Linux IP: " + diag.LinuxIp.Trim() + Environment.NewLine);
                    }
                    if (diag.externalIp != null)
                    {
                        workResult += ("External IP: " + diag.externalIp.Trim() + Environment.NewLine);
                    }

                    if (!IsReporter())
                    {
                        workResult += Environment.NewLine;

                        // The VM state line is only meaningful for physical appliances; virtual
                        // ones get a fixed note instead.
                        if (applianceIsVirtual)
                        {
                            workResult += ("Linux VM Status: <not available in virtual appliance>" + Environment.NewLine);
                        }
                        else
                        {
                            workResult += ("Linux VM Status: " + HyperVGetStateString(diag.openvasVmStatus) + Environment.NewLine);
                        }

                        // Uses the raw heartbeat text, not the parsed appStatus.hbSecs, so
                        // unparseable text is shown as received.
                        if (diag.hbSecs != null && diag.hbSecs.ToLower() != "unknown")
                        {
                            workResult += ("Seconds Since Last Linux Heartbeat: " + diag.hbSecs + Environment.NewLine);
                        }
                        else
                        {
                            workResult += ("Seconds Since Last Linux Heartbeat: <this appliance does not support the heatbeat feature yet, please update>" + Environment.NewLine);
                        }
                    }

                    workResult += Environment.NewLine;


                    workResult += ("Has Internet Connection: " + diag.HasInternetConnection.ToString() + Environment.NewLine);

                    workResult += Environment.NewLine;
                   
                    workResult += ("PHP Connection: " + diag.phpResults + Environment.NewLine);
                    workResult += ("WS Connection: " + diag.wsResults + Environment.NewLine);

                    workResult += Environment.NewLine;

                    workResult += ("Remote Assistance Status: " + diag.RemoteAssistanceStatus + Environment.NewLine);

                    workResult += Environment.NewLine;

                    workResult += ("NIC Information: " + Environment.NewLine);
                    // Lists every NIC with each of its lists joined by commas; an empty list shows
                    // as nothing after the label.
                    foreach (InspectorWebReference.Nic nic in diag.Nics)
                    {
                        workResult += ("  " + nic.Description + Environment.NewLine);
                        workResult += ("     Name: " + nic.Name + Environment.NewLine);
                        workResult += ("     Status: " + nic.Status + Environment.NewLine);

                        workResult += ("     IP Address: " + string.Join(", ", nic.IpList) + Environment.NewLine);
                        workResult += ("     MAC: " + nic.MAC + Environment.NewLine);
                        workResult += ("     Type: " + nic.Type + Environment.NewLine);
                        workResult += ("     Gateway: " + string.Join(", ", nic.GatewayIps) + Environment.NewLine);
                        workResult += ("     DNS Server: " + string.Join(", ", nic.DnsIps) + Environment.NewLine);
                        workResult += ("     DHCP Enabled: " + nic.IsDhcpEnabled + Environment.NewLine);
                    }
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "status")
            {
                try
                {
                    workResult = ws.InspectorServiceStatus();
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "restart")
            {
                try
                {
                    workResult = ws.InspectorServiceRestart();
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "forcestart")
            {
                try
                {
                    workResult = ws.InspectorServiceForceStart();
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "reboot")
            {
                try
                {
                    workResult = ws.Reboot();
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "shutdown")
            {
                try
                {
                    workResult = ws.Shutdown();
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "usbupdate")
            {
                try
                {
                    workResult = ws.UsbUpdate();
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "webupdate")
            {
                try
                {
                    workResult = ws.WebUpdate();
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "getupdatelog")
            {
                try
                {
                    workResult = ws.GetUpdateLog();
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "getlogs")
            {
                try
                {
                    workResult = ws.GetLogs();
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "ratoggle")
            {
                try
                {
                    workResult = ws.RemoteAssistanceToggle();
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "rastatus")
            {
                try
                {
                    workResult = ws.RemoteAssistanceStatus();
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "info")
            {
                try
                {
                    workResult = ws.GetVersionInformation();
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "vmstatus")
            {
                try
                {
                    workResult = ws.VmStatus();
                    // Turns a numeric state code into its name; codes that HyperVGetStateString
                    // does not know are left as the raw reply.
                    string vmStatus = HyperVGetStateString(workResult);
                    if (vmStatus != "Unknown") workResult = vmStatus;
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "vmstart")
            {
                try
                {
                    workResult = ws.VmChangeState("start");
                    // A reply containing "32775" is replaced with a friendly "already running"
                    // message; any other reply is shown as it is.
                    if (workResult.Contains("32775")) workResult = "Virtual Machine is already running.";
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "vmstop")
            {
                try
                {
                    workResult = ws.VmChangeState("stop");
                    if (workResult.Contains("32775")) workResult = "Virtual Machine is already stopped.";
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "vmdhcprestart")
            {
                try
                {
                    workResult = ws.VmDhcpRestart();
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "networksettings")
            {
                try
                {
                    // Sends networkSettings as it stands when the worker runs it, so the settings
                    // object must be filled in before RunCmd is called.
                    workResult = ws.ChangeNetworkSettings(networkSettings);
              
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "proxysettings")
            {
                try
                {
                    workResult = ws.ChangeProxySettings(proxySettings);

                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "deprovision")
            {
                try
                {
                    workResult = ws.Deprovision();

                    //logic if this command not yet supported by the appliance   
                    string progresult = Utility.GetStringAfter(workResult, "Final Result:").Trim().ToLower();
                    if (progresult.Contains("success") == false)
                    {
                        try
                        {
                            workResult += Environment.NewLine + Environment.NewLine;

                            workResult += "Calling backend deprovisioning ws..." + Environment.NewLine;
                            fmit_na_ws fmit = new fmit_na_ws();
                            fmit.DeprovisionApplianceKey(inspector.name);
                            workResult += "Success." + Environment.NewLine;
                        }
                        catch (Exception e2)
                        {
                            workResult += "Failed. " + e2.Message + Environment.NewLine;
                        }
                    }
                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
            else if (cmd == "setautoupdate")
            {
                try
                {
                    bool isEnable = false;
                    // Only "true", in any letter case, enables auto update; any other argument,
                    // including an empty one, disables it.
                    if (cmdArg.ToLower() == "true")
                    {
                        isEnable = true;
                    }
                    workResult = ws.SetAutoUpdate(isEnable);

                }
                catch (Exception e)
                {
                    workError = e.Message;
                }
            }
        }

        /// <summary>
        /// Colours the six indicators from appStatus and builds recommendMsg. Indicators 1 to 5
        /// each depend on one field. Indicator 6 is hidden for reporter roles; otherwise it goes
        /// through a chain where the first issue found sets a red colour and the notice, and later
        /// checks are skipped.
        /// </summary>
        private void UpdateStatus()
        {
            recommendMsg = "";

            deviceIdLabel.Text = appStatus.deviceId;
            if (deviceIdLabel.Text == "") deviceIdLabel.Text = "<waiting on successful connection>";

            // Moves the copy link to 10 pixels right of the auto-sized device ID label, and
            // enables it only when a real ID is shown.
            copyDeviceIdLinkLabel.Location = new Point(deviceIdLabel.Location.X + deviceIdLabel.Width + 10, copyDeviceIdLinkLabel.Location.Y);
            copyDeviceIdLinkLabel.Enabled = !deviceIdLabel.Text.StartsWith("<waiting");
            
            if (appStatus.windowsIpAddress != "")
            {
                verify1.ForeColor = successColor;
                verify1Circle.ForeColor = successColor;
            }
            else
            {
                verify1.ForeColor = failureColor;
                verify1Circle.ForeColor = failureColor;
            }

            if (appStatus.internetVerified)
            {
                verify2.ForeColor = successColor;
                verify2Circle.ForeColor = successColor;
            }
            else
            {
                verify2.ForeColor = failureColor;
                verify2Circle.ForeColor = failureColor;
            }

            if (appStatus.servicesVerified)
            {
                verify3.ForeColor = successColor;
                verify3Circle.ForeColor = successColor;
            }
            else
            {
                verify3.ForeColor = failureColor;
                verify3Circle.ForeColor = failureColor;
            }

            if (appStatus.phpVerified)
            {
                verify4.ForeColor = successColor;
                verify4Circle.ForeColor = successColor;
            }
            else
            {
                verify4.ForeColor = failureColor;
                verify4Circle.ForeColor = failureColor;
            }

            if (appStatus.wsVerified)
            {
                verify5.ForeColor = successColor;
                verify5Circle.ForeColor = successColor;
            }
            else
            {
                verify5.ForeColor = failureColor;
                verify5Circle.ForeColor = failureColor;
            }

            if (IsReporter())
            {
                verify6.Visible = false;
                verify6Circle.Visible = false;
            }
            else
            {
                verify6.Visible = true;
                verify6Circle.Visible = true;

                string vmstatus = HyperVGetStateString(appStatus.openvasVmStatus);

                // The VM-state check applies only to physical appliances; anything other than
                // "Running", including "Unknown", is an issue.
                if (applianceIsVirtual == false)
                {
                    if (vmstatus != "Running")
                    {
                        verify6.ForeColor = failureColor;
                        verify6Circle.ForeColor = failureColor;
                        recommendMsg = "ISSUE: Linux Scanner Virtual Machine is not running. Status = " + vmstatus + Environment.NewLine;
                        recommendMsg += "If the Appliance was just powered on or reboot, please wait a few minutes and rerun the \"Get Diagnostics with Status\" command.";
                    }
                }

                if (recommendMsg == "")
                {
                    // Flags heartbeats older than 180 seconds while leaving -1 (unsupported)
                    // alone. For example, 200 is flagged, 100000 from an unparseable value is
                    // flagged, and -1 never is.
                    if (appStatus.hbSecs > 180 && appStatus.hbSecs != -1)
                    {
                        verify6.ForeColor = failureColor;
                        verify6Circle.ForeColor = failureColor;
                        recommendMsg = "ISSUE: Linux Scanner Virtual Machine has not sent a heartbeat packet for over 1 minute." + Environment.NewLine;
                        recommendMsg += "If the Appliance was just powered on or reboot, please wait a few minutes and rerun the \"Get Diagnostics with Status\" command.";
                    }
                }

                if (recommendMsg == "")
                {
                    // Reached only when no earlier issue was found; an empty Linux IP is the last
                    // possible issue, and a non-empty one turns the indicator green.
                    if (appStatus.ubuntuIpAddress != "")
                    {
                        verify6.ForeColor = successColor;
                        verify6Circle.ForeColor = successColor;
                    }
                    else
                    {
                        verify6.ForeColor = failureColor;
                        verify6Circle.ForeColor = failureColor;
                        recommendMsg = "ISSUE: Linux IP Address is not set. If the Appliance has more than one network interface jack, please try switching ports. It can take a minute or two to have the new interface get a new DHCP address.";
                    }
                }
            }
        }

        /// <summary>
        /// Sets the cancel flag before aborting, so when the aborted web call throws on the worker
        /// thread, EndWork still treats the outcome as a cancel and not as a failure.
        /// </summary>
        private void cancelDropDownButton_Click(object sender, EventArgs e)
        {
            workCanceled = true;

            // CancelAsync stops pending asynchronous calls, and Abort ends the synchronous request
            // that RunTask is blocked in.
            ws.CancelAsync(null);
            ws.Abort();

            richTextBox.Text = "<command canceled>";
        }

        /// <summary>
        /// Also called by EndWork and PreWork; the label text and colour together tell EndWork
        /// whether a running message is still shown.
        /// </summary>
        public void SetStatus(string text, Color foreColor)
        {
            statusLabel.Text = text;
            statusLabel.ForeColor = foreColor;
        }

        /// <summary>
        /// Resets only the display; the stored workResult and appStatus stay as they are.
        /// </summary>
        private void clearLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            richTextBox.Text = "";

            cmdLabel.Text = "<none>";
        }

        /// <summary>
        /// Starts the command described by cmd, cmdDetail, status and cmdArg. It returns without
        /// doing anything while another command is running or when the detail or status text is
        /// empty. It locks the group boxes so nothing new can start, resets appStatus and the
        /// result fields, and then starts the worker.
        /// </summary>
        public void PreWork()
        {
            if (working) return; // only work on one thing at a time

            if (cmdDetail == "" || status == "") return;

            // shared prework code

            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
            groupBox3.Enabled = false;
            
            richTextBox.Text = "Waiting on results...";

            string savedIp = appStatus.windowsIpAddress;
            // Resetting here means a command other than diag leaves appStatus empty, so the next
            // UpdateStatus shows failures until diagnostics run again.
            appStatus.Reset();

            working = true;

            SetStatus("", Color.Black);
            workError = "";
            workResult = "";
            workCanceled = false;

            progressBar.Visible = true;
            cancelDropDownButton.Visible = true;
            SetStatus(status, runningColor);

            cmdLabel.Text = cmdDetail;
            if (cmdDetail.StartsWith("Ping"))
            {
                cmdLabel.Text += " (" + cmdArg + ")";
            }

            // RunWorkerAsync throws if the worker is still busy; the working check at the top
            // keeps that from happening.
            backgroundWorker1.RunWorkerAsync();
        }

        private void copyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clipboard errors are swallowed, so a failed copy does nothing.
            try
            {
                if (string.IsNullOrEmpty(richTextBox.Text)) return;
                Clipboard.SetText(richTextBox.Text);
            }
            catch { }
        }

        private void copyDeviceIdLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(deviceIdLabel.Text)) return;
                Clipboard.SetText(deviceIdLabel.Text);
            }
            catch { }
        }

        private void usbUpdateLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The clicked link's own text becomes the command detail shown in the confirmation and
            // in the results header.
            LinkLabel ll = sender as LinkLabel;

            cmdDetail = ll.Text;
            if (!GetConfirmation(cmdDetail))
                return;

            status = "Checking for USB update file...";
            cmd = "usbupdate";
            PreWork();
        }

        public bool GetConfirmation(string command)
        {
            // A modal OK/Cancel prompt owned by this window; every result other than OK counts as
            // declined.
            DialogResult res = MessageBox.Show(this,
                "Press 'OK' to issue the command '" + command + "'",
                "Confirm",
                MessageBoxButtons.OKCancel);

            if (res == DialogResult.OK) return true;
            else return false;

        }

        private void rebootLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void shutdownLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void richTextBox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Uri linkUri;
            // Opens only absolute http or https links from the results in the default handler;
            // other link text is ignored.
            if (Uri.TryCreate(e.LinkText, UriKind.Absolute, out linkUri) &&
                (linkUri.Scheme == Uri.UriSchemeHttp || linkUri.Scheme == Uri.UriSchemeHttps))
            {
                System.Diagnostics.Process.Start(linkUri.AbsoluteUri);
            }
        }

        public static string HyperVGetStateString(string code)
        {
            // Maps a numeric VM state code, given as a string, to a name. Any other value,
            // including null, gives "Unknown", which UpdateStatus treats as not running.
            if (code == "2") return "Running";
            else if (code == "3") return "Off";
            else if (code == "6") return "Saved";
            else if (code == "32768") return "Paused";
            else if (code == "32769") return "Suspended";
            else if (code == "32770") return "Starting";
            else if (code == "32771") return "Snapshotting";
            else if (code == "32773") return "Saving";
            else if (code == "32774") return "Stopping";
            else if (code == "32776") return "Pausing";
            else if (code == "32777") return "Resuming";
            else return "Unknown"; // https://msdn.microsoft.com/en-us/library/mt169333.aspx#Enabled_State_Values
        }
        
        /// <summary>
        /// Returns "" when a TCP connection opens within timeoutSecs. It returns "timed out" when
        /// the wait expires, "connection failed" when the attempt completes without connecting, and
        /// the exception message when BeginConnect itself throws.
        /// </summary>
        private string PortCheck(string server, int port, int timeoutSecs)
        {
            try
            {
                using (TcpClient tcpClient = new TcpClient())
                {
                    var result = tcpClient.BeginConnect(server, port, null, null);

                    try
                    {
                        if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(timeoutSecs), false))
                        {
                            tcpClient.Close();
                            return "timed out";
                        }
                        else if (!tcpClient.Connected)
                        {
                            return "connection failed";                         
                        }
                    }
                    catch { }
                }
            }
            catch(Exception e) { return e.Message; }

            return "";
        }

        /// <summary>
        /// Checks port 443 first and switches ws.Url to https if it answers; otherwise it tries
        /// port 80 and keeps the URL as it is. Each check waits up to 5 seconds, so an unreachable
        /// host takes about 10 seconds and reports the port 80 result.
        /// </summary>
        private string CheckPortsAndSetProtocol()
        {
            if (connectedWithProtocol)
            {
                return "";
            }
            else
            {
                string portCheckResult = PortCheck(inspector.ip, 443, 5);
                if (portCheckResult == "")
                {
                    // ssl
                    ws.Url = ws.Url.Replace("http:", "https:");
                    connectedWithProtocol = true;
                    return "";
                }
                else
                {
                    portCheckResult = PortCheck(inspector.ip, 80, 5);
                    if (portCheckResult == "")
                    {
                        connectedWithProtocol = true;
                        return "";
                    }
                    else return portCheckResult;
                }
            }
        }
    
        /// <summary>
        /// Hands the appliance type and role to scannerControl once, after the first successful
        /// diagnostics; later runs do not update it.
        /// </summary>
        private void FirstDiagOnly()
        {
            if (firstDiag == false) return;

            scannerControl.SetApplianceTypeAndRole(applianceIsVirtual, applianceRole);

            firstDiag = false;
        }

        /// <summary>
        /// The same as the four-argument overload with an empty argument.
        /// </summary>
        public void RunCmd(string detailText, string statusText, string cmdName)
        {
            RunCmd(detailText, statusText, cmdName, "");
        }

        /// <summary>
        /// Entry point for the command controls. It replaces all four command fields before PreWork
        /// reads them, so a call made while a command is running still overwrites the fields, even
        /// though PreWork then returns without starting anything.
        /// </summary>
        public void RunCmd(string detailText, string statusText, string cmdName, string cmdArgText)
        {
            cmdDetail = detailText;
            status = statusText;
            cmd = cmdName;
            cmdArg = cmdArgText;

            PreWork();
        }
    }

}
