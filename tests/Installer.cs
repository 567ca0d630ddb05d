using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace rfcInstaller.Tests
{
    /// <summary>
    /// The installer's main form, shown as the program shows it. Its private members are reached
    /// by reflection; its timer is stopped so that a test ticks it, and its message queue is
    /// pumped while its workers run.
    /// </summary>
    sealed class Installer : IDisposable
    {
        public readonly InstallRFCMain form;

        public Installer(bool updateDone = false)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            form = new InstallRFCMain(updateDone);
            get<System.Windows.Forms.Timer>("timerCheckInternet").Enabled = false;
            form.Show();
            settle();
        }

        /// <summary>
        /// The key taken as accepted, as the licence check's own result sets it, and the
        /// mandatory farm data filled in; the agent's package is downloaded.
        /// </summary>
        public void acceptKeyAndFillFarm()
        {
            set("licenseIsValid", true);
            set("productKey", KEY);
            tick();
            get<TextBox>("textBoxFarmname").Text = "Hill";
            get<TextBox>("textBoxOwnerName").Text = "Anna Berg";
            get<TextBox>("textBoxEmail").Text = "anna@example.com";
            get<TextBox>("textBoxDescription").Text = "Barn";
            get<ComboBox>("comboBoxCountry").SelectedIndex = 0;
            get<ComboBox>("comboBoxAdminRegion").SelectedIndex = 0;
            get<ComboBox>("comboBoxSystem").SelectedIndex = 2;
            waitFor(() => server.LmiMsiDownloaded);
            call("checkFarmData");
        }

        public const string KEY = "ABCD-1234-EFGH-5678";
        public const string PC_NAME = "SES-HER-HILL-BARN";

        public Server server
        {
            get { return get<Server>("server"); }
        }

        public T get<T>(string name)
        {
            return (T)typeof(InstallRFCMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public void set(string name, object value)
        {
            typeof(InstallRFCMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
        }

        public object call(string name, params object[] args)
        {
            return typeof(InstallRFCMain).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        public string text(string control)
        {
            return get<Control>(control).Text;
        }

        /// <summary>
        /// One timer tick, and the connectivity check that it starts.
        /// </summary>
        public void tick()
        {
            call("timerCheckInternet_Tick", form, EventArgs.Empty);
            settle();
        }

        public void settle()
        {
            waitFor(() => !get<BackgroundWorker>("backgroundWorkerCheckInternet").IsBusy);
        }

        public static void waitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            if (!form.IsDisposed)
            {
                form.Close();
            }
            form.Dispose();
        }
    }

    /// <summary>
    /// Closes the message boxes that this thread shows, from inside their modal loop, and keeps
    /// their texts.
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> texts = new List<string>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public MessageBoxes()
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>
    /// The agent's uninstall entry, as the Windows Installer stand-in writes it into Mono's
    /// registry for the stand-in package.
    /// </summary>
    static class Agent
    {
        public const string UNINSTALL_KEY = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        public const string PRODUCT_CODE = "{6A1C4B7E-2D35-4F0B-9C61-8E2A7D3B5F10}";

        public static RegistryKey open()
        {
            return Registry.LocalMachine.OpenSubKey(UNINSTALL_KEY + "\\" + PRODUCT_CODE);
        }

        public static void remove()
        {
            Registry.LocalMachine.DeleteSubKeyTree(UNINSTALL_KEY + "\\" + PRODUCT_CODE, false);
        }
    }

    /// <summary>
    /// The service stand-in, run as the README runs it: its own process, beside the tests, at the
    /// address in App.config. Its console log is kept.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        private readonly Process process;
        private readonly StringBuilder output = new StringBuilder();

        public StandIn(params string[] args)
        {
            process = Process.Start(new ProcessStartInfo("mono", "RfcService.exe " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            process.OutputDataReceived += (sender, e) =>
            {
                lock (output)
                {
                    output.AppendLine(e.Data);
                }
            };
            process.BeginOutputReadLine();
            Installer.waitFor(() => log.Contains("listening") || process.HasExited);
            Assert.False(process.HasExited, "the stand-in did not start: " + log);
        }

        public string log
        {
            get
            {
                lock (output)
                {
                    return output.ToString();
                }
            }
        }

        /// <summary>
        /// Waits until the stand-in has logged the line.
        /// </summary>
        public void logged(string line)
        {
            Installer.waitFor(() => log.Contains(line));
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            process.Dispose();
        }
    }
}
