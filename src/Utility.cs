using System;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Net;
using System.ServiceProcess;

namespace InspectorDiagnosticTool
{
    static class Utility
    {
        /// <summary>
        /// Returns the text after the first match of find, or "" when it is missing.
        /// </summary>
        public static string GetStringAfter(string src, string find)
        {
            //Find string
            int index = src.IndexOf(find);
            if (index == -1)
                return "";

            //Split the string at the requested point
            return src.Substring(index + find.Length);
        }

        /// <summary>
        /// Returns the text before the first match, or "" when find is missing, so a missing marker
        /// and a match at the start look the same.
        /// </summary>
        public static string GetStringBefore(string src, string find)
        {
            //Find string
            int index = src.IndexOf(find);
            if (index == -1)
                return "";

            //Split the string at the requested point
            return src.Substring(0, index);
        }

        /// <summary>
        /// Only the first b after the first a counts, so for "x[1]y[2]" with "[" and "]" the result
        /// is "1".
        /// </summary>
        public static string GetStringBetween(string s, string a, string b)
        {
            string t = "";

            //Find string
            int index = s.IndexOf(a);
            if (index == -1)
                return "";

            //Split the string beginning at the requested point
            t = s.Substring(index + a.Length);

            index = t.IndexOf(b);
            if (index == -1)
                return "";

            //Split the string ending at the requested point
            t = t.Substring(0, index);

            return t;
        }

        public static bool IsValidIP(string addr)
        {
            IPAddress testip;

            // TryParse also accepts IPv6 and short forms such as "1", which parses as 0.0.0.1.
            if (string.IsNullOrEmpty(addr)) return false;

            //Use IPAddress TryParse to initialize an address object using the string. 
            //This can also handle IPV6 addresses if the IP is valid but is an IPv6.. 
            //If parsing is successful, the TryParse will return true.
            return IPAddress.TryParse(addr, out testip);
        }

        /// <summary>
        /// On any lookup failure ip stays "" and hostname stays the value passed in.
        /// </summary>
        public static void GetIpAndHostname(string server, ref string ip, ref string hostname, bool removeDomain)
        {
            ip = "";
            hostname = server;

            try
            {
                IPHostEntry hostInfo = Dns.GetHostEntry(server);
                hostname = hostInfo.HostName;
                foreach (IPAddress currentAddress in hostInfo.AddressList)
                {
                    string possibleIp = currentAddress.ToString();
                    // The dot test keeps only IPv4 addresses, so an IPv6-only host leaves ip
                    // empty.
                    if (Utility.IsValidIP(possibleIp) && ip == "" && possibleIp.Contains("."))
                    {
                        ip = possibleIp;
                        break;
                    }
                }

                if (removeDomain && ip != hostname)
                {
                    int i = hostname.IndexOf(".");
                    if (i > 0)
                        hostname = hostname.Substring(0, i);
                }
            }
            catch
            {
            }
        }

        public static bool IsServiceInstalled(string serviceName)
        {
            try
            {
                ServiceController[] services = ServiceController.GetServices();
                foreach (ServiceController service in services)
                {
                    // Names are compared without regard to case. If the service list cannot be
                    // read, the result is false.
                    if (service.ServiceName.ToLower() == serviceName.ToLower())
                        return true;
                }
            }
            catch { }
            return false;
        }
    }
}
