// Stand-in for System.Management: Mono's System.Management throws NotImplementedException and
// this machine has no WMI, so every query answers with no objects. The project must reference
// this instead of the framework's System.Management assembly.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string queryString)
        {
        }

        public ManagementObjectCollection Get()
        {
            return new ManagementObjectCollection();
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>
    {
        internal ManagementObjectCollection()
        {
        }

        public IEnumerator<ManagementObject> GetEnumerator()
        {
            yield break;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ManagementObject
    {
        internal ManagementObject()
        {
        }

        public object this[string propertyName]
        {
            get { return null; }
        }
    }
}
