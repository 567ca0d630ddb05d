extern alias standin;

using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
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
            form.Close();
            form.Dispose();
        }
    }

    static class StandIn
    {
        /// <summary>
        /// The service stand-in, in this process, at the address in App.config.
        /// </summary>
        public static IDisposable start(params string[] args)
        {
            return standin::RfcService.Program.start(args);
        }
    }

    /// <summary>
    /// What this process writes to the console, the stand-in's log among it.
    /// </summary>
    sealed class ConsoleLog : IDisposable
    {
        private readonly TextWriter original = Console.Out;
        private readonly StringWriter log = new StringWriter();

        public ConsoleLog()
        {
            Console.SetOut(TextWriter.Synchronized(log));
        }

        public override string ToString()
        {
            return log.ToString();
        }

        public void Dispose()
        {
            Console.SetOut(original);
        }
    }
}
