using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;
using sellatixButton;

namespace SELLATIX.Tests
{
    [TestFixture]
    public class Form1Tests : TestBase
    {
        [Test]
        public void StartWithoutSettingsFileGivesMRKeysAndNoConnection()
        {
            FormRemoteKeyBoard keyBoard = Control<FormRemoteKeyBoard>("m_keyBoard");
            Assert.AreEqual("BW-", Get<fbutton>(keyBoard, "fbutton7").Text);
            Assert.AreEqual("LOCK", Get<fbutton>(keyBoard, "fbutton46").Text);
            Assert.IsFalse(Control<cconnection>("m_connection").IsConnected());
            Assert.AreEqual("Connect", Control<Button>("buttonConnect").Text);
        }

        [Test]
        public void ConnectionFieldsShowSettingsAndBadHostIsReported()
        {
            Assert.AreEqual("172.17.75.1", Control<TextBox>("textBoxHostAddress").Text);
            Assert.AreEqual("5525", Control<TextBox>("textBoxHostPort").Text);
            Assert.AreEqual("ff-ff-ff-ff-ff-ff", Control<TextBox>("textBoxMac").Text);
            Assert.AreEqual("9000", Control<TextBox>("textBoxAssertPort").Text);

            Control<TextBox>("textBoxHostAddress").Text = "abc";
            Control<Button>("buttonConnect").PerformClick();
            StringAssert.Contains("abc", Control<TextBox>("textBoxOutput").Text);
            Assert.IsFalse(Control<cconnection>("m_connection").IsConnected());
        }

        [Test]
        public void ConnectButtonConnectsAndDisconnects()
        {
            ConnectToController();
            Control<Button>("buttonConnect").PerformClick();
            Assert.IsTrue(Pump(() => Control<Button>("buttonConnect").Text == "Connect"));
            Assert.IsFalse(Control<cconnection>("m_connection").IsConnected());
        }

        [Test]
        public void EnterSendsOneLineOnlyWhileConnected()
        {
            Type("freq 100", Keys.Enter);
            StringAssert.Contains("Not connected", Control<TextBox>("textBoxOutput").Text);

            ConnectToController();
            Type("freq 200", Keys.Enter);
            Assert.AreEqual("freq 200", controllerReader.ReadLine());
            Assert.AreEqual("", Control<TextBox>("textBoxCommand").Text);
        }

        [Test]
        public void LongReplyIsAppendedPieceByPiece()
        {
            ConnectToController();
            string reply = new string('x', 2500) + "END\n";
            byte[] bytes = Encoding.ASCII.GetBytes(reply);
            controller.GetStream().Write(bytes, 0, bytes.Length);
            Assert.IsTrue(Pump(() => Control<TextBox>("textBoxOutput").Text.Contains(reply)));
        }

        [Test]
        public void AssertViewShowsEachDatagramOnItsOwnLine()
        {
            int port = FreeUdpPort();
            Control<TextBox>("textBoxAssertPort").Text = port.ToString();
            // While another program holds the port the receiver ends, and turning the view off
            // sends that program no wake-up; once the port is free, turning the view on receives.
            Socket other = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            other.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
            other.Bind(new System.Net.IPEndPoint(System.Net.IPAddress.Any, port));
            Control<CheckBox>("checkBoxAssertView").Checked = true;
            System.Threading.Thread.Sleep(500);
            Control<CheckBox>("checkBoxAssertView").Checked = false;
            Assert.AreEqual(0, other.Available);
            other.Close();
            Control<CheckBox>("checkBoxAssertView").Checked = true;
            System.Threading.Thread.Sleep(500); // the receiver thread binds the port
            UdpClient sender = new UdpClient();
            sender.Send(Encoding.ASCII.GetBytes("first"), 5, "127.0.0.1", port);
            sender.Send(Encoding.ASCII.GetBytes("second"), 6, "127.0.0.1", port);
            string expected = "first" + Environment.NewLine + "second" + Environment.NewLine;
            Assert.IsTrue(Pump(() => Control<TextBox>("textBoxAssert").Text == expected));

            Control<CheckBox>("checkBoxAssertView").Checked = false;
            Assert.IsFalse(Control<cconnection>("m_connection").GetAssertView());
            sender.Close();
        }

