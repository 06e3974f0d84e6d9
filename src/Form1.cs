/*
 * The main window. It owns the link to the controller, the command history, the remote keyboard
 * and its key recorder. Every command, typed or from a keyboard key, goes through EnterOtiText.
 * The connection's threads reach the window through BeginInvoke on the delegates below.
 * Settings are read from SettingsFile at start and written there when the window closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace SELLATIX
{
    public partial class Form1 : Form
    {
        public delegate void delegateRxText(Form1 form, string str);
        public delegate void delegateOnConnect(Form1 form);
        public delegate void delegateOnDisconnect(Form1 form);
        public delegate void delegateAssertText(Form1 form, string str);

        public const string SettingsFile = "RemoteKeyboardSettings.xml";

        private cconnection m_connection;
        private cHistory m_history;
        private FormKeyRecorder m_keyRecorder;
        private FormRemoteKeyBoard m_keyBoard;
        // True until PageUp has been pressed on what was typed.
        private bool m_newExp = true;

        public Form1()
        {
            InitializeComponent();

            m_connection = new cconnection();
            m_connection.SetCallOnData(this, RxText);
            m_history = new cHistory("History", 100);
            m_keyRecorder = new FormKeyRecorder();
            m_keyBoard = new FormRemoteKeyBoard();
            m_keyBoard.SetParentForm(this);
            m_keyBoard.SetKeyRecorderForm(m_keyRecorder);

            if (File.Exists(SettingsFile))
            {
                using (XmlReader reader = XmlReader.Create(SettingsFile))
                {
                    m_connection.DeSerialize(reader);
                    m_history.DeSerialize(reader);
                    m_keyBoard.DeSerialize(reader);
                }
            }
            else
            {
                m_keyBoard.GoToDefaultKeysMR();
            }

            textBoxHostAddress.Text = m_connection.GetHostAddress();
            textBoxHostPort.Text = m_connection.GetHostPort().ToString();
            try
            {
                textBoxMac.Text = m_connection.GetformattedMacAddress();
            }
            catch (ArgumentOutOfRangeException)
            {
                // A saved MAC of fewer than twelve characters is shown as it was typed.
                textBoxMac.Text = m_connection.GetMacAddress();
            }
            textBoxAssertPort.Text = m_connection.GetAssertPort().ToString();
            checkBoxAssertView.Checked = m_connection.GetAssertView();
            checkBoxSaveHistory.Checked = m_history.GetSerializeEnable();
        }

        //////////////////////////////////////////////////////////////////////////
        // Called by the connection through BeginInvoke
        //////////////////////////////////////////////////////////////////////////
        public void RxText(Form1 form, string str)
        {
            textBoxOutput.AppendText(str);
        }

        public void OnConnect(Form1 form)
        {
            buttonConnect.Text = "Disconnect";
        }

        public void OnDisconnect(Form1 form)
        {
            buttonConnect.Text = "Connect";
        }

        public void AssertText(Form1 form, string str)
        {
            textBoxAssert.AppendText(str + Environment.NewLine);
        }

        //////////////////////////////////////////////////////////////////////////
        public void EnterOtiText(string text, bool echo)
        {
            string command = m_history.ConvertToCommand(text);

            if (m_history.IsHistAddableCommand(text))
            {
                m_history.Add(command);
            }
            if (echo)
            {
                textBoxOutput.AppendText(command + Environment.NewLine);
            }
            if (m_connection.IsConnected())
            {
                m_connection.Transmit(command + "\n");
            }
            else
            {
                textBoxOutput.AppendText("Not connected: " + command + Environment.NewLine);
            }
        }

        //////////////////////////////////////////////////////////////////////////
        private bool ApplyConnectionSettings()
        {
            // Bad host or port text is reported and nothing is applied after it.
            try
            {
                m_connection.SetHostAddress(textBoxHostAddress.Text);
                m_connection.SetHostPort(int.Parse(textBoxHostPort.Text));
                m_connection.SetMacAddress(textBoxMac.Text);
                m_connection.SetAssertPort(int.Parse(textBoxAssertPort.Text));
            }
            catch (FormatException)
            {
                textBoxOutput.AppendText("Not a valid address or port: " + textBoxHostAddress.Text + ":" +
                                         textBoxHostPort.Text + ", assert port " + textBoxAssertPort.Text + Environment.NewLine);
                return false;
            }
            return true;
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            if (m_connection.IsConnected())
            {
                m_connection.Disconnect();
            }
            else if (ApplyConnectionSettings())
            {
                m_connection.Connect();
            }
        }

        private void checkBoxAssertView_CheckedChanged(object sender, EventArgs e)
        {
            if (ApplyConnectionSettings())
            {
                m_connection.SetAssertView(checkBoxAssertView.Checked);
            }
        }

        //////////////////////////////////////////////////////////////////////////
        // Command box and history
        //////////////////////////////////////////////////////////////////////////
        private void ShowCommand(string text)
        {
            textBoxCommand.Text = text;
            textBoxCommand.SelectionStart = text.Length;
        }

        private void textBoxCommand_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    EnterOtiText(textBoxCommand.Text, true);
                    textBoxCommand.Text = "";
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Up:
                    ShowCommand(m_history.ReadPrevious());
                    e.Handled = true;
                    break;
                case Keys.Down:
                    ShowCommand(m_history.ReadNext());
                    e.Handled = true;
                    break;
                case Keys.PageUp:
                    ShowCommand(m_history.ReadPrevExp(textBoxCommand.Text, m_newExp));
                    m_newExp = false;
                    e.Handled = true;
                    break;
                default:
                    break;
            }
        }

        private void textBoxCommand_TextChanged(object sender, EventArgs e)
        {
            m_newExp = true;
        }

        private void checkBoxSaveHistory_CheckedChanged(object sender, EventArgs e)
        {
            m_history.SetSerializeEnable(checkBoxSaveHistory.Checked);
        }

        private void buttonClearHistory_Click(object sender, EventArgs e)
        {
            m_history.Clear();
        }

        private void buttonKeyboard_Click(object sender, EventArgs e)
        {
            m_keyBoard.Show();
            m_keyBoard.KbFocus();
        }

        //////////////////////////////////////////////////////////////////////////
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(SettingsFile, settings))
            {
                writer.WriteStartElement("Settings");
                m_connection.Serialize(writer);
                m_history.Serialize(writer);
                m_keyBoard.Serialize(writer);
                writer.WriteEndElement();
            }
        }
    }
}
