/*
 * Drives the remote keyboard window by reaching into the main window's private fields and
 * handlers. It then checks what reached the recorder's text box and, in one test, the loopback
 * controller. NUnit runs the base SetUp first, so the main window exists before OpenKeyBoard opens
 * the keyboard and turns recording on. Every assertion on Recorded() therefore counts only keys
 * pressed after that. Keys are found by field name, so renaming a designer field breaks a test at
 * run time rather than at compile time.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;
using sellatixButton;

namespace SELLATIX.Tests
{
    /// <summary>
    /// The keyboard as the main window's "Keyboard" button opens it, with recording on, so that
    /// the recorder shows each key that went through the main window.
    /// </summary>
    [TestFixture]
    public class FormRemoteKeyBoardTests : TestBase
    {
        /// <summary>
        /// Read from the main window's fields rather than created here, so the closing test can
        /// check that the same instances survive a close and reopen.
        /// </summary>
        private FormRemoteKeyBoard keyBoard;
        private FormKeyRecorder recorder;

        [SetUp]
        public void OpenKeyBoard()
        {
            keyBoard = Control<FormRemoteKeyBoard>("m_keyBoard");
            recorder = Control<FormKeyRecorder>("m_keyRecorder");
            Control<Button>("buttonKeyboard").PerformClick();
            // button2 toggles the recorder. Pressing it once here makes it visible, as the
            // record-button test confirms by toggling it off and on again.
            Key<Button>("button2").PerformClick();
        }

        /// <summary>
        /// Looks up a private field of the keyboard window by name. T must match the stored
        /// object's type or the cast throws.
        /// </summary>
        private T Key<T>(string name)
        {
            return Get<T>(keyBoard, name);
        }

        /// <summary>
        /// Each sent key shows up here as the command followed by Delay 1 and a separator, for
        /// example key F1^; Delay 1; .
        /// </summary>
        private string Recorded()
        {
            return Get<TextBox>(recorder, "textBox1").Text;
        }

        [Test]
        public void KeyClickSendsItsValueAndIsRecorded()
        {
            // Connecting first lets the key's text reach the loopback reader. Without a connection
            // the key is only reported as not connected, as the next test checks.
            ConnectToController();
            Key<fbutton>("fbutton1").PerformClick();
            Assert.AreEqual("key F1^", controllerReader.ReadLine());
            Assert.AreEqual("key F1^; Delay 1; ", Recorded());
            Assert.AreEqual("ENTER", Key<fbutton>("fbutton34").Text);
        }

        [Test]
        public void TypedShortcutsSendKeyCommands()
        {
            // The shortcut text / is expected to send FREQ_MEM and be cleared. F3 then goes
            // through the KeyDown handler, and the final z leaves the box empty without adding to
            // the recording.
            Key<TextBox>("textBox1").Text = "/";
            Call(keyBoard, "textBox1_KeyDown", Key<TextBox>("textBox1"), new KeyEventArgs(Keys.F3));
            Key<TextBox>("textBox1").Text = "z";
            Assert.AreEqual("key FREQ_MEM; Delay 1; key F3; Delay 1; ", Recorded());
            Assert.AreEqual("", Key<TextBox>("textBox1").Text);
            StringAssert.Contains("Not connected: key FREQ_MEM", Control<TextBox>("textBoxOutput").Text);
        }

        [Test]
        public void MouseWheelSendsSelectedRotaryOncePerNotchOrThriceWhenFast()
        {
            TextBox box = Key<TextBox>("textBox1");
            // Delta 120 is one notch up, giving one slow left turn. Delta -240 is two notches
            // down, yet it is expected as three right turns, the fast case in the test name.
            Call(box, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Call(box, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -240));
            // Stepping the rotary selector changes which command the wheel sends; after one step,
            // one notch up sends TOP_MST_LEFT.
            Key<Button>("button1").PerformClick();
            Call(box, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Assert.AreEqual("key ROT_LEFT_SLOW; Delay 1; " +
                            "key ROT_RIGHT_SLOW; Delay 1; key ROT_RIGHT_SLOW; Delay 1; key ROT_RIGHT_SLOW; Delay 1; " +
                            "key TOP_MST_LEFT; Delay 1; ", Recorded());
        }

        [Test]
        public void RotaryButtonStepsAndWraps()
        {
            Button rotary = Key<Button>("button1");
            // The expected order is fixed, so adding a rotary name would shift every label after
            // the one inserted.
            foreach (string name in new string[] { "Mst", "Top", "Vol", "Front" })
            {
                rotary.PerformClick();
                Assert.AreEqual(name, rotary.Text);
            }
        }

        [Test]
        public void SetupMenuSwitchesLayouts()
        {
            // Clicking the split button is expected to open its context menu; its items are then
            // clicked directly.
            Key<SplitButton>("SetupButton").PerformClick();
            Assert.IsTrue(Key<ContextMenuStrip>("contextMenuStrip1").Visible);
            Key<ToolStripMenuItem>("setSAKeyboardToolStripMenuItem").PerformClick();
            Assert.AreEqual("PRES", Key<fbutton>("fbutton46").Text);
            // GetKeyValue returns the raw command, including the $NO_HIST$ prefix that the PRES
            // label does not show.
            Assert.AreEqual("$NO_HIST$key PRESET^", Key<fbutton>("fbutton46").GetKeyValue());
            Key<ToolStripMenuItem>("setMRKeyboardToolStripMenuItem").PerformClick();
            Assert.AreEqual("LOCK", Key<fbutton>("fbutton46").Text);
        }

        [Test]
        public void RecordButtonShowsEmptiedRecorderAndHidesIt()
        {
            Key<fbutton>("fbutton2").PerformClick();
            // The Control key and the text - are expected to add two newlines to the recording
            // rather than key commands.
            Call(keyBoard, "textBox1_KeyDown", Key<TextBox>("textBox1"), new KeyEventArgs(Keys.ControlKey | Keys.Control));
            Key<TextBox>("textBox1").Text = "-";
            Assert.AreEqual("key F2^; Delay 1; \n\n", Recorded());

            // Toggling off hides the recorder. Toggling on shows it again with an empty box, so
            // each new recording starts blank.
            Key<Button>("button2").PerformClick();
            Assert.IsFalse(recorder.Visible);
            Key<Button>("button2").PerformClick();
            Assert.IsTrue(recorder.Visible);
            Assert.AreEqual("", Recorded());
        }

        [Test]
        public void ClosedWindowsHideAndOpenAgain()
        {
            // Close is expected to hide both windows rather than dispose them, so these same field
            // values stay usable afterwards.
            keyBoard.Close();
            recorder.Close();
            Assert.IsFalse(keyBoard.Visible || recorder.Visible);
            Assert.IsFalse(keyBoard.IsDisposed || recorder.IsDisposed);

            Control<Button>("buttonKeyboard").PerformClick();
            // Two clicks follow, matching the record-button test, where the first click after
            // SetUp hides the recorder and the second shows it.
            Key<Button>("button2").PerformClick();
            Key<Button>("button2").PerformClick();
            Assert.IsTrue(keyBoard.Visible && recorder.Visible);
        }
    }
}
