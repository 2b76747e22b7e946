// Stand-in for the part of System.Management (WMI) that TroubleshootingForm calls. WMI belongs to
// the Windows host, which this machine lacks, and Mono's System.Management throws
// NotImplementedException. This one answers Win32_LogicalDisk from the folders directly under
// /media, where Linux mounts removable drives: each is a removable disk (DriveType 2) whose
// VolumeName is the folder's name and whose DeviceID is the folder's path.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementClass : IDisposable
    {
        private string className;

        /// <summary>
        /// A path such as "root\CIMV2:Win32_LogicalDisk"; the class is the part after the colon.
        /// </summary>
        public ManagementClass(string path)
        {
            className = path.Substring(path.IndexOf(':') + 1);
        }

        public ManagementObjectCollection GetInstances()
        {
            if (className != "Win32_LogicalDisk")
            {
                throw new NotSupportedException("This stand-in answers Win32_LogicalDisk only, not " + className);
            }
            List<ManagementObject> disks = new List<ManagementObject>();
            if (Directory.Exists("/media"))
            {
                foreach (string folder in Directory.GetDirectories("/media").OrderBy(f => f))
                {
                    ManagementObject disk = new ManagementObject();
                    disk.Properties.Add("DriveType", (uint)2);
                    disk.Properties.Add("VolumeName", Path.GetFileName(folder));
                    disk.Properties.Add("DeviceID", folder);
                    disks.Add(disk);
                }
            }
            return new ManagementObjectCollection(disks);
        }

        /// <summary>
        /// The stand-in holds nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject : IDisposable
    {
        public PropertyDataCollection Properties { get; } = new PropertyDataCollection();

        public object GetPropertyValue(string propertyName)
        {
            return Properties[propertyName].Value;
        }

        public void Dispose()
        {
        }
    }

    public class PropertyDataCollection
    {
        private Dictionary<string, PropertyData> properties = new Dictionary<string, PropertyData>();

        public PropertyData this[string propertyName]
        {
            get { return properties[propertyName]; }
        }

        internal void Add(string propertyName, object value)
        {
            properties[propertyName] = new PropertyData { Value = value };
        }
    }

    public class PropertyData
    {
        public object Value { get; internal set; }
    }
}
