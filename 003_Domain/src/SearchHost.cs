/*
 * Holds network details for one host: IP, subnet mask, gateway, port, MAC, host number, a
 * registration flag and two version strings. Two instances are equal when IP and MAC match, and
 * the hash is built from the same two values, so sets and dictionaries treat such instances as one
 * host.
 */
namespace Domain
{
    public class SearchHost
    {
        private string ip;

        public string IP
        {
            get { return ip; }
            set { ip = value; }
        }

        private string subnetMask;

        public string SubnetMask
        {
            get { return subnetMask; }
            set { subnetMask = value; }
        }

        private string gateway;

        public string Gateway
        {
            get { return gateway; }
            set { gateway = value; }
        }

        private int port;

        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        private string mac;

        public string MAC
        {
            get { return mac; }
            set { mac = value; }
        }

        private string hostNumber;

        public string HostNumber
        {
            get { return hostNumber; }
            set { hostNumber = value; }
        }

        private bool registered;

        public bool Registered
        {
            get { return registered; }
            set { registered = value; }
        }

        string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        string configVersion;

        public string ConfigVersion
        {
            get { return configVersion; }
            set { configVersion = value; }
        }

        public override int GetHashCode()
        {
            // Both IP and MAC must be set before hashing, since each is read directly; XOR
            // combines the two string hashes so equal instances get equal hashes.
            return this.IP.GetHashCode() ^ this.MAC.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            SearchHost sh = obj as SearchHost;
            if (sh == null)
            {
                return false;
            }
            else
            {
                // Port, versions, registration and the other fields are ignored here. Two entries
                // with the same IP and MAC but different ports compare equal, and a HashSet keeps
                // only one of them.
                return sh.IP == IP&&sh.MAC==MAC;
            }
        }
        
    }
}