        [Test]
        public void HistoryRecallsCommandsAndSkipsUnkeptOnes()
        {
            TextBox box = Control<TextBox>("textBoxCommand");
            Type("freq 1", Keys.Enter);
            Type("span 2", Keys.Enter);
            Type("freq 3", Keys.Enter);
            Type("span 2", Keys.Enter);
            Type("   ", Keys.Enter);
            Type("$NO_HIST$key F1^", Keys.Enter);

            Type("", Keys.Up);
            Assert.AreEqual("span 2", box.Text);
            Type(box.Text, Keys.Up);
            Assert.AreEqual("freq 3", box.Text);
            Type(box.Text, Keys.Up);
            Type(box.Text, Keys.Up);
            Assert.AreEqual("freq 1", box.Text);
            Type(box.Text, Keys.Down);
            Assert.AreEqual("freq 3", box.Text);

            Type("FR", Keys.PageUp);
            Assert.AreEqual("freq 3", box.Text);
            // A kept command sent meanwhile, as by a key with a kept value, restarts the steps.
            form.EnterOtiText("span 9", false);
            Call(form, "textBoxCommand_KeyDown", box, new KeyEventArgs(Keys.PageUp));
            Assert.AreEqual("freq 3", box.Text);
            Call(form, "textBoxCommand_KeyDown", box, new KeyEventArgs(Keys.PageUp));
            Assert.AreEqual("freq 1", box.Text);
            Call(form, "textBoxCommand_KeyDown", box, new KeyEventArgs(Keys.PageUp));
            Assert.AreEqual("FR", box.Text);

            Control<Button>("buttonClearHistory").PerformClick();
            Call(form, "textBoxCommand_KeyDown", box, new KeyEventArgs(Keys.PageUp));
            Call(form, "textBoxCommand_KeyDown", box, new KeyEventArgs(Keys.PageUp));
            Assert.AreEqual("FR", box.Text);
            Type("", Keys.Up);
            Assert.AreEqual("", box.Text);
        }

        [Test]
        public void ClosingSavesSettingsAndNextStartReadsThem()
        {
            Control<TextBox>("textBoxMac").Text = "00:11:22:33:44:55";
            ConnectToController();
            string port = Control<TextBox>("textBoxHostPort").Text;
            Type("freq 7", Keys.Enter);
            Control<Button>("buttonConnect").PerformClick();
            Assert.IsTrue(Pump(() => Control<Button>("buttonConnect").Text == "Connect"));
            Get<ToolStripMenuItem>(Control<FormRemoteKeyBoard>("m_keyBoard"), "setSAKeyboardToolStripMenuItem").PerformClick();
            form.Close();

            form = new Form1();
            form.Show();
            Assert.AreEqual("127.0.0.1", Control<TextBox>("textBoxHostAddress").Text);
            Assert.AreEqual(port, Control<TextBox>("textBoxHostPort").Text);
            Assert.AreEqual("00-11-22-33-44-55", Control<TextBox>("textBoxMac").Text);
            Assert.AreEqual("BW", Get<fbutton>(Control<FormRemoteKeyBoard>("m_keyBoard"), "fbutton7").Text);
            Type("", Keys.Up);
            Assert.AreEqual("freq 7", Control<TextBox>("textBoxCommand").Text);

            // With "Save history" off the next start has no history; a short MAC is shown as typed.
            Control<CheckBox>("checkBoxSaveHistory").Checked = false;
            Control<TextBox>("textBoxMac").Text = "0011";
            Control<TextBox>("textBoxAssertPort").Text = FreeUdpPort().ToString();
            Control<CheckBox>("checkBoxAssertView").Checked = true;
            Control<CheckBox>("checkBoxAssertView").Checked = false;
            form.Close();
            form = new Form1();
            Type("", Keys.Up);
            Assert.AreEqual("", Control<TextBox>("textBoxCommand").Text);
            Assert.AreEqual("0011", Control<TextBox>("textBoxMac").Text);
            Assert.IsFalse(Control<CheckBox>("checkBoxSaveHistory").Checked);
        }

        [Test]
        public void OutdatedSettingsFileKeepsMRDefaultsForMissingKeys()
        {
            File.WriteAllText(Form1.SettingsFile, "<Settings><Lan1 HostAddress=\"127.0.0.1\" HostPort=\"6001\" />" +
                              "<History serializeHistory=\"True\" Length=\"0\" />" +
                              "<fbutton1 KeyText=\"X1\" KeyValue=\"$NO_HIST$key X1^\" /></Settings>");
            form.Dispose();
            form = new Form1();
            FormRemoteKeyBoard keyBoard = Control<FormRemoteKeyBoard>("m_keyBoard");
            Assert.AreEqual("X1", Get<fbutton>(keyBoard, "fbutton1").Text);
            Assert.AreEqual("$NO_HIST$key X1^", Get<fbutton>(keyBoard, "fbutton1").GetKeyValue());
            Assert.AreEqual("LOCK", Get<fbutton>(keyBoard, "fbutton46").Text);
            Assert.AreEqual("6001", Control<TextBox>("textBoxHostPort").Text);
            Assert.AreEqual("ff-ff-ff-ff-ff-ff", Control<TextBox>("textBoxMac").Text);
        }
    }
}
