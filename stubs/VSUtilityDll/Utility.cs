// Stand-in for VSUtilityDll's small helpers (number check, time stamps, own address, registry): see README.
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace VSUtilityDll.Check
{
    public static class Regexpr
    {
        /// <summary>True when the text is made of digits only (a dialable number).</summary>
        public static bool IsNumber(string text)
        {
            return Regex.IsMatch(text, "^[0-9]+$");
        }
    }
}

namespace VSUtilityDll.Generic
{
    public static class Utils
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>Unix time in seconds of the given moment.</summary>
        public static long GetTimestamp(DateTime time)
        {
            return (long)(time.ToUniversalTime() - Epoch).TotalSeconds;
        }

        /// <summary>Local time of a Unix time given in seconds.</summary>
        public static DateTime ConvertTimestamp(double seconds)
        {
            return Epoch.AddSeconds(seconds).ToLocalTime();
        }
    }
}

namespace VSUtilityDll.Network
{
    public static class NetworkInfo
    {
        /// <summary>The IPv4 address of this machine on its first working network card (loopback if none).</summary>
        public static string GetMyIP()
        {
            foreach (NetworkInterface card in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (card.OperationalStatus != OperationalStatus.Up || card.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                foreach (UnicastIPAddressInformation address in card.GetIPProperties().UnicastAddresses)
                {
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                        return address.Address.ToString();
                }
            }
            return IPAddress.Loopback.ToString();
        }
    }
}

namespace VSUtilityDll.Windows
{
    public static class Registry
    {
        /// <summary>The value under hive\path, as text; null when the key or the value is missing.</summary>
        public static string ReadRegistryValue(RegistryKey hive, string path, string name)
        {
            using (RegistryKey key = hive.OpenSubKey(path))
            {
                object value = key == null ? null : key.GetValue(name);
                return value == null ? null : value.ToString();
            }
        }

        /// <summary>Writes the text value under hive\path, creating the key when needed.</summary>
        public static void WriteRegistryValue(RegistryKey hive, string path, string name, string value)
        {
            using (RegistryKey key = hive.CreateSubKey(path))
            {
                key.SetValue(name, value);
            }
        }
    }
}
