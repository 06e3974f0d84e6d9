/*
 * Gives each test a fresh main window running in its own temporary working folder, which is
 * deleted afterwards. Any file the program reads or writes by relative path therefore starts out
 * absent. Get and Call reach private fields and handlers by reflection, and Pump turns the message
 * loop so tests can wait for changes that arrive through it. ConnectToController opens a loopback
 * listener, points the form at it and keeps the accepted socket and a reader. StopProgram closes
 * these before the form is disposed.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace SELLATIX.Tests
{
    /// <summary>
    /// Starts the main window as Program.Main does, in an empty working folder, and reaches its
    /// controls the way a user would. A loopback listener stands in for the controller.
    /// </summary>
    public class TestBase
    {
        protected Form1 form;
        protected TcpListener listener;
        protected TcpClient controller;
        protected StreamReader controllerReader;
        /// <summary>
        /// Named from a new GUID so that a folder left by an earlier run does not clash.
        /// </summary>
        private string folder;

        [SetUp]
        public void StartProgram()
        {
            folder = Path.Combine(Path.GetTempPath(), "sellatix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The working directory is changed before Form1 is created, so anything its
            // constructor reads by relative path looks in the empty folder.
            Directory.SetCurrentDirectory(folder);
            form = new Form1();
            form.Show();
        }

        [TearDown]
        public void StopProgram()
        {
            if (controller != null)
            {
                controller.Close();
            }
            if (listener != null)
            {
                listener.Stop();
            }
            form.Dispose();
            // The working directory must leave the folder before Delete, because Windows will not
            // remove a directory that is the current directory.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(folder, true);
        }

        protected static T Get<T>(object owner, string name)
        {
            // Only non-public instance fields declared on the runtime type are found. For an
            // unknown name GetField returns null, and the GetValue call then throws.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        protected static void Call(object owner, string name, params object[] args)
        {
            // Invoke runs the method on the test thread before returning. args must match the
            // parameter list in count and type.
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        protected T Control<T>(string name)
        {
            return Get<T>(form, name);
        }

        /// <summary>Turns the message loop until the condition holds, for at most five seconds.</summary>
        protected static bool Pump(Func<bool> condition)
        {
            // The condition is checked once more after the loop, so a change made during the last
            // pump still counts.
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < end)
            {
                // DoEvents processes queued window messages, so controls update while the test
                // thread waits.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        protected void Type(string text, Keys key)
        {
            // Sets the command text and then calls the private KeyDown handler directly, in place
            // of typing the text and pressing the key.
            TextBox box = Control<TextBox>("textBoxCommand");
            box.Text = text;
            Call(form, "textBoxCommand_KeyDown", box, new KeyEventArgs(key));
        }

        protected void ConnectToController()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint
            // below.
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Control<TextBox>("textBoxHostAddress").Text = "127.0.0.1";
            Control<TextBox>("textBoxHostPort").Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            Control<Button>("buttonConnect").PerformClick();
            // Blocks until the form's connect click has opened its connection to the listener.
            controller = listener.AcceptTcpClient();
            // With a 5000 ms timeout, a ReadLine that gets no data throws instead of hanging the
            // run.
            controller.ReceiveTimeout = 5000;
            controllerReader = new StreamReader(controller.GetStream());
            Assert.IsTrue(Pump(() => Control<Button>("buttonConnect").Text == "Disconnect"));
        }

        protected static int FreeUdpPort()
        {
            // Binds port 0 to get a system-chosen UDP port, then releases it. The port is free
            // when returned, but something else could take it before the test uses it.
            UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            int port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            probe.Close();
            return port;
        }
    }
}
