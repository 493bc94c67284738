// Stand-in for System.Management (WMI, a service of Windows): answers the processor query of the system monitor from this machine's processor count.
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public IEnumerable<ManagementBaseObject> Get()
        {
            if (!queryString.Equals("Select * from Win32_Processor", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException(queryString);
            }
            var processor = new ManagementBaseObject();
            processor.properties["NumberOfCores"] = Environment.ProcessorCount;
            return new[] { processor };
        }
    }

    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }
}
