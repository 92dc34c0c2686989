using System;
using System.IO;
using System.Management;

namespace JaldaLia.Common
{
    /// <summary>
    /// Identifies the machine for the registration.
    /// </summary>
    public static class FingerPrint
    {
        /// <summary>
        /// Serial number of the system volume as eight hex digits. Where WMI is not there (Mono), the
        /// first eight hex digits of the machine id stand in for it.
        /// </summary>
        public static string HDVolumeSerial()
        {
            try
            {
                using (var disk = new ManagementObject("win32_logicaldisk.deviceid=\"C:\""))
                {
                    disk.Get();
                    return disk["VolumeSerialNumber"].ToString();
                }
            }
            catch (Exception)
            {
                return File.ReadAllText("/etc/machine-id").Trim().Substring(0, 8).ToUpperInvariant();
            }
        }
    }

    public static class HexTableConvert
    {
        /// <summary>
        /// The number that hex digits stand for, as a signed 32-bit value.
        /// </summary>
        public static int Convert(string hex)
        {
            return System.Convert.ToInt32(hex, 16);
        }
    }
}
