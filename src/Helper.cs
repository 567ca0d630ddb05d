using Microsoft.Win32;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;

namespace rfcInstaller
{
    static class Helper
    {
        public const int MAX_PC_NAME_PART_LENGTH = 10;

        /// <summary>
        /// Filled by IsLogMeInInstalled: the product codes of the agent's uninstall entries.
        /// </summary>
        public static string[] LogMeInProductCodesToUnInstall = new string[] { };

        private const string LMI_DISPLAY_NAME = "LogMeIn";
        private static readonly string[] UNINSTALL_KEYS = new string[] {
            @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall",
            @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall"
        };

        /// <summary>
        /// Less than, greater than, ampersand and double quote would break the info file, which
        /// is written without XML escaping.
        /// </summary>
        private const string FORBIDDEN_CHARACTERS = "<>&\"";
        private const string PHONE_CHARACTERS = "0123456789 +-()";

        public static string GetMyMacAddress()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString())
                .FirstOrDefault() ?? "";
        }

        public static bool IsLogMeInInstalled()
        {
            List<string> productCodes = new List<string>();
            foreach (string path in UNINSTALL_KEYS)
            {
                using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(path))
                {
                    if (uninstall == null)
                    {
                        continue;
                    }
                    foreach (string productCode in uninstall.GetSubKeyNames())
                    {
                        using (RegistryKey product = uninstall.OpenSubKey(productCode))
                        {
                            if (product != null && LMI_DISPLAY_NAME.Equals(product.GetValue("DisplayName")))
                            {
                                productCodes.Add(productCode);
                            }
                        }
                    }
                }
            }
            LogMeInProductCodesToUnInstall = productCodes.ToArray();
            return productCodes.Count > 0;
        }

        public static string dashProductKey(string plainKey)
        {
            return plainKey.Substring(0, 4) + "-" + plainKey.Substring(4, 4) + "-" +
                   plainKey.Substring(8, 4) + "-" + plainKey.Substring(12, 4);
        }

        public static string getPcNamePart(string text, int maxLength)
        {
            return new string(text.Where(char.IsLetterOrDigit).Take(maxLength).ToArray());
        }

        /// <summary>
        /// Letters, digits, space and printable ASCII punctuation, less FORBIDDEN_CHARACTERS.
        /// </summary>
        public static bool checkText(string text)
        {
            return text.Length > 0 && text.All(c => char.IsLetterOrDigit(c) ||
                (c >= ' ' && c <= '~' && FORBIDDEN_CHARACTERS.IndexOf(c) < 0));
        }

        public static string fixText(string text)
        {
            return Regex.Replace(text.Trim(), " {2,}", " ");
        }

        public static bool isEmailValid(string text)
        {
            return Regex.IsMatch(text, @"^[A-Za-z0-9._%+-]+@[A-Za-z0-9-]+(\.[A-Za-z0-9-]+)*\.[A-Za-z]{2,}$");
        }

        public static bool checkPhone(string text)
        {
            return text.All(c => PHONE_CHARACTERS.IndexOf(c) >= 0);
        }

        public static string fixPhone(string text)
        {
            return text.Trim();
        }
    }
}
