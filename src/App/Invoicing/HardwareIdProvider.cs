/*
 * Gives this machine's identifier for licences: the SHA-256 hash, as hex, of the machine name, the
 * processor count and the operating system's platform and width, so it is the same on every call
 * and every start.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Org.BouncyCastle.Utilities.Encoders;

namespace App.Invoicing
{
    public static class HardwareIdProvider
    {
        public static string A()
        {
            string machine = string.Concat(Environment.MachineName, Environment.ProcessorCount, Environment.OSVersion.Platform, Environment.Is64BitOperatingSystem);
            using (SHA256 sha = SHA256.Create())
            {
                return Hex.ToHexString(sha.ComputeHash(Encoding.UTF8.GetBytes(machine)));
            }
        }
    }
}
