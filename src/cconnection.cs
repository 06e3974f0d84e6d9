/*
 * Manages one link to the controller. It holds the host, port, MAC and assertion settings, saves
 * and loads them as one XML element, and runs an asynchronous TCP client plus a background UDP
 * listener. Connect starts a connect; when it completes, OnConnect notifies the form and starts a
 * receive loop in which WaitForData and OnDataReceived alternate, each decoded reply being
 * marshalled to the form with BeginInvoke. Transmit sends ASCII commands on the same socket.
 * SetCallOnData must name the form before a connect completes. The socket, receive buffer and
 * receiver run flag are shared by the UI thread, pool callbacks and the listener thread.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Threading;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.InteropServices;

namespace SELLATIX
{
    public class cconnection
    {
        // Async methods declarations
        IAsyncResult m_asynResultConnect;
        /// <summary>
        /// Created on the first Connect and reused after that; a caller that sets it beforehand
        /// replaces OnConnect as the completion handler.
        /// </summary>
        public AsyncCallback pConnectCallBack;
        IAsyncResult m_asynResult;
        /// <summary>
        /// Created on the first WaitForData and reused for every later receive; setting it
        /// beforehand replaces OnDataReceived.
        /// </summary>
        public AsyncCallback pfnCallBack;

        /// <summary>
        /// Only tested for null before notifying. The form's own methods are what get invoked, so
        /// setting this acts as the switch for data and assertion delivery.
        /// </summary>
        CallbackType m_OnDataCallback = null;
        Form1 m_OnDataCallbackForm = null;

        //////////////////////////////////////////////////////////////////////////
        // Network variables
        //////////////////////////////////////////////////////////////////////////
        private int m_activeAssertPort;
        /// <summary>
        /// These defaults serve the parameterless constructor and are what SetHostAddress compares
        /// against; Connect rebuilds the endpoint from the current values each time.
        /// </summary>
        private IPAddress m_hostAddress = IPAddress.Parse("172.17.75.1");
        private int m_hostPort = 5525;
        private IPEndPoint m_hostEndPoint;
        private Socket m_socket = null;
        /// <summary>
        /// A single receive delivers at most 1000 bytes, so a longer reply reaches the form in
        /// several pieces.
        /// </summary>
        private byte[] m_DataBuffer = new byte[1000];
        /// <summary>
        /// Kept from one receive to the next, so a character split across two receives is decoded
        /// whole.
        /// </summary>
        private Decoder m_decoder = Encoding.UTF8.GetDecoder();

        //////////////////////////////////////////////////////////////////////////
        // Assert variables
        //////////////////////////////////////////////////////////////////////////
        private bool m_assertView;
        /// <summary>
        /// The port the next receiver thread will bind; a running thread keeps its own copy in
        /// m_activeAssertPort, so changing this does not move it.
        /// </summary>
        private int m_assertPort = 9000;

        //////////////////////////////////////////////////////////////////////////
        // Xml data
        //////////////////////////////////////////////////////////////////////////
        private string m_name = "Lan1";
        //////////////////////////////////////////////////////////////////////////

        // Callback type
        public delegate void CallbackType(Form1 form, string str);

        // Mac Address
        private string m_macAddress;

        //////////////////////////////////////////////////////////////////////////
        public cconnection()
        {
            // No socket is created here, so IsConnected reports false, and Transmit or Disconnect
            // need Connect to run first.
            m_hostEndPoint = new IPEndPoint(m_hostAddress, m_hostPort);
            // Twelve characters, so GetformattedMacAddress works before any MAC has been set.
            m_macAddress = "ffffffffffff";
        }

        //////////////////////////////////////////////////////////////////////////
        public cconnection(string hostAddress, int port)
        {            
            // Connect always builds a new socket, so the one made here is replaced on the first
            // connect.
            m_socket = new Socket(AddressFamily.InterNetwork,
                                                    SocketType.Stream,
                                                    ProtocolType.Tcp);
            
            // Assertion view is still off in a new object, so the stop and restart inside
            // SetHostAddress do nothing here.
            SetHostAddress(hostAddress);
            SetHostPort(port);

            m_hostEndPoint = new IPEndPoint(m_hostAddress, m_hostPort);
        }        

        //////////////////////////////////////////////////////////////////////////
        public void SetHostAddress(string hostAddress)
        {
            // Compares text against the parsed address's canonical form; identical text skips
            // parsing and the receiver restart.
            if (!GetHostAddress().Equals(hostAddress))
            {
                // Since the assert may be changed we need to turn assert off
                bool assertView = GetAssertView();

                // The receiver is stopped before the address changes and then returned to its
                // previous on/off state. If Parse throws on bad text, the view stays off and the
                // address is unchanged.
                SetAssertView(false);

                m_hostAddress = IPAddress.Parse(hostAddress);

                SetAssertView(assertView);
            }
        }

        //////////////////////////////////////////////////////////////////////////
        public string GetHostAddress()
        {
            return m_hostAddress.ToString();
        }

        //////////////////////////////////////////////////////////////////////////
        public void SetHostPort(int port)
        {
            m_hostPort = port;
        }

        //////////////////////////////////////////////////////////////////////////
        public int GetHostPort()
        {
            return m_hostPort;
        }

        //////////////////////////////////////////////////////////////////////////
        public void SetAssertPort(int port)
        {
            m_assertPort = port;
        }

        //////////////////////////////////////////////////////////////////////////
        public int GetAssertPort()
        {
            return m_assertPort;
        }

        //////////////////////////////////////////////////////////////////////////
        public void SetMacAddress(string str)
        {
            // Strips dash and colon separators, so a MAC written as six colon- or dash-separated
            // pairs becomes twelve characters.
            str = str.Replace("-", "");
            str = str.Replace(":", "");

            m_macAddress = str;
        }

        //////////////////////////////////////////////////////////////////////////
        public string GetMacAddress()
        {
            return m_macAddress;
        } 

        //////////////////////////////////////////////////////////////////////////
        public string GetformattedMacAddress()
        {
            // Needs at least twelve characters: it rejoins six two-character pairs with dashes,
            // drops anything past the twelfth character, and throws ArgumentOutOfRangeException on
            // a shorter string.
            string macAddress = m_macAddress.Substring(0, 2) + "-";
            macAddress += m_macAddress.Substring(2, 2) + "-";
            macAddress += m_macAddress.Substring(4, 2) + "-";
            macAddress += m_macAddress.Substring(6, 2) + "-";
            macAddress += m_macAddress.Substring(8, 2) + "-";
            macAddress += m_macAddress.Substring(10, 2);

            return macAddress;
        }

        //////////////////////////////////////////////////////////////////////////
        public void SetAssertView(bool assertView)
        {
            // The flag is stored before the receiver starts or stops, so GetAssertView already
            // reports the new state while that happens.
            m_assertView = assertView;

            if (m_assertView)
            {
                InitAssertReceiver();
            }
            else
            {
                CloseAssertReceiver();
            }
        }

        //////////////////////////////////////////////////////////////////////////
        public bool GetAssertView()
        {
            return m_assertView;
        }

        //////////////////////////////////////////////////////////////////////////
        public void Serialize(XmlWriter writer)
        {
            // Writes one element named by m_name with five attributes. AssertView is written
            // through bool.ToString, which gives "True" or "False" and matches what DeSerialize
            // tests for.
            writer.WriteStartElement(m_name);
            writer.WriteAttributeString("HostAddress", GetHostAddress());
            writer.WriteAttributeString("HostPort", GetHostPort().ToString());
            writer.WriteAttributeString("HostMac", GetMacAddress());
            writer.WriteAttributeString("AssertPort", GetAssertPort().ToString());
            writer.WriteAttributeString("AssertView", GetAssertView().ToString());
            writer.WriteEndElement();
        }

        //////////////////////////////////////////////////////////////////////////
        public void DeSerialize(XmlReader reader)
        {
            // Skips forward to the next element named by m_name; if none is found, the reader is
            // not on it and nothing is changed.
            reader.ReadToFollowing(m_name);

            if (reader.LocalName == m_name)
            {
                reader.MoveToAttribute("HostAddress");
                // ReadAttributeValue returns false when the attribute has no value nodes to read;
                // each setting is then left as it was.
                if (reader.ReadAttributeValue())
                {
                    SetHostAddress(reader.ReadContentAsString());
                }

                reader.MoveToAttribute("HostPort");
                if (reader.ReadAttributeValue())
                {
                    SetHostPort(reader.ReadContentAsInt());
                }

                reader.MoveToAttribute("HostMac");
                if (reader.ReadAttributeValue())
                {
                    SetMacAddress(reader.ReadContentAsString());
                }


                reader.MoveToAttribute("AssertPort");
                if (reader.ReadAttributeValue())
                {
                    SetAssertPort(reader.ReadContentAsInt());
                }

                reader.MoveToAttribute("AssertView");
                if (reader.ReadAttributeValue())
                {
                    // Only the exact text "True" turns the view on, so any other spelling turns
                    // the receiver off.
                    SetAssertView(reader.ReadContentAsString().Equals("True"));
                }

                // InitAssertReceiver does nothing while a receiver is running. If the view was
                // already on, a newly read AssertPort only takes effect after the view is turned
                // off and on again.
                if (GetAssertView())
                {
                    InitAssertReceiver();
                }
            }
        }
                
        //////////////////////////////////////////////////////////////////////////
        /// Socket functions
        public bool
        //////////////////////////////////////////////////////////////////////////
        Connect()
        {
            // A fresh socket each time, with the endpoint rebuilt from the current address and
            // port, so settings changed since the last connect are used. The previous socket is
            // closed first, so an earlier attempt or link does not stay open beside the new one.
            if (m_socket != null)
            {
                m_socket.Close();
            }
            m_socket = new Socket(AddressFamily.InterNetwork,
                                         SocketType.Stream,
                                         ProtocolType.Tcp);
            m_hostEndPoint = new IPEndPoint(m_hostAddress, m_hostPort);

            //Asyn connect
            try
            {
                if(pConnectCallBack == null)
                {
                    pConnectCallBack = new AsyncCallback(OnConnect);
                }
                // The socket is passed as state so OnConnect works on this socket even if a later
                // Connect replaces m_socket. Exceptions from starting the connect are swallowed.
                m_asynResultConnect = m_socket.BeginConnect
                                                (m_hostEndPoint,
                                                pConnectCallBack,
                                                m_socket);
            }
            catch
            {
            }

            // Read right after BeginConnect, so this reports the socket state at that moment;
            // completion is reported through OnConnect and the form.
            return m_socket.Connected;
        }

        //////////////////////////////////////////////////////////////////////////
        public void OnConnect(IAsyncResult asyn)
        {
            // Runs on a pool thread when the connect attempt finishes.
            Socket mySocket = (Socket)asyn.AsyncState;            

            // A failed connect only closes its socket; nothing is reported or started, so the
            // form only learns of success.
            if (mySocket.Connected)
            {
               // Start order matters: the form is told of the connection before the first receive
               // is posted.
               mySocket.EndConnect(asyn);
               HandleConnect();
               WaitForData();
            }
            else
            {
                mySocket.Close();
            }
        }

        //////////////////////////////////////////////////////////////////////////
        public bool IsConnected()
        {
            bool isConnected = false;

            if (m_socket != null)
            {                
                isConnected =  m_socket.Connected;
            }        

            return isConnected;
        }
        //////////////////////////////////////////////////////////////////////////
        public void
        //////////////////////////////////////////////////////////////////////////
        Disconnect()
        {
            // Closing the socket also completes any pending receive, which then fails in
            // OnDataReceived and reports a disconnect again. The form can therefore get more than
            // one disconnect notification.
            m_socket.Close();
            HandleDisconnect();
        }


        //////////////////////////////////////////////////////////////////////////
        public Int32
        //////////////////////////////////////////////////////////////////////////
        Transmit(string str)
        {
            Byte[] sendBytes;
            char[] charData;
            Int32 retVal = 0;

            // Needs a socket from Connect; Send blocks until the data is handed to the socket and
            // returns the number of bytes sent.
            charData = str.ToCharArray();
            sendBytes = ConvertCharArrayToByteArray(charData);

            retVal = m_socket.Send( sendBytes );

            return retVal;
        }


        //////////////////////////////////////////////////////////////////////////
        private static
        //////////////////////////////////////////////////////////////////////////
        Byte[]
        ConvertCharArrayToByteArray(char[] charArrayToConvert)
        {
            // ASCIIEncoding replaces characters outside 0 to 127 with '?', so commands arrive as
            // seven-bit text.
            ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
            Byte[] byteArray = ascii.GetBytes(charArrayToConvert);

            return byteArray;
        }


        //////////////////////////////////////////////////////////////////////////
        public void 
        //////////////////////////////////////////////////////////////////////////
        OnDataReceived(IAsyncResult asyn)
        {
            int bytesRead = 0;
            

            try
            {
                // Runs on a pool thread; any exception, including a socket closed here, is treated
                // as a disconnect, and so is a receive of zero bytes: the controller closed the link.
                if (m_socket.Connected)
                {
                    //end receive...
                    bytesRead = m_socket.EndReceive(asyn);
                    if (bytesRead == 0)
                    {
                        Disconnect();
                        return;
                    }

                    // The string holds exactly the decoded characters; one extra element leaves
                    // room for a character completed from the previous receive. A '\0' that ends
                    // the reply is removed below.
                    char[] chars = new char[bytesRead + 1];
                    int charCount = m_decoder.GetChars(m_DataBuffer, 0, bytesRead, chars, 0);

                    String tempStr = new System.String(chars, 0, charCount);
                    if (tempStr.EndsWith("\0"))
                    {
                        tempStr = tempStr.Remove(tempStr.Length - 1);
                    }

                    // Empty results are not forwarded; BeginInvoke moves the call onto the form's
                    // UI thread with the text as argument.
                    if ((m_OnDataCallback != null) && (tempStr.Length != 0))
                    {
                        m_OnDataCallbackForm.BeginInvoke(new Form1.delegateRxText(m_OnDataCallbackForm.RxText), m_OnDataCallbackForm, tempStr);
                    }

                    //continue listening -_-
                    WaitForData();
                }
                else
                {
                    // A socket that is no longer connected ends the loop: no further receive is
                    // posted.
                    HandleDisconnect();
                }
            }
            catch (Exception)
            {
                HandleDisconnect();
            }
        }

        //////////////////////////////////////////////////////////////////////////
        public void
        //////////////////////////////////////////////////////////////////////////
        WaitForData()
        {
            // Only one receive is ever outstanding, since the next one is posted only after
            // OnDataReceived has finished with the shared buffer.
            if (pfnCallBack == null)
            {
                pfnCallBack = new AsyncCallback(OnDataReceived);
            }

            // If the socket is not connected, nothing is posted and the receive loop simply stops,
            // without a notification.
            if (m_socket.Connected)
            {
                try
                {
                    // Start listening to the data asynchronously
                    m_asynResult = m_socket.BeginReceive(m_DataBuffer,
                                        0, 
                                        m_DataBuffer.Length,
                                        SocketFlags.None,
                                        pfnCallBack,
                                        null );
                }
                catch
                {
                    // A failure to post the receive is reported to the form as a disconnect.
                    HandleDisconnect();
                }
            }
        }


        //////////////////////////////////////////////////////////////////////////
        void
        //////////////////////////////////////////////////////////////////////////
        HandleDisconnect()
        {
            // Both checks are needed because the notification goes through the form, and
            // SetCallOnData may not have been called.
            if ((m_OnDataCallback != null) && (m_OnDataCallbackForm != null))
            {
                m_OnDataCallbackForm.BeginInvoke(new Form1.delegateOnDisconnect(m_OnDataCallbackForm.OnDisconnect), m_OnDataCallbackForm);
            }
        }

        //////////////////////////////////////////////////////////////////////////
        void
       //////////////////////////////////////////////////////////////////////////
        HandleConnect()
        {
            // Has no null check, so SetCallOnData must have set the form before a connect
            // completes.
            m_OnDataCallbackForm.BeginInvoke(new Form1.delegateOnConnect(m_OnDataCallbackForm.OnConnect), m_OnDataCallbackForm);
        }

        //////////////////////////////////////////////////////////////////////////
        public void 
        //////////////////////////////////////////////////////////////////////////
        SetCallOnData(Form1 form, CallbackType p)
        {
            // The form receives connect, disconnect, data and assertion notifications, all through
            // its BeginInvoke.
            m_OnDataCallback = p;
            m_OnDataCallbackForm = form;
        }


        //////////////////////////////////////////////////////////////////////////
        public static string DoSocketGet(string server)
        {
            // Blocking static helper. It resolves the server name, connects once to a fixed
            // endpoint on the default host port and disconnects, then connects on port 80 to each
            // resolved address in turn and reads from the last socket until it returns zero bytes.
            // The bytes read are not kept; it returns a heading naming the server, or null if an
            // exception occurs first.
            Byte[] ReceiveBuffer = new Byte[256];
            string retVal = null;
            try
            {
                Socket s = null;
                IPEndPoint hostEP;
                IPAddress hostAdd = null;
                Int32 hostPort = 80;
                /*
            // Iterate through the Hostent.AddressList and assign
            // each address to this IPAddress array.
            //
            // Hostent.AddressList returns all the IP addresses that
            // the specified host machine uses.
            */
                IPHostEntry IPHost = Dns.GetHostEntry(server);
                // Every address the name resolves to; the loop below tries each of them.
                IPAddress[] addr = IPHost.AddressList;

                hostAdd = IPAddress.Parse("172.17.75.1");

                hostEP = new IPEndPoint(hostAdd, 5525);
                s = new Socket(AddressFamily.InterNetwork,
                                   SocketType.Stream,
                                   ProtocolType.Tcp);
                s.Connect(hostEP);                

                s.Disconnect(true);
                s.Close();

                // Each iteration replaces s, so the reads below use the socket for the last
                // address.
                for (int j = 0; j < addr.Length; j++)
                {
                    hostAdd = addr[j];
                    hostEP = new IPEndPoint(hostAdd, hostPort);

                    // The socket for the previous address is closed before it is replaced.
                    if (s != null)
                    {
                        s.Close();
                    }
                    s = new Socket(AddressFamily.InterNetwork,
                                   SocketType.Stream,
                                   ProtocolType.Tcp);
                    s.Connect(hostEP);
                    if (!s.Connected)
                    {
                        retVal = "Unable to connect to host";
                        s = null;
                        continue;
                    }
                }

                Int32 iRx = s.Receive(ReceiveBuffer, ReceiveBuffer.Length, 0);

                retVal = "Default HTML page on " +
                          server + ":\r\n";

                // Receive returns zero once the remote side closes, which ends the loop.
                while (iRx > 0)
                {
                    iRx = s.Receive(ReceiveBuffer,
                                             ReceiveBuffer.Length, 0);
                }
                s.Close();
            }
            //
            //Catch the exceptions raised while executing the steps
            // using TCP/IP services.
            //
            catch (SocketException se)
            {
                // Exceptions are only written to the console; the caller sees them through the
                // returned value.
                Console.WriteLine("SocketException caught!!!");
                Console.WriteLine("Source : " + se.Source);
                Console.WriteLine("Message : " + se.Message);
            }
            catch (ArgumentNullException ae)
            {
                Console.WriteLine("ArgumentNullException caught!!!");
                Console.WriteLine("Source : " + ae.Source);
                Console.WriteLine("Message : " + ae.Message);
            }
            catch (NullReferenceException ne)
            {
                Console.WriteLine("NullReferenceException caught!!!");
                Console.WriteLine("Source : " + ne.Source);
                Console.WriteLine("Message : " + ne.Message);
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception caught!!!");
                Console.WriteLine("Source : " + e.Source);
                Console.WriteLine("Message : " + e.Message);
            }
            catch
            {
                // Catches exceptions that do not derive from Exception, which the earlier clauses
                // cannot.
                Console.WriteLine("Unknown : ");
            }

            return retVal;
        }

        //////////////////////////////////////////////////////////////////////////
        // UDP
        bool                   m_assertReceiverRunFlag;
        Thread                  m_assertReceiverThread;

        //////////////////////////////////////////////////////////////////////////
        private void
        //////////////////////////////////////////////////////////////////////////
        InitAssertReceiver()
        {
            // The run flag keeps a second thread from starting while one is running, so repeated
            // calls are harmless.
            if (!m_assertReceiverRunFlag)
            {                
                m_assertReceiverRunFlag = true;
                // Records the port being bound so CloseAssertReceiver can wake this thread even if
                // m_assertPort changes later.
                m_activeAssertPort = m_assertPort;
                m_assertReceiverThread = new System.Threading.Thread(AssertReceiver);                
                // A background thread, so a receiver still blocked in Receive does not keep the
                // process alive at exit.
                m_assertReceiverThread.IsBackground = true;
                m_assertReceiverThread.Start();                                
            }
        }
        //////////////////////////////////////////////////////////////////////////
        private void
        //////////////////////////////////////////////////////////////////////////
        CloseAssertReceiver()
        {
            // Stopping takes three steps: clear the flag, send a one-byte datagram to the loopback
            // port so the blocked Receive returns, then wait for the thread to end.
            if (m_assertReceiverRunFlag)
            {
                IPEndPoint ep = new IPEndPoint(IPAddress.Loopback, m_activeAssertPort);
                byte[] bytes = new byte[5];
                System.Net.Sockets.UdpClient client = new System.Net.Sockets.UdpClient();
                bytes[0] = 0;
                // The flag must be cleared before the wake-up datagram goes out, so the receiver
                // sees it and drops that datagram instead of forwarding it.
                m_assertReceiverRunFlag = false;
                client.Send(bytes, 1, ep);
                // Polls every 50 ms on the calling thread, which may be the UI thread, until the
                // listener has closed its client.
                while (m_assertReceiverThread.IsAlive)
                {
                    Thread.Sleep(50);
                }
                client.Close();                                
            }
        }
        //////////////////////////////////////////////////////////////////////////
        private void
        //////////////////////////////////////////////////////////////////////////
        AssertReceiver()
        {
            // Receive overwrites ep with each sender's endpoint.
            IPEndPoint ep = new IPEndPoint(m_hostAddress, m_activeAssertPort);
            byte[] bytes;
            string assertStr;
            // Binds the recorded port on all local addresses, so datagrams from any host are
            // accepted, including the loopback wake-up. A port already taken, e.g. by a second
            // instance, ends the thread with the run flag cleared, so no assertions are received
            // and turning the view off and on tries again.
            System.Net.Sockets.UdpClient client;
            try
            {
                client = new System.Net.Sockets.UdpClient(m_activeAssertPort);
            }
            catch (SocketException)
            {
                m_assertReceiverRunFlag = false;
                return;
            }

            while (m_assertReceiverRunFlag)
            {
                // Blocks until a datagram arrives; each datagram is decoded as ASCII and forwarded
                // as one string.
                bytes = client.Receive(ref ep);
                assertStr = System.Text.Encoding.ASCII.GetString(bytes);

                // Checked again after Receive, so the wake-up datagram sent while stopping is
                // never shown.
                if (m_assertReceiverRunFlag)
                {
                    if (m_OnDataCallback != null)
                    {
                        m_OnDataCallbackForm.BeginInvoke(new Form1.delegateAssertText(m_OnDataCallbackForm.AssertText), m_OnDataCallbackForm, assertStr);
                    }
                }
            }
            // Frees the port once the loop ends, so a later InitAssertReceiver can bind it again.
            client.Close();
        }        
    }
}
