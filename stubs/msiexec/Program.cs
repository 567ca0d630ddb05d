// Stand-in for Windows Installer (msiexec.exe), part of the host system, which is not here.
// "/i PACKAGE [NAME=VALUE ...]" records the product that the package names (its lines
// ProductName=... and ProductCode=...) under the registry's uninstall key, with the properties
// given; "/x PRODUCTCODE" removes that entry. Other options, such as /quiet, are taken and
// ignored. Exit code 0; 1619 when the package cannot be opened, 1605 when the product is not
// installed, 1639 for any other command line.
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;

namespace msiexec
{
    static class Program
    {
        const string UNINSTALL_KEY = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        static int Main(string[] args)
        {
            if (args.Length >= 2 && args[0] == "/i")
            {
                if (!File.Exists(args[1]))
                {
                    return 1619;
                }
                var package = File.ReadAllLines(args[1]).Where(l => l.Contains("=")).ToDictionary(l => l.Split('=')[0], l => l.Substring(l.IndexOf('=') + 1));
                using (RegistryKey product = Registry.LocalMachine.CreateSubKey(UNINSTALL_KEY + "\\" + package["ProductCode"]))
                {
                    product.SetValue("DisplayName", package["ProductName"]);
                    foreach (string property in args.Skip(2).Where(a => a.Contains("=")))
                    {
                        product.SetValue(property.Split('=')[0], property.Substring(property.IndexOf('=') + 1));
                    }
                }
                return 0;
            }
            if (args.Length >= 2 && args[0] == "/x")
            {
                using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(UNINSTALL_KEY, true))
                {
                    if (uninstall == null || !uninstall.GetSubKeyNames().Contains(args[1], StringComparer.OrdinalIgnoreCase))
                    {
                        return 1605;
                    }
                    uninstall.DeleteSubKeyTree(args[1]);
                }
                return 0;
            }
            return 1639;
        }
    }
}
