/*
 * Checks the connection object the main window holds: sending over a live loopback link, noticing
 * when the far end closes, and writing its settings to XML and reading them back.
 */
using System.IO;
using System.Xml;
using System.Windows.Forms;
using NUnit.Framework;

namespace SELLATIX.Tests
{
    [TestFixture]
    public class cconnectionTests : TestBase
    {
        [Test]
        public void ControllerClosingTheLinkIsReportedAsDisconnect()
        {
            ConnectToController();
            cconnection connection = Control<cconnection>("m_connection");
            // é is expected to arrive as ?, showing the text is encoded so that non-ASCII
            // characters are replaced. The trailing newline ends the line that ReadLine waits for.
            connection.Transmit("caf\u00e9\n");
            Assert.AreEqual("caf?", controllerReader.ReadLine());

            // Closing the accepted socket is the only trigger here. Pump then waits for the form
            // to relabel the button.
            controller.Close();
            Assert.IsTrue(Pump(() => Control<Button>("buttonConnect").Text == "Connect"));
            Assert.IsFalse(connection.IsConnected());
        }

        [Test]
        public void SettingsElementRoundTrips()
        {
            int assertPort = FreeUdpPort();
            cconnection saved = new cconnection();
            saved.SetHostAddress("127.0.0.1");
            saved.SetHostPort(6002);
            saved.SetMacAddress("00-11-22-33-44-55");
            saved.SetAssertPort(assertPort);
            saved.SetAssertView(true);
            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text))
            {
                writer.WriteStartElement("Settings");
                saved.Serialize(writer);
                writer.WriteEndElement();
            }
            // Changing the source after writing shows that the values checked below come from the
            // XML, not from the saved object.
            saved.SetAssertView(false);

            cconnection read = new cconnection();
            read.DeSerialize(XmlReader.Create(new StringReader(text.ToString())));
            Assert.AreEqual("127.0.0.1", read.GetHostAddress());
            Assert.AreEqual(6002, read.GetHostPort());
            Assert.AreEqual("00-11-22-33-44-55", read.GetformattedMacAddress());
            Assert.AreEqual(assertPort, read.GetAssertPort());
            Assert.IsTrue(read.GetAssertView());
            read.SetAssertView(false);

            // A file without the element leaves the settings as they were.
            read.DeSerialize(XmlReader.Create(new StringReader("<Settings><Lan2 HostPort=\"1\" /></Settings>")));
            // HostPort=1 sits on Lan2, a different element, so it is ignored and 6002 remains.
            Assert.AreEqual(6002, read.GetHostPort());
        }
    }
}
