// Stand-in for an inspector appliance and for the backend's deprovisioning web service.
// The appliance is a device (a Windows host running the Inspector service and a Linux scanner VM,
// with a SOAP web service) that cannot be had here. This program answers auto-detection by UDP and
// serves the SOAP operations the diagnostic tool calls, at /ws/dalbetro_ws.asmx, from a state it
// keeps in memory; the backend's DeprovisionApplianceKey is served at /remotews3/fmit_na_ws.asmx.
// What it cannot read on this machine (device ID, versions, appliance type and role, the Linux
// VM's address) comes from its command line:
//   mono Appliance.exe NAME [--ip ADDRESS] [--port 80] [--device-id ID] [--version V] [--type T]
//                           [--role R] [--linux-ip ADDRESS] [--service running|stopped]
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace Appliance
{
    static class Program
    {
        const string Tempuri = "http://tempuri.org/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        static Dictionary<string, string> options = new Dictionary<string, string>
        {
            { "ip", "" }, { "port", "80" }, { "device-id", "" }, { "version", "" }, { "type", "" },
            { "role", "" }, { "linux-ip", "" }, { "service", "running" }
        };

        // The appliance's state.
        static bool serviceRunning;
        static bool vmRunning = true;
        static DateTime vmChanged = DateTime.Now;
        static bool remoteAssistance = false;
        static bool autoUpdate = false;
        static bool? dhcp = null;
        static string proxyData = "useproxy=false\n";
        static bool provisioned = true;
        static List<string> log = new List<string>();
        static List<string> updateLog = new List<string>();
        static HashSet<string> deprovisionedKeys = new HashSet<string>();

        static int Main(string[] args)
        {
            if (args.Length < 1 || args[0].StartsWith("--") || args.Length % 2 != 1)
            {
                Console.Error.WriteLine("usage: mono Appliance.exe NAME [--ip ADDRESS] [--port 80] [--device-id ID] [--version V] [--type T] [--role R] [--linux-ip ADDRESS] [--service running|stopped]");
                return 2;
            }
            string name = args[0];
            for (int i = 1; i < args.Length; i += 2)
            {
                string key = args[i].TrimStart('-');
                if (!options.ContainsKey(key))
                {
                    Console.Error.WriteLine("unknown option " + args[i]);
                    return 2;
                }
                options[key] = args[i + 1];
            }
            serviceRunning = options["service"] != "stopped";

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://" + (options["ip"] == "" ? "+" : options["ip"]) + ":" + options["port"] + "/");
            listener.Start();
            UdpClient udp = new UdpClient();
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Client.Bind(new IPEndPoint(IPAddress.Any, 63828));
            new Thread(() => AnswerDetection(udp, name)) { IsBackground = true }.Start();
            Console.WriteLine("Appliance " + name + " listening on " + listener.Prefixes.First() + " and UDP 63828");

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                bool shutdown = false;
                try
                {
                    shutdown = Handle(context);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                }
                context.Response.Close();
                if (shutdown) return 0;
            }
        }

        /// <summary>
        /// Answers each "ndb" with "ndb-NAME" to the sender's address on port 63829, from this
        /// appliance's own address when one is given.
        /// </summary>
        static void AnswerDetection(UdpClient udp, string name)
        {
            IPAddress own = options["ip"] == "" ? IPAddress.Any : IPAddress.Parse(options["ip"]);
            while (true)
            {
                IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                string query = Encoding.ASCII.GetString(udp.Receive(ref sender));
                if (query != "ndb") continue;
                using (UdpClient reply = new UdpClient(new IPEndPoint(own, 0)))
                {
                    byte[] answer = Encoding.ASCII.GetBytes("ndb-" + name);
                    reply.Send(answer, answer.Length, new IPEndPoint(sender.Address, 63829));
                }
            }
        }

        /// <summary>
        /// Reads one SOAP request and writes its answer. Returns true when the appliance was told
        /// to shut down.
        /// </summary>
        static bool Handle(HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlElement call = (XmlElement)request.GetElementsByTagName("Body", SoapNs)[0].FirstChild;
            while (call != null && call.NodeType != XmlNodeType.Element) call = (XmlElement)call.NextSibling;
            string op = call.LocalName;
            string path = context.Request.Url.AbsolutePath.ToLower();
            Console.WriteLine(path + " " + op);

            if (path == "/remotews3/fmit_na_ws.asmx" && op == "DeprovisionApplianceKey")
            {
                string key = Param(call, "key");
                if (!deprovisionedKeys.Add(key))
                {
                    Fault(context.Response, "The appliance key " + key + " is already deprovisioned.");
                    return false;
                }
                Reply(context.Response, op, null);
                return false;
            }
            if (path != "/ws/dalbetro_ws.asmx")
            {
                Fault(context.Response, "No web service at " + path);
                return false;
            }

            log.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + op);
            if (op == "GetNetDiag")
            {
                Reply(context.Response, op, GetNetDiag(context.Request.LocalEndPoint.Address.ToString()));
                return false;
            }
            string result = Run(op, call);
            if (result == null)
            {
                Fault(context.Response, "Unknown operation " + op);
                return false;
            }
            Reply(context.Response, op, result);
            return op == "Shutdown";
        }

        static string Run(string op, XmlElement call)
        {
            string version = options["version"];
            switch (op)
            {
                case "Ping":
                    return RunPing(Param(call, "address"));
                case "InspectorServiceStatus":
                    return serviceRunning ? "Running" : "Stopped";
                case "InspectorServiceRestart":
                    serviceRunning = true;
                    return "Inspector service restarted. Status: Running";
                case "InspectorServiceForceStart":
                    if (serviceRunning) return "Inspector service is already running.";
                    serviceRunning = true;
                    return "Inspector service started. Status: Running";
                case "Reboot":
                    serviceRunning = true;
                    SetVm(true);
                    return "Appliance is rebooting.";
                case "Shutdown":
                    return "Appliance is shutting down.";
                case "UsbUpdate":
                    return Update("No update file was found on the USB drive.");
                case "WebUpdate":
                    return Update("No update was found. Version " + version + " is the newest.");
                case "GetUpdateLog":
                    return string.Join(Environment.NewLine, updateLog);
                case "GetLogs":
                    return string.Join(Environment.NewLine, log);
                case "RemoteAssistanceToggle":
                    remoteAssistance = !remoteAssistance;
                    return "Remote Assistance turned " + OnOff(remoteAssistance) + ".";
                case "RemoteAssistanceStatus":
                    return "Remote Assistance is " + OnOff(remoteAssistance) + ".";
                case "GetVersionInformation":
                    return "Inspector Service Version: " + version + Environment.NewLine + "Web Service Version: " + version + Environment.NewLine + "Linux VM Version: " + version;
                case "VmStatus":
                    return vmRunning ? "2" : "3";
                case "VmChangeState":
                    bool start = Param(call, "state") == "start";
                    if (vmRunning == start) return "Failed with return code 32775: invalid state for this operation.";
                    SetVm(start);
                    return "Virtual Machine " + (start ? "started." : "stopped.");
                case "VmDhcpRestart":
                    return vmRunning ? "DHCP client restarted on the Linux VM." : "Failed: the Linux VM is not running.";
                case "ChangeNetworkSettings":
                    XmlElement net = Child(call, "networkSettings");
                    dhcp = Param(net, "dhcp") == "true";
                    if (dhcp.Value) return "Network settings applied: DHCP.";
                    return "Network settings applied: STATIC, Windows IP " + Param(net, "winIp") + ", Linux IP " + Param(net, "vmIp") + "/" + Param(net, "netMask") + ", gateway " + Param(net, "gwIp") + ", DNS " + Param(net, "dns1Ip") + " " + Param(net, "dns2Ip") + ".";
                case "ChangeProxySettings":
                    XmlElement proxy = Child(call, "proxySettings");
                    proxyData = "useproxy=" + Param(proxy, "useProxy") + "\nhost=" + Param(proxy, "host") + "\nport=" + Param(proxy, "port") + "\nuser=" + Param(proxy, "user") + "\n";
                    return "Proxy settings applied.";
                case "Deprovision":
                    if (!provisioned) return "Deprovisioning the Appliance..." + Environment.NewLine + "Final Result: Failed, the Appliance is not provisioned.";
                    provisioned = false;
                    return "Deprovisioning the Appliance..." + Environment.NewLine + "Final Result: Success";
                case "SetAutoUpdate":
                    autoUpdate = Param(call, "enable") == "true";
                    return Update("Auto update " + (autoUpdate ? "enabled." : "disabled."));
            }
            return null;
        }

        static string OnOff(bool on)
        {
            return on ? "On" : "Off";
        }

        static void SetVm(bool running)
        {
            vmRunning = running;
            vmChanged = DateTime.Now;
        }

        static string Update(string result)
        {
            updateLog.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + result);
            return result;
        }

        static string RunPing(string address)
        {
            ProcessStartInfo info = new ProcessStartInfo("ping", "-c 2 -W 2 " + address);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process ping = Process.Start(info))
            {
                string output = ping.StandardOutput.ReadToEnd() + ping.StandardError.ReadToEnd();
                ping.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// The diagnostics from the state and from this machine's interfaces; the Windows IP is
        /// the address the request came to.
        /// </summary>
        static InspectorDiag GetNetDiag(string windowsIp)
        {
            string version = options["version"];
            InspectorDiag diag = new InspectorDiag();
            diag.deviceId = options["device-id"];
            diag.WindowsIp = windowsIp;
            diag.LinuxIp = vmRunning ? options["linux-ip"] : "";
            diag.InspectorServiceStatus = serviceRunning ? "Running" : "Stopped";
            diag.phpResults = serviceRunning ? "Success" : "Failed: the Inspector service is not running.";
            diag.wsResults = diag.phpResults;
            diag.InspectorServiceVersion = version;
            diag.WsVersion = version;
            diag.VhdVersion = version;
            diag.applianceType = options["type"];
            diag.applianceRole = options["role"];
            diag.openvasVmStatus = vmRunning ? "2" : "3";
            // The VM sends a heartbeat once a minute while it runs; none after it stopped.
            int sinceChange = (int)(DateTime.Now - vmChanged).TotalSeconds;
            diag.hbSecs = (vmRunning ? sinceChange % 60 : sinceChange).ToString();
            diag.RemoteAssistanceStatus = OnOff(remoteAssistance);
            diag.proxyData = proxyData;
            diag.updateInfo = new UpdateInfo { applianceVersion = version, availableVersion = version, upToDate = "True", autoUpdateEnabled = autoUpdate ? "True" : "False", updateSite = "" };

            List<Nic> nics = new List<Nic>();
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                IPInterfaceProperties props = ni.GetIPProperties();
                Nic nic = new Nic();
                nic.Name = ni.Name;
                nic.Description = ni.Description;
                nic.Status = ni.OperationalStatus.ToString();
                nic.Type = ni.NetworkInterfaceType.ToString();
                nic.MAC = string.Join("-", ni.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
                nic.IpList = props.UnicastAddresses.Where(u => u.Address.AddressFamily == AddressFamily.InterNetwork)
                    .Select(u => u.Address + "/" + PrefixLength(u.IPv4Mask)).ToArray();
                nic.GatewayIps = props.GatewayAddresses.Select(g => g.Address.ToString()).ToArray();
                nic.DnsIps = props.DnsAddresses.Select(d => d.ToString()).ToArray();
                bool nicDhcp = false;
                try { nicDhcp = props.GetIPv4Properties().IsDhcpEnabled; } catch { }
                if (dhcp.HasValue && nic.IpList.Any(ip => ip.StartsWith(windowsIp + "/"))) nicDhcp = dhcp.Value;
                nic.IsDhcpEnabled = nicDhcp.ToString();
                nics.Add(nic);
                if (nic.GatewayIps.Length > 0) diag.HasInternetConnection = true;
            }
            diag.Nics = nics.ToArray();
            return diag;
        }

        static int PrefixLength(IPAddress mask)
        {
            if (mask == null) return 32;
            return mask.GetAddressBytes().Sum(b => Convert.ToString(b, 2).Count(c => c == '1'));
        }

        static XmlElement Child(XmlElement parent, string name)
        {
            return parent.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name);
        }

        static string Param(XmlElement parent, string name)
        {
            XmlElement e = parent == null ? null : Child(parent, name);
            return e == null ? "" : e.InnerText;
        }

        static void Reply(HttpListenerResponse response, string op, object result)
        {
            Write(response, 200, w =>
            {
                w.WriteStartElement(op + "Response", Tempuri);
                if (result is string)
                {
                    w.WriteElementString(op + "Result", Tempuri, (string)result);
                }
                else if (result != null)
                {
                    XmlSerializer serializer = new XmlSerializer(result.GetType(), new XmlRootAttribute(op + "Result") { Namespace = Tempuri });
                    serializer.Serialize(w, result);
                }
                w.WriteEndElement();
            });
        }

        static void Fault(HttpListenerResponse response, string message)
        {
            Write(response, 500, w =>
            {
                w.WriteStartElement("soap", "Fault", SoapNs);
                w.WriteElementString("faultcode", "soap:Server");
                w.WriteElementString("faultstring", message);
                w.WriteEndElement();
            });
        }

        static void Write(HttpListenerResponse response, int status, Action<XmlWriter> body)
        {
            MemoryStream buffer = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(buffer, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            response.StatusCode = status;
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = buffer.Length;
            response.OutputStream.Write(buffer.ToArray(), 0, (int)buffer.Length);
        }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class InspectorDiag
    {
        public string deviceId, WindowsIp, LinuxIp, phpResults, wsResults, InspectorServiceStatus, InspectorServiceVersion,
            WsVersion, VhdVersion, applianceType, applianceRole, openvasVmStatus, hbSecs, RemoteAssistanceStatus, proxyData;
        public bool HasInternetConnection;
        public UpdateInfo updateInfo;
        public Nic[] Nics;
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class UpdateInfo
    {
        public string applianceVersion, availableVersion, upToDate, autoUpdateEnabled, updateSite;
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class Nic
    {
        public string Name, Description, Status, Type, MAC, IsDhcpEnabled;
        public string[] IpList, GatewayIps, DnsIps;
    }
}
