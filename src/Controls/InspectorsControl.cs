/*
 * Finds appliances on the local network by UDP broadcast, shows them as owner-drawn tiles, and
 * lets the user add one by hostname or IP. The constructor gathers local IPv4 addresses, starts a
 * background receiver on the answer port, and broadcasts "ndb" to the ask port. locatorTimer
 * repeats that broadcast every 10 s. Replies are stored in discoveredList and flagged through
 * inspectorListChanged; updateTimer, on the UI thread, copies them into the list view through
 * AddInspector. Double-clicking a tile opens that inspector's form, and timer1 shows a help label
 * after 15 s if nothing was found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace InspectorDiagnosticTool.Controls
{
    public class InspectorsControl : UserControl
    {
        #region Class Variables
        private MainForm mainForm;
        private List<string> inspectorList = new List<string>();
        /// <summary>
        /// Static so the static UdpSend can read it; GetLocalIPv4s fills it with non-link-local
        /// addresses first and 169.254 addresses after.
        /// </summary>
        private static List<string> localIps = new List<string>();
        /// <summary>
        /// Maps each replying IP to its reply text minus the prefix; the receiver thread writes it
        /// and the UI thread reads it, each under a lock on the dictionary itself.
        /// </summary>
        private Dictionary<String, String> discoveredList = new Dictionary<String, String>();
        /// <summary>
        /// Set by the receiver when a new IP arrives and cleared by UpdateInspectors after copying,
        /// so the 250 ms tick does nothing when no new replies have come in.
        /// </summary>
        private bool inspectorListChanged = false;

        /// <summary>
        /// The ask port receives outgoing broadcasts and the answer port is where replies are
        /// received; label1's text quotes these same numbers, so change both together.
        /// </summary>
        public int udpPortAsk = 63828;
        public int udpPortAnswer = 63829;

        private Font MAJORLABELFONT = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);
        private Font LABELFONT = new Font("Arial", 9, FontStyle.Regular, GraphicsUnit.Point);

        private Color autoAddedColor = System.Drawing.ColorTranslator.FromHtml("#6aecff");
        private Color manuallyAddedColor = System.Drawing.ColorTranslator.FromHtml("#b4f5ff");
        /// <summary>
        /// Built in the constructor from the two colours above and used by DrawItem for unselected
        /// tiles.
        /// </summary>
        private SolidBrush autoAddedBrush = null;
        private SolidBrush manuallyAddedBrush = null;

        private TroubleshootingForm tsForm = new TroubleshootingForm();
        /// <summary>
        /// True until the troubleshooting form is first shown, so it is centred over the main form
        /// only on the first click and keeps any later position.
        /// </summary>
        private bool tsFirst = true;
        #endregion

        #region Construction
        public InspectorsControl(MainForm form)
        {
            InitializeComponent();
            mainForm = form;
            SetControls();
            autoAddedBrush = new SolidBrush(autoAddedColor);
            manuallyAddedBrush = new SolidBrush(manuallyAddedColor);
            SetManualStatus("", Color.Black);
            // Must run before the first UdpSend, which picks its sending addresses from localIps
            // and falls back to a single unbound broadcast if the list is empty.
            GetLocalIPv4s();
            locatorBackgroundWorker.RunWorkerAsync();
            UdpSend(udpPortAsk, "ndb");
            // Starts the one-shot 15 s check in timer1_Tick; the designer leaves this timer
            // disabled.
            timer1.Start();
        }

        private void SetControls()
        {
            quickTextBox.Text = quickTextBox.Text.Trim();
            connectButton.Enabled = (quickTextBox.Text == "");
        }
        #endregion

        #region inspectorList Critical Section
        /// <summary>
        /// The only place tiles are added, deduplicated by IP string across manual and discovered
        /// entries. It touches the ListView, so it runs on the UI thread; both callers, the
        /// updateTimer tick and DoManualAdd, do.
        /// </summary>
        public void AddInspector(string ip, string name, bool manuallyAdded)
        {
            lock (inspectorList)
            {
                // A repeat IP returns here without updating the existing tile's name or manual
                // flag.
                if (inspectorList.Contains(ip)) return;
                inspectorList.Add(ip);
                noneFoundLabel.Visible = false;
                Inspector inspector = new Inspector();
                inspector.ip = ip;
                inspector.name = name;
                inspector.manuallyAdded = manuallyAdded;
                ListViewItem lvi = new ListViewItem();
                lvi.Text = inspector.ip;
                // DrawItem and the double-click handler read the Inspector back from Tag.
                lvi.Tag = inspector;
                inspectorsListView.Items.Add(lvi);
            }
        }

        public void RemoveInspector()
        {
            lock (inspectorList)
            {
            }
        }
        #endregion

        #region UDP-enabled network appliance locator
        private void locatorTimer_Tick(object sender, EventArgs e)
        {
            UdpSend(udpPortAsk, "ndb");
        }

        private void locatorBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            LocatorReceiver();
        }

        /// <summary>
        /// Runs on the background worker's thread and never returns.
        /// </summary>
        private void LocatorReceiver()
        {
            UdpClient client = null;
            //make sure we have exclusive use over this port so only one instance is running at a time
            while (true)
            {
                try
                {
                    // Binding fails while another process holds the answer port, so a second
                    // instance keeps retrying here once a second until the port is free.
                    client = new UdpClient(udpPortAnswer);
                }
                catch 
                {
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }
                break;
            }

            while (true)
            {
                try
                {
                    IPEndPoint ep = new IPEndPoint(IPAddress.Any, udpPortAnswer);
                    // Blocks until a datagram arrives; ep is recreated each pass and receives the
                    // sender's address.
                    byte[] buffer = client.Receive(ref ep);
                    string str = Encoding.ASCII.GetString(buffer);
                    // Other payloads are ignored; for "ndb-X", Substring(4) drops the
                    // four-character prefix and stores "X" as the name.
                    if (str.StartsWith("ndb-"))
                    {
                        string ip = ep.Address.ToString();
                        // Only the first reply from an IP is kept; later replies from the same
                        // address, even with other text, are dropped.
                        if (!discoveredList.ContainsKey(ip))
                        {
                            lock (discoveredList)
                            {
                                discoveredList.Add(ip, str.Substring(4));
                                inspectorListChanged = true;
                            }
                        }
                    }
                }
                catch (Exception e2)
                {
                    Console.WriteLine(e2.Message); //some lib timeout exception; swallow it and move on
                }
                // Applies after every datagram or error, so one pass takes at least 250 ms.
                System.Threading.Thread.Sleep(250);
            }
        }

        private static UdpClient GetRandomUdpPort(int startPort)
        {
            return GetRandomUdpPort(startPort, "");
        }
        
        /// <summary>
        /// Tries ports upward from startPort until one binds, waiting 250 ms after each failure and
        /// wrapping past 65000 to 2000. For example, with 3000 and 3001 busy it returns a client on
        /// 3002 after about 500 ms. An empty localIp binds to any local address.
        /// </summary>
        private static UdpClient GetRandomUdpPort(int startPort, string localIp)
        {
            UdpClient client = null;
            //if the port is taken try the next one, and if bumped up to high enough mark then roll on over
            while (true)
            {
                try
                {
                    if (startPort > 65000) startPort = 2000;
                    if (localIp == "")
                    {
                        client = new UdpClient(startPort);
                    }
                    else
                    {
                        System.Net.IPEndPoint ep = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(localIp), startPort); 
                        client = new UdpClient(ep);
                    }
                    return client;
                }
                catch
                {
                    startPort++;
                    System.Threading.Thread.Sleep(250);
                }
            }
        }

        /// <summary>
        /// Returns the last Send error message, or "" if none; bind failures are caught by the
        /// outer handlers and leave it unchanged. With local IPs known, it sends one broadcast per
        /// address from a socket bound to that address, pausing 250 ms between them.
        /// </summary>
        private static string UdpSend(int port, string msg)
        {
            string errorString = "";

            if (localIps.Count < 1)
            {
                //if there are no local IP addresses stored at all, we'll try the default way anyway.
                UdpClient client = null;
                try
                {
                    client = GetRandomUdpPort(3000);
                    try
                    {
                        // The limited broadcast address reaches every host on the directly
                        // attached segment.
                        IPEndPoint ep = new IPEndPoint(IPAddress.Parse("255.255.255.255"), port);
                        Byte[] b = Encoding.ASCII.GetBytes(msg);
                        client.Send(b, b.Length, ep); 
                    }
                    catch (Exception e)
                    {
                        errorString = e.Message;
                    }
                    client.Close();
                }
                catch
                {

                }
            }
            else
            {
                //broadcast from every local IP (non link-local addresses first, then link-local addresses)
                foreach (string localIp in localIps)
                {
                    try
                    {
                        UdpClient client = GetRandomUdpPort(3000, localIp);
                        try
                        {
                            IPEndPoint ep = new IPEndPoint(IPAddress.Parse("255.255.255.255"), port);
                            Byte[] b = Encoding.ASCII.GetBytes(msg);
                            client.Send(b, b.Length, ep);
                        }
                        catch (Exception e)
                        {
                            errorString = e.Message;
                        }
                        client.Close();
                        System.Threading.Thread.Sleep(250);
                    }
                    catch
                    {
                    }
                }
            }
            return errorString;
        }

        private void updateTimer_Tick(object sender, EventArgs e)
        {
            UpdateInspectors();
        }

        /// <summary>
        /// Runs on the UI thread from updateTimer. It holds the discoveredList lock while
        /// enumerating so the receiver cannot add an entry mid-loop. Every entry is re-sent each
        /// time, and AddInspector's IP check makes repeats no-ops.
        /// </summary>
        private void UpdateInspectors()
        {
            try
            {
                lock (discoveredList)
                {
                    // Returning from inside the lock still releases it.
                    if (!inspectorListChanged) return; //no changes
                    foreach (KeyValuePair<String, String> inspector in discoveredList)
                    {
                        AddInspector(inspector.Key, inspector.Value, false);
                    }
                    inspectorListChanged = false;
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Manual connection
        private void connectButton_Click(object sender, EventArgs e)
        {
            DoManualAdd();
        }

        /// <summary>
        /// DNS resolution runs on the UI thread. The text box and button are disabled first because
        /// SetManualStatus pumps messages, and a click or Return could otherwise start a second add
        /// mid-lookup.
        /// </summary>
        private void DoManualAdd()
        {
            SetManualStatus("", Color.Black);
            quickTextBox.Text = quickTextBox.Text.Trim();
            if (quickTextBox.Text == "") return;
            connectButton.Enabled = false;
            quickTextBox.Enabled = false;

            SetManualStatus("Resolving " + quickTextBox.Text + "...", Color.Navy);
            string error = "";
            try
            {
                IPHostEntry entry = System.Net.Dns.GetHostEntry(quickTextBox.Text);
                string hostname = entry.HostName.ToUpper();
                //if the address is an FQDN, just take the first hostname
                if (hostname.Contains(".") && !Utility.IsValidIP(hostname))
                {
                    int indexOfDot = hostname.IndexOf(".");
                    hostname = hostname.Substring(0, indexOfDot);
                }

                string ipString = "";
                //if they entered an IP, just leave it
                if (Utility.IsValidIP(quickTextBox.Text))
                {
                    ipString = quickTextBox.Text;
                }
                else //grab ip address from hostname
                {
                    foreach (System.Net.IPAddress ip in entry.AddressList)
                    {
                        // Entries whose text contains ':' are IPv6 and are skipped, so the first
                        // IPv4 address wins; if there is none, ipString stays "".
                        if (ip.ToString().Contains(":")) continue; //ignore ipv6 addresses
                        ipString = ip.ToString();
                        break;
                    }
                }

                SetManualStatus("", Color.Black);
                quickTextBox.Text = "";
                AddInspector(ipString, hostname, true);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }

            // After any exception, text that passes Utility.IsValidIP is still added, with a
            // placeholder name. Otherwise the message is shown and focus returns to the box for
            // editing.
            if (error != "")
            {
                if (Utility.IsValidIP(quickTextBox.Text)) //add it anyway
                {
                    AddInspector(quickTextBox.Text, "<not resolvable>", true);
                    SetManualStatus("", Color.Black);
                    quickTextBox.Text = "";
                }
                else
                {
                    SetManualStatus(quickTextBox.Text + ": " + error, Color.DarkRed);
                    quickTextBox.Focus();
                    this.ActiveControl = quickTextBox;
                }
            }

            // Re-enabled on every path, success or error.
            connectButton.Enabled = true;
            quickTextBox.Enabled = true;
        }

        /// <summary>
        /// Refresh plus DoEvents repaints the label at once, so "Resolving..." shows before the
        /// blocking lookup.
        /// </summary>
        private void SetManualStatus(string msg, Color foreColor)
        {
            manualStatusLabel.Text = msg;
            manualStatusLabel.ForeColor = foreColor;
            this.Refresh();
            Application.DoEvents();
        }
        #endregion

        #region ListView Events
        private void inspectorsListView_DoubleClick(object sender, EventArgs e)
        {
            if (inspectorsListView.SelectedItems.Count < 1) return;
            // Only the first selected tile is opened. Its form is created once, cached in iform,
            // and reused on later double-clicks.
            Inspector ins = inspectorsListView.SelectedItems[0].Tag as Inspector;
            if (ins.iform == null)
            {
                ins.iform = new InspectorForm(ins, mainForm);
            }
            ins.iform.BringBackForm();
            ins.iform.Show();
            ins.iform.BringToFront();
        }

        private void inspectorsListView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            int LABELHEIGHT = 14;
            // Each tile is painted onto an offscreen bitmap the size of its bounds, then copied to
            // the list view at the tile's position.
            System.Drawing.Image img = new Bitmap(e.Bounds.Width, e.Bounds.Height);
            GraphicsUnit unit = GraphicsUnit.Pixel;
            RectangleF rectangle = img.GetBounds(ref unit);
            Graphics gfx = Graphics.FromImage(img);
            Inspector inspector = (Inspector)e.Item.Tag;
            // Selection colour takes precedence over the manual or auto colour.
            if (e.Item.Selected)
            {
                gfx.FillRectangle(Brushes.LightYellow, 0, 0, rectangle.Width + 20, rectangle.Height);
            }
            else
            {
                if(inspector.manuallyAdded) gfx.FillRectangle(manuallyAddedBrush, 0, 0, rectangle.Width + 20, rectangle.Height);
                else gfx.FillRectangle(autoAddedBrush, 0, 0, rectangle.Width + 20, rectangle.Height);
            }
            // Inset by one pixel so the right and bottom edges fall inside the bitmap.
            gfx.DrawRectangle(Pens.DarkKhaki, 0, 0, e.Bounds.Width - 1, e.Bounds.Height - 1);
            gfx.DrawString(inspector.ip, MAJORLABELFONT, Brushes.Black, 3, 3);
            // Text rows start 3 px from the top and are 14 px apart: IP at 3, name at 17, add type
            // at 31.
            gfx.DrawString(inspector.name, LABELFONT, Brushes.Black, 3, 3 + LABELHEIGHT);
            string addType = "auto-detected";
            if (inspector.manuallyAdded) addType = "manually added";
            gfx.DrawString(addType, LABELFONT, Brushes.Black, 3, 3 + LABELHEIGHT*2);
            // The Graphics and bitmap are created on every draw, so both are disposed here.
            gfx.Dispose();
            e.Graphics.DrawImage(img, e.Bounds.X, e.Bounds.Y);
            img.Dispose();
            e.DrawFocusRectangle();
        }
        #endregion

        private void manualStatusLabel_Click(object sender, EventArgs e)
        {

        }

        private void quickTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Any keypress clears an old error message; Return does the same as the Add button.
            SetManualStatus("", Color.Black);
            if (e.KeyCode == Keys.Return)
            {
                DoManualAdd();
            }
        }

        private void tsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (tsFirst)
            {
                tsForm.StartPosition = FormStartPosition.Manual;
                // Centres over the main form, e.g. main X 100 and width 800 with a form 400 wide
                // gives X = 100 + 200 = 300.
                tsForm.Location = new Point(mainForm.Location.X + (mainForm.Width - tsForm.Width) / 2, mainForm.Location.Y + (mainForm.Height - tsForm.Height) / 2);
            }
            tsFirst = false;
            tsForm.Show();
            tsForm.BringToFront();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer stops after its first tick, so this path shows the label at most
            // once; AddInspector hides it when a tile arrives.
            if (inspectorList.Count < 1) //show our troubleshooting message
            {
                noneFoundLabel.Visible = true;
            }
            timer1.Stop();
        }

        /// <summary>
        /// Only interfaces that are up are read, and addresses are appended to the static localIps
        /// in two passes so link-local addresses come last.
        /// </summary>
        private void GetLocalIPv4s()
        {
            List<string> allAdapterLocalIps = new List<string>();
            //first find and store all the local ipv4 addresses, filtering out 127 and blanks
            foreach (NetworkInterface netInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (netInterface.OperationalStatus != OperationalStatus.Up) continue; //down
                IPInterfaceProperties properties = netInterface.GetIPProperties();
                foreach (UnicastIPAddressInformation unicast in properties.UnicastAddresses)
                {
                    string ip = unicast.Address.ToString();
                    // Skips loopback, blank entries, and text containing '%' or "::", which are
                    // IPv6 forms.
                    if (ip == "127.0.0.1" || ip == "" || ip.Contains("%") || ip.Contains("::"))
                    {
                        continue;
                    }
                    allAdapterLocalIps.Add(ip);
                }
            }

            //go through listed local IPs once for non link local addresses
            foreach (string ip in allAdapterLocalIps)
            {
                if (!ip.StartsWith("169.254"))
                {
                    localIps.Add(ip);
                }
            }

            //now add the 169.254 link-local addresses
            foreach (string ip in allAdapterLocalIps)
            {
                if (ip.StartsWith("169.254"))
                {
                    localIps.Add(ip);
                }
            }

        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private Label label2;
        private TextBox quickTextBox;
        private Button connectButton;
        private Timer locatorTimer;
        private BackgroundWorker locatorBackgroundWorker;
        private Timer updateTimer;
        private Label label1;
        private Label manualStatusLabel;
        private ListView inspectorsListView;
        private GroupBox groupBox2;
        private LinkLabel tsLinkLabel;
        private Label noneFoundLabel;
        private Timer timer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Timer settings here shape the control's timing: locatorTimer is enabled at 10000 ms,
        /// updateTimer at 250 ms, and timer1 is 15000 ms but not enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InspectorsControl));
            this.label2 = new Label();
            this.quickTextBox = new TextBox();
            this.connectButton = new Button();
            this.locatorTimer = new Timer(this.components);
            this.locatorBackgroundWorker = new BackgroundWorker();
            this.updateTimer = new Timer(this.components);
            this.label1 = new Label();
            this.manualStatusLabel = new Label();
            this.inspectorsListView = new ListView();
            this.groupBox2 = new GroupBox();
            this.noneFoundLabel = new Label();
            this.tsLinkLabel = new LinkLabel();
            this.timer1 = new Timer(this.components);
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new Point(5, 54);
            this.label2.Name = "label2";
            this.label2.Size = new Size(335, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "Enter a hostname or IP address to manually connect to an Appliance:";
            // 
            // quickTextBox
            // 
            this.quickTextBox.Location = new Point(346, 51);
            this.quickTextBox.Name = "quickTextBox";
            this.quickTextBox.Size = new Size(163, 20);
            this.quickTextBox.TabIndex = 3;
            this.quickTextBox.KeyDown += new KeyEventHandler(this.quickTextBox_KeyDown);
            // 
            // connectButton
            // 
            this.connectButton.Location = new Point(515, 49);
            this.connectButton.Name = "connectButton";
            this.connectButton.Size = new Size(52, 23);
            this.connectButton.TabIndex = 4;
            this.connectButton.Text = "Add";
            this.connectButton.UseVisualStyleBackColor = true;
            this.connectButton.Click += new EventHandler(this.connectButton_Click);
            // 
            // locatorTimer
            // 
            this.locatorTimer.Enabled = true;
            this.locatorTimer.Interval = 10000;
            this.locatorTimer.Tick += new EventHandler(this.locatorTimer_Tick);
            // 
            // locatorBackgroundWorker
            // 
            this.locatorBackgroundWorker.DoWork += new DoWorkEventHandler(this.locatorBackgroundWorker_DoWork);
            // 
            // updateTimer
            // 
            this.updateTimer.Enabled = true;
            this.updateTimer.Interval = 250;
            this.updateTimer.Tick += new EventHandler(this.updateTimer_Tick);
            // 
            // label1
            // 
            this.label1.Location = new Point(5, 11);
            this.label1.Name = "label1";
            this.label1.Size = new Size(470, 26);
            this.label1.TabIndex = 5;
            this.label1.Text = "Auto-detection refreshed every 10 seconds. Auto-detection requires UDP ports 63828 and 63829.\r\nDouble-click one an Inspector below to bring up additional diagnostics.";
            // 
            // manualStatusLabel
            // 
            this.manualStatusLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.manualStatusLabel.Location = new Point(12, 77);
            this.manualStatusLabel.Name = "manualStatusLabel";
            this.manualStatusLabel.Size = new Size(518, 17);
            this.manualStatusLabel.TabIndex = 6;
            this.manualStatusLabel.Text = "Trying to resolve hostname...";
            this.manualStatusLabel.Click += new EventHandler(this.manualStatusLabel_Click);
            // 
            // inspectorsListView
            // 
            this.inspectorsListView.BackColor = Color.White;
            this.inspectorsListView.Dock = DockStyle.Fill;
            this.inspectorsListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.inspectorsListView.HideSelection = false;
            this.inspectorsListView.Location = new Point(3, 16);
            this.inspectorsListView.Name = "inspectorsListView";
            this.inspectorsListView.OwnerDraw = true;
            this.inspectorsListView.Size = new Size(607, 180);
            this.inspectorsListView.TabIndex = 7;
            this.inspectorsListView.TileSize = new Size(110, 50);
            this.inspectorsListView.UseCompatibleStateImageBehavior = false;
            this.inspectorsListView.View = View.Tile;
            this.inspectorsListView.DrawItem += new DrawListViewItemEventHandler(this.inspectorsListView_DrawItem);
            this.inspectorsListView.DoubleClick += new EventHandler(this.inspectorsListView_DoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.noneFoundLabel);
            this.groupBox2.Controls.Add(this.inspectorsListView);
            this.groupBox2.Location = new Point(6, 97);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(613, 199);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Inspectors";
            // 
            // noneFoundLabel
            // 
            this.noneFoundLabel.BackColor = Color.White;
            this.noneFoundLabel.Location = new Point(16, 29);
            this.noneFoundLabel.Name = "noneFoundLabel";
            this.noneFoundLabel.Size = new Size(577, 60);
            this.noneFoundLabel.TabIndex = 8;
            this.noneFoundLabel.Text = resources.GetString("noneFoundLabel.Text");
            this.noneFoundLabel.Visible = false;
            // 
            // tsLinkLabel
            // 
            this.tsLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tsLinkLabel.AutoSize = true;
            this.tsLinkLabel.Location = new Point(505, 86);
            this.tsLinkLabel.Name = "tsLinkLabel";
            this.tsLinkLabel.Size = new Size(108, 13);
            this.tsLinkLabel.TabIndex = 9;
            this.tsLinkLabel.TabStop = true;
            this.tsLinkLabel.Text = "Troubleshooting Help";
            this.tsLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.tsLinkLabel_LinkClicked);
            // 
            // timer1
            // 
            this.timer1.Interval = 15000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // InspectorsControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tsLinkLabel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.manualStatusLabel);
            this.Controls.Add(this.quickTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.connectButton);
            this.Controls.Add(this.label2);
            this.Name = "InspectorsControl";
            this.Size = new Size(622, 296);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
