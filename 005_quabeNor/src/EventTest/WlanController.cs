/*
 * Accepts incoming connections through a SocketListener and keeps one WlanConnection per accepted
 * socket in a SyncList exposed as DataSource. Each new connection is built from the current
 * settings fields, started, and then added to the list, and its close notification is forwarded
 * through OnConnectionClosed. Because the settings are copied into each connection when it is
 * created, changing a property affects only connections accepted afterwards. WaitConnections
 * starts listening, RemoveInactiveConnections prunes connections that are not in the Running
 * state, and Dispose stops the listener and clears every connection.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using quaviVia.Settings;

namespace quabeNor.EventTest
{
    class WlanController : IDisposable
    {
        #region Events
        /// <summary>
        /// Raised whenever any tracked connection reports that it closed. It carries no argument,
        /// so handlers cannot tell from the event alone which connection closed.
        /// </summary>
        public event MethodInvoker OnConnectionClosed;
        #endregion

        #region Private Atribute
        private Boolean connectAdminCenter = false;
        private Boolean validateShockEventsNumber = true;
        private Boolean validateGpsConnected = true;
        private Boolean allowUnknownNetworkType = false;
        private Boolean allowPrintLabel = true;
        private int keepAliveSeconds = 240;
        private int labelsPerLine = 3;
        private String labelCustomText1 = String.Empty;
        private String labelCustomText2 = String.Empty;
        private String labelCustomImage1 = String.Empty;
        private String labelCustomImage2 = String.Empty;
        private int labelsPerLine_X3 = 3;
        private String labelCustomText1_X3 = String.Empty;
        private String labelCustomText2_X3 = String.Empty;
        private String labelCustomImage1_X3 = String.Empty;
        private String labelCustomImage2_X3 = String.Empty;
        #endregion

        #region Properties
        public bool ConnectAdminCenter
        {
            set { connectAdminCenter = value; }
        }
        public String ListenIP
        {
            // Forwards to the listener, which reads the value only when WaitConnections starts
            // listening, so a later change takes effect only on a later start.
            set { listener.ListenIP = value; }
        }
        public Boolean ValidateShockEventsNumber
        {
            get { return validateShockEventsNumber; }
            set { validateShockEventsNumber = value; }
        }
        public Boolean ValidateGpsConnected
        {
            get { return validateGpsConnected; }
            set { validateGpsConnected = value; }
        }
        public Boolean AllowUnknownNetworkType
        {
            get { return allowUnknownNetworkType; }
            set { allowUnknownNetworkType = value; }
        }
        public Boolean AllowPrintLabel
        {
            get { return allowPrintLabel; }
            set { allowPrintLabel = value; }
        }
        public int KeepAliveSeconds
        {
            get { return keepAliveSeconds; }
            set { keepAliveSeconds = value; }
        }
        public int LabelsPerLine
        {
            get { return labelsPerLine; }
            set { labelsPerLine = value; }
        }
        public String LabelCustomText1
        {
            get { return labelCustomText1; }
            set { labelCustomText1 = value; }
        }
        public String LabelCustomText2
        {
            get { return labelCustomText2; }
            set { labelCustomText2 = value; }
        }
        public String LabelCustomImage1
        {
            get { return labelCustomImage1; }
            set { labelCustomImage1 = value; }
        }
        public String LabelCustomImage2
        {
            get { return labelCustomImage2; }
            set { labelCustomImage2 = value; }
        }
        public int LabelsPerLine_X3
        {
            get { return labelsPerLine_X3; }
            set { labelsPerLine_X3 = value; }
        }
        public String LabelCustomText1_X3
        {
            get { return labelCustomText1_X3; }
            set { labelCustomText1_X3 = value; }
        }
        public String LabelCustomText2_X3
        {
            get { return labelCustomText2_X3; }
            set { labelCustomText2_X3 = value; }
        }
        public String LabelCustomImage1_X3
        {
            get { return labelCustomImage1_X3; }
            set { labelCustomImage1_X3 = value; }
        }
        public String LabelCustomImage2_X3
        {
            get { return labelCustomImage2_X3; }
            set { labelCustomImage2_X3 = value; }
        }

        /// <summary>
        /// Returns the same list instance that the controller adds to and removes from.
        /// </summary>
        public SyncList<WlanConnection> DataSource
        {
            get { return WlanConnections; }
        }
        #endregion
        #region Private Classes

        private SyncList<WlanConnection> WlanConnections;
        private SocketListener listener;
        #endregion
        public WlanController(Control parent)
        {
            // Created once here; no code reassigns it, so DataSource returns this instance for the
            // controller's whole lifetime.
            WlanConnections = new SyncList<WlanConnection>(parent);
            listener = new SocketListener();
            listener.OnConnectionDetected += ConnectionDetected;
        }
        public void WaitConnections()
        {
            // Throws InvalidOperationException if the listener is already running, and any bind or
            // listen failure reaches the caller.
            listener.StartListener();
        }
        public void Dispose()
        {
            // Stopping the listener first closes the accepting socket before the existing
            // connections are cleared and dropped from the list.
            listener.StopListener();
            foreach (WlanConnection connection in WlanConnections)
                connection.Clear();
            WlanConnections.Clear();
        }
        public void RemoveInactiveConnections()
        {
            try
            {
                // ToList takes a snapshot first, so removing from WlanConnections does not disturb
                // the enumeration. Any exception during the pass is swallowed, and entries not yet
                // reached stay in the list.
                WlanConnections.Where(connection => !(connection.ConnectionStatus == WlanConnectionStatusType.Running)).ToList().ForEach((connection) =>
                {
                    WlanConnections.Remove(connection);
                });
            }
            catch { }
        }
        /// <summary>
        /// Runs on the listener's background thread, once for each accepted socket.
        /// </summary>
        private void ConnectionDetected(Socket socket)
        {
            WlanConnection conn;
            // Copies the current field values, so each connection keeps the settings that were in
            // force when it was accepted.
            conn = new WlanConnection(socket, 
                                      connectAdminCenter,
                                      validateShockEventsNumber,
                                      validateGpsConnected,
                                      allowUnknownNetworkType,
                                      allowPrintLabel,
                                      labelsPerLine,
                                      labelCustomText1,
                                      labelCustomText2,
                                      labelCustomImage1,
                                      labelCustomImage2,
                                      labelsPerLine_X3,
                                      labelCustomText1_X3,
                                      labelCustomText2_X3,
                                      labelCustomImage1_X3,
                                      labelCustomImage2_X3,
                                      keepAliveSeconds);
            // The lambda reads the controller's event when the connection closes, not when the
            // connection is created, so handlers subscribed after this connection was created are
            // still called.
            conn.OnConnectionClosed += () =>
            {
                if (OnConnectionClosed != null)
                    OnConnectionClosed();
            };
            // Run is called before Add, so the connection has already started by the time
            // DataSource lists it.
            conn.Run();
            WlanConnections.Add(conn);
        }
    }
}
