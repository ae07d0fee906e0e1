// Stand-in for System.Management (WMI), which works only on Windows. It answers the one query the
// library makes, "SELECT * FROM Win32_Processor", from /proc/cpuinfo: one object a physical
// processor, with the Win32_Processor properties that /proc/cpuinfo gives and null for the rest.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace System.Management
{
    /// <summary>
    /// Runs a WMI query on this machine.
    /// </summary>
    public class ManagementObjectSearcher
    {
        private readonly string queryString;

        /// <summary>
        /// Creates a searcher for the given scope and query.
        /// </summary>
        public ManagementObjectSearcher(string scope, string queryString)
        {
            this.queryString = queryString;
        }

        /// <summary>
        /// Runs the query.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            if (!string.Equals(this.queryString.Trim(), "SELECT * FROM Win32_Processor", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Only the Win32_Processor query is answered here.");

            List<ManagementObject> processors = new List<ManagementObject>();
            List<string> physicalIds = new List<string>();

            foreach (Dictionary<string, string> block in ReadCpuInfo())
            {
                string physicalId;
                if (!block.TryGetValue("physical id", out physicalId))
                    physicalId = "0";
                if (physicalIds.Contains(physicalId))
                    continue;
                physicalIds.Add(physicalId);

                Dictionary<string, object> properties = new Dictionary<string, object>();
                properties["DeviceID"] = "CPU" + processors.Count;
                properties["Name"] = Value(block, "model name");
                properties["Manufacturer"] = Value(block, "vendor_id") ?? Value(block, "CPU implementer");
                string megahertz = Value(block, "cpu MHz");
                if (megahertz != null)
                    properties["CurrentClockSpeed"] = (uint)Math.Round(double.Parse(megahertz, CultureInfo.InvariantCulture));
                processors.Add(new ManagementObject(properties));
            }

            return new ManagementObjectCollection(processors);
        }

        private static string Value(Dictionary<string, string> block, string key)
        {
            string value;
            return block.TryGetValue(key, out value) && value.Length > 0 ? value : null;
        }

        private static List<Dictionary<string, string>> ReadCpuInfo()
        {
            List<Dictionary<string, string>> blocks = new List<Dictionary<string, string>>();
            Dictionary<string, string> block = null;

            foreach (string line in File.ReadLines("/proc/cpuinfo"))
            {
                int colon = line.IndexOf(':');
                if (colon < 0)
                {
                    block = null;
                    continue;
                }
                string key = line.Substring(0, colon).Trim();
                if (block == null || key == "processor")
                {
                    block = new Dictionary<string, string>();
                    blocks.Add(block);
                }
                block[key] = line.Substring(colon + 1).Trim();
            }

            blocks.RemoveAll(b => !b.ContainsKey("processor"));
            return blocks;
        }
    }

    /// <summary>
    /// The objects a query returned.
    /// </summary>
    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        /// <summary>
        /// Gets the number of objects.
        /// </summary>
        public int Count
        {
            get { return this.objects.Count; }
        }

        /// <summary>
        /// Enumerates the objects.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return this.objects.GetEnumerator();
        }
    }

    /// <summary>
    /// One object a query returned.
    /// </summary>
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        /// <summary>
        /// Gets the value of the given property, or null where it is not known.
        /// </summary>
        public object this[string propertyName]
        {
            get
            {
                object value;
                return this.properties.TryGetValue(propertyName, out value) ? value : null;
            }
        }
    }
}
