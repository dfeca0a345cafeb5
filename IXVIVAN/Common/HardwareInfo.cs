using System;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace IXVIVAN.Common
{
    public static class HardwareInfo
    {
        /// <summary>
        /// An id of this machine that stays the same between runs: a hash of the machine name,
        /// the processor count and the network adapters' addresses.
        /// </summary>
        public static string GenerateUniqueId()
        {
            StringBuilder source = new StringBuilder();
            source.Append(Environment.MachineName);
            source.Append(Environment.ProcessorCount);
            try
            {
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    {
                        source.Append(ni.GetPhysicalAddress().ToString());
                    }
                }
            }
            catch (NetworkInformationException)
            {
            }

            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(source.ToString()));
                StringBuilder id = new StringBuilder();
                foreach (byte b in hash)
                {
                    id.Append(b.ToString("X2"));
                }
                return id.ToString();
            }
        }
    }
}
