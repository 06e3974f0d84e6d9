/*
 * Builds an on-screen remote keypad of 46 configurable fbutton keys, and also takes typed
 * characters, arrow and function keys, and mouse-wheel turns through the small textBox1. Every
 * input path ends in SendKeyText, which passes a '$NO_HIST$key NAME' command to the parent Form1
 * through EnterOtiText and, when a FormKeyRecorder is attached, appends a trimmed 'key NAME; Delay
 * 1; ' entry to it. Button labels and commands come from one of two fixed layouts or from XML, and
 * DeSerialize must read buttons in the same order Serialize writes them. SetParentForm must be
 * called before any key is sent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace SELLATIX
{
    public partial class FormRemoteKeyBoard : Form
    {
        /// <summary>
        /// Receives every command through EnterOtiText; SendKeyText dereferences it without a
        /// check, so SetParentForm has to run before the first key click, typed key or wheel turn.
        /// </summary>
        private Form1 m_pForm;
        /// <summary>
        /// Optional sink for recorded steps. SendKeyText skips recording when this is null, but the
        /// Ctrl and '-' shortcuts and the record toggle call it directly.
        /// </summary>
        private FormKeyRecorder m_pFormRecorder;
        /// <summary>
        /// Recording flag flipped by the "R" button (button2); it decides only whether the recorder
        /// window is shown or hidden, not whether SendKeyText records.
        /// </summary>
        private bool m_recordOn;
        /// <summary>
        /// Chooses which pair of wheel commands textBox1_MouseWheel sends; starts at Front to match
        /// the "Front" text that the designer gives button1.
        /// </summary>
        private RotCntrl m_rotCntrl=RotCntrl.Front;
        /// <summary>
        /// The buttons built here carry only designer placeholder text; their labels and command
        /// strings are set only by GoToDefaultKeysMR, GoToDefaultKeysSA or DeSerialize.
        /// </summary>
        public FormRemoteKeyBoard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Finishes setup that the designer does not wire: the mouse-wheel handler on textBox1 and
        /// hover hints for the rotary button and the keys.
        /// </summary>
        private void FormRemoteKeyBoard_Load(object sender, EventArgs e)
        {

            // Wheel events reach this handler only while textBox1 has focus, which is why
            // EndKeyClick returns focus there after each click.
            textBox1.MouseWheel += new MouseEventHandler(textBox1_MouseWheel);

                ToolTip rotaryToolTip = new ToolTip();
                rotaryToolTip.SetToolTip(button1, "Press to select rotary");

                // The hints show the keyboard shortcut handled by textBox1_KeyDown (F1 to F6) or
                // textBox1_TextChanged (the letters and '/') for each key. They are set once here
                // and are not changed when the layout is switched to SA, while the typed letters
                // still send the MR command names.
                ToolTip keyToolTip = new ToolTip();

                keyToolTip.SetToolTip(fbutton1, "F1");
                keyToolTip.SetToolTip(fbutton2, "F2");
                keyToolTip.SetToolTip(fbutton3, "F3");
                keyToolTip.SetToolTip(fbutton4, "F4");
                keyToolTip.SetToolTip(fbutton5, "F5");
                keyToolTip.SetToolTip(fbutton6, "F6");

                // In textBox1_TextChanged, 'b' sends BW_MIN and 'B' sends BW_PLUS, the same
                // commands the MR layout gives fbutton7 and fbutton8.
                keyToolTip.SetToolTip(fbutton7, "b");
                keyToolTip.SetToolTip(fbutton8, "B");

                keyToolTip.SetToolTip(fbutton9, "o");
                keyToolTip.SetToolTip(fbutton10, "O");

                keyToolTip.SetToolTip(fbutton11, "l");

                keyToolTip.SetToolTip(fbutton12, "a");

                keyToolTip.SetToolTip(fbutton13, "t");

                keyToolTip.SetToolTip(fbutton14, "/");

                keyToolTip.SetToolTip(fbutton15, "r");

                keyToolTip.SetToolTip(fbutton16, "s");

                keyToolTip.SetToolTip(fbutton17, "d");

                keyToolTip.SetToolTip(fbutton18, "c");


                // The uppercase H, K, M and G hints match only uppercase input: lowercase 'm' is
                // handled as MEM instead, and lowercase h, k and g send nothing.
                keyToolTip.SetToolTip(fbutton35, "H");

                keyToolTip.SetToolTip(fbutton36, "K");

                keyToolTip.SetToolTip(fbutton37, "M");

                keyToolTip.SetToolTip(fbutton38, "G");

                keyToolTip.SetToolTip(fbutton43, "m");

                keyToolTip.SetToolTip(fbutton44, "f");

                keyToolTip.SetToolTip(fbutton45, "e");
        }
        /// <summary>
        /// Stores the window that receives all commands; it must be set before any input reaches
        /// SendKeyText.
        /// </summary>
        public void SetParentForm(Form1 pForm)
        {
            m_pForm = pForm;
        }
        /// <summary>
        /// Attaches the recorder that SendKeyText, the Ctrl and '-' shortcuts, and the record
        /// toggle write to or show.
        /// </summary>
        public void SetKeyRecorderForm(FormKeyRecorder pForm)
        {
            m_pFormRecorder = pForm;
        }

        /// <summary>
        /// Loads the MR layout into all 46 buttons: each gets a display label and a command of the
        /// form '$NO_HIST$key NAME^'. For example, fbutton1 shows "F1" and sends "$NO_HIST$key
        /// F1^". DeSerialize calls this first so that saved data starts from these values.
        /// </summary>
        public void GoToDefaultKeysMR()
        {
            fbutton1.SetKeyText("F1");
            fbutton1.SetKeyValue("$NO_HIST$key F1^");
            fbutton2.SetKeyText("F2");
            fbutton2.SetKeyValue("$NO_HIST$key F2^");
            fbutton3.SetKeyText("F3");
            fbutton3.SetKeyValue("$NO_HIST$key F3^");
            fbutton4.SetKeyText("F4");
            fbutton4.SetKeyValue("$NO_HIST$key F4^");
            fbutton5.SetKeyText("F5");
            fbutton5.SetKeyValue("$NO_HIST$key F5^");
            fbutton6.SetKeyText("F6");
            fbutton6.SetKeyValue("$NO_HIST$key F6^");
            fbutton7.SetKeyText("BW-");
            fbutton7.SetKeyValue("$NO_HIST$key BW_MIN^");
            fbutton8.SetKeyText("BW+");
            fbutton8.SetKeyValue("$NO_HIST$key BW_PLUS^");
            fbutton9.SetKeyText("MOD-");
            fbutton9.SetKeyValue("$NO_HIST$key MOD_MIN^");
            fbutton10.SetKeyText("MOD+");
            fbutton10.SetKeyValue("$NO_HIST$key MOD_PLUS^");
            fbutton11.SetKeyText("LEVEL");
            fbutton11.SetKeyValue("$NO_HIST$key LEVEL^");
            fbutton12.SetKeyText("AFC");
            fbutton12.SetKeyValue("$NO_HIST$key AFC^");
            fbutton13.SetKeyText("ATT");
            fbutton13.SetKeyValue("$NO_HIST$key ATT^");
            fbutton14.SetKeyText("freq/ mem");
            fbutton14.SetKeyValue("$NO_HIST$key FREQ_MEM^");
            fbutton15.SetKeyText("RX");
            fbutton15.SetKeyValue("$NO_HIST$key RX^");
            fbutton16.SetKeyText("SCAN");
            fbutton16.SetKeyValue("$NO_HIST$key SCAN^");
            fbutton17.SetKeyText("DISP");
            fbutton17.SetKeyValue("$NO_HIST$key DISP^");
            fbutton18.SetKeyText("CONF");
            fbutton18.SetKeyValue("$NO_HIST$key CONF^");
            // fbutton19 is left blank in both layouts. Clicking it still calls SendKeyText with an
            // empty string, which goes to EnterOtiText unchanged and records "; Delay 1; ".
            fbutton19.SetKeyText("");
            fbutton19.SetKeyValue("");
            fbutton20.SetKeyText("1");
            fbutton20.SetKeyValue("$NO_HIST$key 1^");
            fbutton21.SetKeyText("2");
            fbutton21.SetKeyValue("$NO_HIST$key 2^");
            fbutton22.SetKeyText("3");
            fbutton22.SetKeyValue("$NO_HIST$key 3^");
            fbutton23.SetKeyText("4");
            fbutton23.SetKeyValue("$NO_HIST$key 4^");
            fbutton24.SetKeyText("5");
            fbutton24.SetKeyValue("$NO_HIST$key 5^");
            fbutton25.SetKeyText("6");
            fbutton25.SetKeyValue("$NO_HIST$key 6^");
            fbutton26.SetKeyText("7");
            fbutton26.SetKeyValue("$NO_HIST$key 7^");
            fbutton27.SetKeyText("8");
            fbutton27.SetKeyValue("$NO_HIST$key 8^");
            fbutton28.SetKeyText("9");
            fbutton28.SetKeyValue("$NO_HIST$key 9^");
            // Symbols are sent by name (MINUS, PERIOD) rather than as the character itself; the
            // digit keys send the digit as their name.
            fbutton29.SetKeyText("-");
            fbutton29.SetKeyValue("$NO_HIST$key MINUS^");
            fbutton30.SetKeyText("0");
            fbutton30.SetKeyValue("$NO_HIST$key 0^");
            fbutton31.SetKeyText(".");
            fbutton31.SetKeyValue("$NO_HIST$key PERIOD^");
            fbutton32.SetKeyText("BACK");
            fbutton32.SetKeyValue("$NO_HIST$key BACK^");
            fbutton33.SetKeyText("CANCEL");
            fbutton33.SetKeyValue("$NO_HIST$key CANCEL^");
            fbutton34.SetKeyText("ENTER");
            fbutton34.SetKeyValue("$NO_HIST$key ENTER^");
            fbutton35.SetKeyText("Hz");
            fbutton35.SetKeyValue("$NO_HIST$key HZ^");
            fbutton36.SetKeyText("KHz");
            fbutton36.SetKeyValue("$NO_HIST$key KHZ^");
            fbutton37.SetKeyText("MHz");
            fbutton37.SetKeyValue("$NO_HIST$key MHZ^");
            fbutton38.SetKeyText("GHz");
            fbutton38.SetKeyValue("$NO_HIST$key GHZ^");
            fbutton39.SetKeyText("^");
            fbutton39.SetKeyValue("$NO_HIST$key UP^");
            fbutton40.SetKeyText(">");
            fbutton40.SetKeyValue("$NO_HIST$key RIGHT^");
            fbutton41.SetKeyText("V");
            fbutton41.SetKeyValue("$NO_HIST$key DOWN^");
            fbutton42.SetKeyText("<");
            fbutton42.SetKeyValue("$NO_HIST$key LEFT^");
            fbutton43.SetKeyText("MEM");
            fbutton43.SetKeyValue("$NO_HIST$key MEM^");
            fbutton44.SetKeyText("FILE");
            fbutton44.SetKeyValue("$NO_HIST$key FILE^");
            fbutton45.SetKeyText("REC");
            fbutton45.SetKeyValue("$NO_HIST$key REC^");
            fbutton46.SetKeyText("LOCK");
            fbutton46.SetKeyValue("$NO_HIST$key LOCK^");
        }
        /// <summary>
        /// Loads the SA layout. It differs from MR only in fbutton7 to fbutton18 and fbutton43 to
        /// fbutton46; the F keys, digits, units, arrows, BACK, CANCEL and ENTER are the same. The
        /// menu handler resets the rotary selection to Front afterwards.
        /// </summary>
        public void GoToDefaultKeysSA()
        {
            fbutton1.SetKeyText("F1");
            fbutton1.SetKeyValue("$NO_HIST$key F1^");
            fbutton2.SetKeyText("F2");
            fbutton2.SetKeyValue("$NO_HIST$key F2^");
            fbutton3.SetKeyText("F3");
            fbutton3.SetKeyValue("$NO_HIST$key F3^");
            fbutton4.SetKeyText("F4");
            fbutton4.SetKeyValue("$NO_HIST$key F4^");
            fbutton5.SetKeyText("F5");
            fbutton5.SetKeyValue("$NO_HIST$key F5^");
            fbutton6.SetKeyText("F6");
            fbutton6.SetKeyValue("$NO_HIST$key F6^");
            fbutton7.SetKeyText("BW");
            fbutton7.SetKeyValue("$NO_HIST$key BW^");
            fbutton8.SetKeyText("SWP");
            fbutton8.SetKeyValue("$NO_HIST$key SWEEP^");
            fbutton9.SetKeyText("TRC");
            fbutton9.SetKeyValue("$NO_HIST$key TRACE^");
            fbutton10.SetKeyText("LIN");
            fbutton10.SetKeyValue("$NO_HIST$key LINES^");
            fbutton11.SetKeyText("MODE");
            fbutton11.SetKeyValue("$NO_HIST$key MODE^");
            fbutton12.SetKeyText("MEAS");
            fbutton12.SetKeyValue("$NO_HIST$key MEAS^");
            fbutton13.SetKeyText("MKR");
            fbutton13.SetKeyValue("$NO_HIST$key MARKER^");
            fbutton14.SetKeyText("MKR>");
            fbutton14.SetKeyValue("$NO_HIST$key MKR^");
            fbutton15.SetKeyText("FREQ");
            fbutton15.SetKeyValue("$NO_HIST$key FREQ^");
            fbutton16.SetKeyText("SPAN");
            fbutton16.SetKeyValue("$NO_HIST$key SPAN^");
            fbutton17.SetKeyText("AMPT");
            fbutton17.SetKeyValue("$NO_HIST$key AMPT^");
            fbutton18.SetKeyText("USER");
            fbutton18.SetKeyValue("$NO_HIST$key USER^");
            fbutton19.SetKeyText("");
            fbutton19.SetKeyValue("");
            fbutton20.SetKeyText("1");
            fbutton20.SetKeyValue("$NO_HIST$key 1^");
            fbutton21.SetKeyText("2");
            fbutton21.SetKeyValue("$NO_HIST$key 2^");
            fbutton22.SetKeyText("3");
            fbutton22.SetKeyValue("$NO_HIST$key 3^");
            fbutton23.SetKeyText("4");
            fbutton23.SetKeyValue("$NO_HIST$key 4^");
            fbutton24.SetKeyText("5");
            fbutton24.SetKeyValue("$NO_HIST$key 5^");
            fbutton25.SetKeyText("6");
            fbutton25.SetKeyValue("$NO_HIST$key 6^");
            fbutton26.SetKeyText("7");
            fbutton26.SetKeyValue("$NO_HIST$key 7^");
            fbutton27.SetKeyText("8");
            fbutton27.SetKeyValue("$NO_HIST$key 8^");
            fbutton28.SetKeyText("9");
            fbutton28.SetKeyValue("$NO_HIST$key 9^");
            fbutton29.SetKeyText("-");
            fbutton29.SetKeyValue("$NO_HIST$key MINUS^");
            fbutton30.SetKeyText("0");
            fbutton30.SetKeyValue("$NO_HIST$key 0^");
            fbutton31.SetKeyText(".");
            fbutton31.SetKeyValue("$NO_HIST$key PERIOD^");
            fbutton32.SetKeyText("BACK");
            fbutton32.SetKeyValue("$NO_HIST$key BACK^");
            fbutton33.SetKeyText("CANCEL");
            fbutton33.SetKeyValue("$NO_HIST$key CANCEL^");
            fbutton34.SetKeyText("ENTER");
            fbutton34.SetKeyValue("$NO_HIST$key ENTER^");
            fbutton35.SetKeyText("Hz");
            fbutton35.SetKeyValue("$NO_HIST$key HZ^");
            fbutton36.SetKeyText("KHz");
            fbutton36.SetKeyValue("$NO_HIST$key KHZ^");
            fbutton37.SetKeyText("MHz");
            fbutton37.SetKeyValue("$NO_HIST$key MHZ^");
            fbutton38.SetKeyText("GHz");
            fbutton38.SetKeyValue("$NO_HIST$key GHZ^");
            fbutton39.SetKeyText("^");
            fbutton39.SetKeyValue("$NO_HIST$key UP^");
            fbutton40.SetKeyText(">");
            fbutton40.SetKeyValue("$NO_HIST$key RIGHT^");
            fbutton41.SetKeyText("V");
            fbutton41.SetKeyValue("$NO_HIST$key DOWN^");
            fbutton42.SetKeyText("<");
            fbutton42.SetKeyValue("$NO_HIST$key LEFT^");
            // The label and the command name differ on some SA keys: SAV sends FILE, SET sends
            // SETUP and REC sends CAPTURE, so the command, not the label, decides what the
            // receiver gets.
            fbutton43.SetKeyText("SAV");
            fbutton43.SetKeyValue("$NO_HIST$key FILE^");
            fbutton44.SetKeyText("SET");
            fbutton44.SetKeyValue("$NO_HIST$key SETUP^");
            fbutton45.SetKeyText("REC");
            fbutton45.SetKeyValue("$NO_HIST$key CAPTURE^");
            fbutton46.SetKeyText("PRES");
            fbutton46.SetKeyValue("$NO_HIST$key PRESET^");
        }
        /// <summary>
        /// Each fbutton consumes its own part of the reader in turn, fbutton1 through fbutton46.
        /// This order has to stay in step with Serialize, or saved layouts load onto the wrong
        /// keys.
        /// </summary>
        public void DeSerialize(XmlReader reader)
        {
            // Go to default incase keyboard file is outdated
            GoToDefaultKeysMR();

            // The reader is shared and advanced by each call, so the position after fbutton1 is
            // where fbutton2 begins.
            fbutton1.DeSerialize(reader);
            fbutton2.DeSerialize(reader);
            fbutton3.DeSerialize(reader);
            fbutton4.DeSerialize(reader);
            fbutton5.DeSerialize(reader);
            fbutton6.DeSerialize(reader);

            fbutton7.DeSerialize(reader);
            fbutton8.DeSerialize(reader);
            fbutton9.DeSerialize(reader);
            fbutton10.DeSerialize(reader);
            fbutton11.DeSerialize(reader);
            fbutton12.DeSerialize(reader);
            fbutton13.DeSerialize(reader);
            fbutton14.DeSerialize(reader);
            fbutton15.DeSerialize(reader);
            fbutton16.DeSerialize(reader);
            fbutton17.DeSerialize(reader);
            fbutton18.DeSerialize(reader);
            fbutton19.DeSerialize(reader);

            fbutton20.DeSerialize(reader);
            fbutton21.DeSerialize(reader);
            fbutton22.DeSerialize(reader);
            fbutton23.DeSerialize(reader);
            fbutton24.DeSerialize(reader);
            fbutton25.DeSerialize(reader);
            fbutton26.DeSerialize(reader);
            fbutton27.DeSerialize(reader);
            fbutton28.DeSerialize(reader);
            fbutton29.DeSerialize(reader);
            fbutton30.DeSerialize(reader);
            fbutton31.DeSerialize(reader);
            fbutton32.DeSerialize(reader);
            fbutton33.DeSerialize(reader);
            fbutton34.DeSerialize(reader);
            fbutton35.DeSerialize(reader);
            fbutton36.DeSerialize(reader);
            fbutton37.DeSerialize(reader);
            fbutton38.DeSerialize(reader);
            fbutton39.DeSerialize(reader);
            fbutton40.DeSerialize(reader);
            fbutton41.DeSerialize(reader);
            fbutton42.DeSerialize(reader);
            fbutton43.DeSerialize(reader);
            fbutton44.DeSerialize(reader);
            fbutton45.DeSerialize(reader);
            fbutton46.DeSerialize(reader);
        }
        /// <summary>
        /// Writes every button's saved state in fixed order fbutton1 to fbutton46. Adding, removing
        /// or reordering calls here requires the same change in DeSerialize.
        /// </summary>
        public void Serialize(XmlWriter writer)
        {
            fbutton1.Serialize(writer);
            fbutton2.Serialize(writer);
            fbutton3.Serialize(writer);
            fbutton4.Serialize(writer);
            fbutton5.Serialize(writer);
            fbutton6.Serialize(writer);

            fbutton7.Serialize(writer);
            fbutton8.Serialize(writer);
            fbutton9.Serialize(writer);
            fbutton10.Serialize(writer);
            fbutton11.Serialize(writer);
            fbutton12.Serialize(writer);
            fbutton13.Serialize(writer);
            fbutton14.Serialize(writer);
            fbutton15.Serialize(writer);
            fbutton16.Serialize(writer);
            fbutton17.Serialize(writer);
            fbutton18.Serialize(writer);
            fbutton19.Serialize(writer);

            fbutton20.Serialize(writer);
            fbutton21.Serialize(writer);
            fbutton22.Serialize(writer);
            fbutton23.Serialize(writer);
            fbutton24.Serialize(writer);
            fbutton25.Serialize(writer);
            fbutton26.Serialize(writer);
            fbutton27.Serialize(writer);
            fbutton28.Serialize(writer);
            fbutton29.Serialize(writer);
            fbutton30.Serialize(writer);
            fbutton31.Serialize(writer);
            fbutton32.Serialize(writer);
            fbutton33.Serialize(writer);
            fbutton34.Serialize(writer);
            fbutton35.Serialize(writer);
            fbutton36.Serialize(writer);
            fbutton37.Serialize(writer);
            fbutton38.Serialize(writer);
            fbutton39.Serialize(writer);
            fbutton40.Serialize(writer);
            fbutton41.Serialize(writer);
            fbutton42.Serialize(writer);
            fbutton43.Serialize(writer);
            fbutton44.Serialize(writer);
            fbutton45.Serialize(writer);
            fbutton46.Serialize(writer);
        }

        /// <summary>
        /// Cancelling the close and hiding the window keeps this instance alive, so its layout,
        /// rotary choice and recording state are still there when it is shown again.
        /// </summary>
        private void FormRemoteKeyBoard_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true; // Don't close
            this.Hide();
        }

        /// <summary>
        /// Sends one key command and records a shortened copy of it. The full string, including its
        /// '$NO_HIST$' prefix, goes to EnterOtiText first. The recorded copy keeps only what
        /// follows the last '$', is cut at the first newline, and has "; Delay 1; " appended.
        /// </summary>
        private void SendKeyText(string text)
        {
            int index = 1;

            // The parent receives the text before any trimming, so it sees the prefix and any
            // trailing '^' or newline exactly as passed in.
            m_pForm.EnterOtiText(text, false);

            // remove everything up to the last '$' character
            index = text.IndexOf('$');
            // Each pass drops everything up to and including the first '$' left in the string. For
            // "$NO_HIST$key F1^", the first pass leaves "NO_HIST$key F1^" and the second leaves
            // "key F1^"; the loop stops when no '$' remains.
            while (index != -1)
            {
                text = text.Remove(0, index + 1);
                index = text.IndexOf('$');
            }

            // remove the newline and what follows it
            index = text.IndexOf('\n');
            // Keyboard and wheel commands end in '\n', so "key UP\n" becomes "key UP". Button
            // commands end in '^' and have no newline, so they keep it: fbutton1 records "key F1^;
            // Delay 1; ".
            if (index != -1)
                text = text.Remove(index, text.Length - index);

            // Each recorded step ends with this fixed delay marker. With an attached recorder, one
            // wheel turn of more than 150 delta units adds three such steps.
            text += "; Delay 1; ";

            // Recording happens whenever a recorder is attached, even while its window is hidden
            // with m_recordOn false.
            if (m_pFormRecorder != null)
                m_pFormRecorder.AddText(text);
        }
        /// <summary>
        /// Every fbuttonN_Click follows the same pattern: it reads that button's current command,
        /// which depends on the loaded layout or XML, sends it, and then returns focus to textBox1.
        /// </summary>
        private void fbutton1_Click(object sender, EventArgs e)
        {
            // GetKeyValue returns the value last given by SetKeyValue or DeSerialize; with the MR
            // layout this is "$NO_HIST$key F1^".
            string text = fbutton1.GetKeyValue();
            SendKeyText(text);
            // Without this step the clicked button would keep focus, and later typing, arrow keys
            // and wheel turns would not reach textBox1's handlers.
            EndKeyClick();
        }

        private void fbutton2_Click(object sender, EventArgs e)
        {
            string text = fbutton2.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton3_Click(object sender, EventArgs e)
        {
            string text = fbutton3.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton4_Click(object sender, EventArgs e)
        {
            string text = fbutton4.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton5_Click(object sender, EventArgs e)
        {
            string text = fbutton5.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton6_Click(object sender, EventArgs e)
        {
            string text = fbutton6.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton7_Click(object sender, EventArgs e)
        {
            string text = fbutton7.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton8_Click(object sender, EventArgs e)
        {
            string text = fbutton8.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton9_Click(object sender, EventArgs e)
        {
            string text = fbutton9.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton10_Click(object sender, EventArgs e)
        {
            string text = fbutton10.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton11_Click(object sender, EventArgs e)
        {
            string text = fbutton11.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton12_Click(object sender, EventArgs e)
        {
            string text = fbutton12.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton13_Click(object sender, EventArgs e)
        {
            string text = fbutton13.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton14_Click(object sender, EventArgs e)
        {
            string text = fbutton14.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton15_Click(object sender, EventArgs e)
        {
            string text = fbutton15.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton16_Click(object sender, EventArgs e)
        {
            string text = fbutton16.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton17_Click(object sender, EventArgs e)
        {
            string text = fbutton17.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton18_Click(object sender, EventArgs e)
        {
            string text = fbutton18.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        /// <summary>
        /// With either built-in layout this button's value is empty, so a click sends an empty
        /// string on to the parent and records only the delay marker.
        /// </summary>
        private void fbutton19_Click(object sender, EventArgs e)
        {
            string text = fbutton19.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton20_Click(object sender, EventArgs e)
        {
            string text = fbutton20.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton21_Click(object sender, EventArgs e)
        {
            string text = fbutton21.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton22_Click(object sender, EventArgs e)
        {
            string text = fbutton22.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton23_Click(object sender, EventArgs e)
        {
            string text = fbutton23.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton24_Click(object sender, EventArgs e)
        {
            string text = fbutton24.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton25_Click(object sender, EventArgs e)
        {
            string text = fbutton25.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton26_Click(object sender, EventArgs e)
        {
            string text = fbutton26.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton27_Click(object sender, EventArgs e)
        {
            string text = fbutton27.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton28_Click(object sender, EventArgs e)
        {
            string text = fbutton28.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton29_Click(object sender, EventArgs e)
        {
            string text = fbutton29.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton30_Click(object sender, EventArgs e)
        {
            string text = fbutton30.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton31_Click(object sender, EventArgs e)
        {
            string text = fbutton31.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton32_Click(object sender, EventArgs e)
        {
            string text = fbutton32.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton33_Click(object sender, EventArgs e)
        {
            string text = fbutton33.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton34_Click(object sender, EventArgs e)
        {
            string text = fbutton34.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton35_Click(object sender, EventArgs e)
        {
            string text = fbutton35.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton36_Click(object sender, EventArgs e)
        {
            string text = fbutton36.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton37_Click(object sender, EventArgs e)
        {
            string text = fbutton37.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton38_Click(object sender, EventArgs e)
        {
            string text = fbutton38.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton39_Click(object sender, EventArgs e)
        {
            string text = fbutton39.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton40_Click(object sender, EventArgs e)
        {
            string text = fbutton40.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton41_Click(object sender, EventArgs e)
        {
            string text = fbutton41.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton42_Click(object sender, EventArgs e)
        {
            string text = fbutton42.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton43_Click(object sender, EventArgs e)
        {
            string text = fbutton43.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton44_Click(object sender, EventArgs e)
        {
            string text = fbutton44.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton45_Click(object sender, EventArgs e)
        {
            string text = fbutton45.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        private void fbutton46_Click(object sender, EventArgs e)
        {
            string text = fbutton46.GetKeyValue();
            SendKeyText(text);
            EndKeyClick();
        }

        /// <summary>
        /// Puts keyboard focus on textBox1, the control that turns typed keys and wheel movement
        /// into commands.
        /// </summary>
        public void KbFocus()
        {
            textBox1.Focus();
        }
        /// <summary>
        /// Runs after each key button or the rotary button has been handled, so that input goes
        /// back to the hidden-in-plain-sight textBox1.
        /// </summary>
        private void EndKeyClick()
        {
            KbFocus();
        }

        /// <summary>
        /// Handles keys that produce no character: arrows, F1 to F6, Escape, Backspace, Enter and
        /// keypad Decimal. Each is sent as '$NO_HIST$key NAME\n'. Printable characters are left to
        /// textBox1_TextChanged.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes the modifier flags, so Shift+Up or Ctrl+F1 match no case here and
            // send nothing.
            Keys key = e.KeyData;
            string pString = "";

            switch (key)
            {
                case Keys.Up:
                    pString = "UP";
                    break;
                case Keys.Down:
                    pString = "DOWN";
                    break;
                case Keys.Right:
                    pString = "RIGHT";
                    break;
                case Keys.Left:
                    pString = "LEFT";
                    break;
                case Keys.F1:
                    pString = "F1";
                    break;
                case Keys.F2:
                    pString = "F2";
                    break;
                case Keys.F3:
                    pString = "F3";
                    break;
                case Keys.F4:
                    pString = "F4";
                    break;
                case Keys.F5:
                    pString = "F5";
                    break;
                case Keys.F6:
                    pString = "F6";
                    break;
                // Escape is mapped to the CANCEL command name.
                case Keys.Escape:
                    pString = "CANCEL";
                    break;
                case Keys.Back:
                    pString = "BACK";
                    break;
                // Enter sends ENTER here, and the newline then typed into the multiline box
                // reaches textBox1_TextChanged. There its first character matches no case, so the
                // box is just cleared.
                case Keys.Enter:
                    pString = "ENTER";
                    break;
                case Keys.Decimal:
                    pString = "PERIOD";
                    break;
                // Pressing Ctrl on its own gives exactly this KeyData; it adds a line break to the
                // recorder and sends no command.
                case Keys.ControlKey | Keys.Control:
                    m_pFormRecorder.AddText("\n");
                    break;
                default:
                    break;
            }

            // Keys not listed leave pString empty, so nothing is sent.
            if (pString.Length != 0)
            {
                string s = "$NO_HIST$key " + pString + "\n";
                SendKeyText(s);
            }
        }

        /// <summary>
        /// Turns the first character typed into textBox1 into a command, then empties the box.
        /// Clearing the box raises this event again with empty text, which returns at the
        /// empty-text check. Only the first character is read, so pasted text yields at most one
        /// command.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            textBox1.Focus();
            if (textBox1.Text == "")
                return;
            string pString = "";
            // Some letters are case-sensitive (b/B, o/O, m versus M, uppercase-only G, K, H),
            // while others accept either case.
            switch (textBox1.Text[0])
            {
                case 'b':
                    pString = "BW_MIN";
                    break;
                case 'B':
                    pString = "BW_PLUS";
                    break;
                case 'o':
                    pString = "MOD_MIN";
                    break;
                case 'O':
                    pString = "MOD_PLUS";
                    break;
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                    // Digits are sent under their own character, so typing '7' sends "$NO_HIST$key
                    // 7\n", the same name fbutton26 uses.
                    pString = textBox1.Text[0].ToString();
                    break;
                case 'r':
                case 'R':
                    pString = "RX";
                    break;
                case 's':
                case 'S':
                    pString = "SCAN";
                    break;
                case 'd':
                case 'D':
                    pString = "DISP";
                    break;
                case 'c':
                case 'C':
                    pString = "CONF";
                    break;
                case 't':
                case 'T':
                    pString = "ATT";
                    break;
                case 'l':
                case 'L':
                    pString = "LEVEL";
                    break;
                case 'a':
                case 'A':
                    pString = "AFC";
                    break;
                case 'm':
                    pString = "MEM";
                    break;
                case 'f':
                case 'F':
                    pString = "FILE";
                    break;
                case 'e':
                case 'E':
                    pString = "REC";
                    break;
                case '/':
                    pString = "FREQ_MEM";
                    break;
                case 'G':
                    pString = "GHZ";
                    break;
                case 'M':
                    pString = "MHZ";
                    break;
                case 'K':
                    pString = "KHZ";
                    break;
                case 'H':
                    pString = "HZ";
                    break;
                // '-' adds a line break to the recorder instead of sending MINUS; the MINUS
                // command is only available from fbutton29.
                case '-':
                    m_pFormRecorder.AddText("\n");
                    break;
                default:
                    break;
            }


            // Clearing the box here keeps it at most one character long, so the next character
            // typed is again read as Text[0].
            textBox1.Text = "";

            if (pString.Length != 0)
            {
                string s = "$NO_HIST$key " + pString + "\n";
                SendKeyText(s);
            }
        }
        /// <summary>
        /// Turns wheel movement over textBox1 into rotary commands for the control chosen by
        /// m_rotCntrl. A positive Delta picks the LEFT command and any other Delta, including zero,
        /// picks the RIGHT one. A movement of more than 150 delta units is sent three times.
        /// </summary>
        private void textBox1_MouseWheel(object sender, MouseEventArgs e)
        {
            string pString="";
            int count=0;
            int loops=0;

            // Front sends the SLOW pair, while Top sends the FAST pair; Vol and Mst have their own
            // commands.
            if (m_rotCntrl == RotCntrl.Front)
            {
                if (e.Delta > 0)
                {
                    pString = "ROT_LEFT_SLOW";
                }
                else
                {
                    pString = "ROT_RIGHT_SLOW";
                }
            }
            else if (m_rotCntrl == RotCntrl.Vol)
            {
                if (e.Delta > 0)
                {
                    pString = "TOP_VOL_LEFT";
                }
                else
                {
                    pString = "TOP_VOL_RIGHT";
                }
            }
            else if (m_rotCntrl == RotCntrl.Mst)
            {
                if (e.Delta > 0)
                {
                    pString = "TOP_MST_LEFT";
                }
                else
                {
                    pString = "TOP_MST_RIGHT";
                }
            }
            else if (m_rotCntrl == RotCntrl.Top)
            {
                if (e.Delta > 0)
                {
                    pString = "TOP_WHEEL_LEFT_FAST";
                }
                else
                {
                    pString = "TOP_WHEEL_RIGHT_FAST";
                }
            }

            // count is the magnitude of Delta. For example, Delta -120 gives count 120 and one
            // ROT_RIGHT_SLOW on Front, and Delta 240 gives count 240 and three sends.
            count = e.Delta;
            if (e.Delta < 0)
                count = -e.Delta;

            loops = 1;
            if (count > 150)
                loops = 3;
            // The post-decrement runs the body exactly loops times: 3 becomes 2, 1, 0 with a send
            // on each pass, then stops.
            while (loops-- > 0)
                SendKeyText("$NO_HIST$key " + pString + "\n");
        }
        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Stores the selection and shows it on button1. Only Front, Mst, Top and Vol have a label,
        /// so another value would leave the previous text in place.
        /// </summary>
        private void SetupRotaryControl(RotCntrl cntrl)
        {
            m_rotCntrl = cntrl;
            if (m_rotCntrl == RotCntrl.Front)
            {
                button1.Text = "Front";
            }
            if (m_rotCntrl == RotCntrl.Mst)
            {
                button1.Text = "Mst";
            }
            if (m_rotCntrl == RotCntrl.Top)
            {
                button1.Text = "Top";
            }
            if (m_rotCntrl == RotCntrl.Vol)
            {
                button1.Text = "Vol";
            }
        }
        /// <summary>
        /// Advances to the next RotCntrl value and wraps to Front when it reaches Last. The cycle
        /// follows the enum's declaration order, and Last must stay after the selectable values.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            RotCntrl cntrl = m_rotCntrl;
            cntrl++;

            if (cntrl == RotCntrl.Last)
                cntrl = RotCntrl.Front;
            SetupRotaryControl(cntrl);
            // Returns focus to textBox1 so the next wheel turn uses the newly chosen control.
            EndKeyClick();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Loads the MR layout and puts the wheel back on the Front control.
        /// </summary>
        private void setMRKeyboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GoToDefaultKeysMR();
            SetupRotaryControl(RotCntrl.Front);
        }

        /// <summary>
        /// Loads the SA layout and puts the wheel back on the Front control; the key hints still
        /// describe the MR shortcuts.
        /// </summary>
        private void setSAKeyboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GoToDefaultKeysSA();
            SetupRotaryControl(RotCntrl.Front);
        }

        /// <summary>
        /// The "R" button toggles recording. Turning it on resets the recorder text with InitText
        /// and shows the recorder window; turning it off only hides the window. SendKeyText keeps
        /// appending steps either way as long as a recorder is attached.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            // record funtion
            m_recordOn = !m_recordOn;
            if (m_recordOn)
            {
                // InitText runs before Show, so each new recording session opens with the text
                // already reset.
                m_pFormRecorder.InitText();
                m_pFormRecorder.Show();
            }
            else
            {
                m_pFormRecorder.Hide();
            }
        }
    }
}
