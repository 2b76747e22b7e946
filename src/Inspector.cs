namespace InspectorDiagnosticTool
{
    /// <summary>
    /// One appliance tile: its address, the name it answered with or was resolved to, how it was
    /// added, and its appliance window once it has been opened.
    /// </summary>
    public class Inspector
    {
        public string ip = "";
        public string name = "";
        public bool manuallyAdded = false;
        public InspectorForm iform = null;
    }
}
