/*
 * Holds the tool's version string in one public static field.
 */
namespace InspectorDiagnosticTool
{
    static class Version
    {
        public static string version = "2018.07.26.01";
    }
}
