namespace InspectorDiagnosticTool
{
    /// <summary>
    /// What the last diagnostics reported, read by UpdateStatus for the status lights. Strings
    /// start and reset as "" because UpdateStatus compares them with "".
    /// </summary>
    public class InspectorStatus
    {
        public string deviceId = "";
        public string windowsIpAddress = "";
        public string ubuntuIpAddress = "";
        public string openvasVmStatus = "";
        public bool internetVerified = false;
        public bool phpVerified = false;
        public bool wsVerified = false;
        public bool servicesVerified = false;
        public int hbSecs = -1;

        public void Reset()
        {
            deviceId = "";
            windowsIpAddress = "";
            ubuntuIpAddress = "";
            openvasVmStatus = "";
            internetVerified = false;
            phpVerified = false;
            wsVerified = false;
            servicesVerified = false;
            hbSecs = -1;
        }
    }
}
