/*
 * Accepts TCP connections on a configured address and port on a background worker and hands each
 * accepted socket to OnConnectionDetected, which runs on the worker's thread. StartListener binds
 * and listens on the calling thread, then starts the worker's accept loop. StopListener requests
 * cancellation and closes the socket. ListenIP and ListenPort are read when StartListener runs, so
 * set them first.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;

namespace quabeNor.EventTest
{
    class SocketListener
    {
        #region Events
        public delegate void OnConnectionDetectedHandler(Socket socket);
        public event OnConnectionDetectedHandler OnConnectionDetected;
        #endregion

        #region Private Atribute
        private String listenIP = "192.168.0.10";
        private int listenPort = 4660;
        #endregion

        #region Properties

        public String ListenIP
        {
            set { this.listenIP = value; }
        }
        public int ListenPort
        {
            set { this.listenPort = value; }
        }
        #endregion

        private BackgroundWorker backgroundWorker;
        private Socket listener;
        #region Constructor / Methods
        public SocketListener()
        {
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerReportsProgress = false;
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
        }

        public void StartListener()
        {
            // A second start while the worker is still running is refused instead of binding
            // another socket.
            if (backgroundWorker.IsBusy)
                throw new InvalidOperationException("The listener is already running.");
            IPAddress ipAddress;
            try
            {
                ipAddress = IPAddress.Parse(listenIP);
            }
            catch
            {
                // An address that fails to parse falls back to the field's initial default instead
                // of failing the start.
                ipAddress = IPAddress.Parse("192.168.0.10");
            }
            // Bind here so that a failure reaches the caller instead of ending the worker silently.
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                socket.Bind(new IPEndPoint(ipAddress, listenPort));
                // Allows a backlog of 20 pending connections waiting for Accept.
                socket.Listen(20);
            }
            catch
            {
                socket.Close();
                throw;
            }
            // A socket kept from an earlier run is closed before the new one replaces it.
            if (listener != null)
                listener.Close();
            listener = socket;
            backgroundWorker.RunWorkerAsync();
        }
        public void StopListener()
        {
            // Closing the socket while the worker waits in Accept makes Accept throw, and the
            // worker's catch then ends the loop. Cancellation alone is checked only between
            // accepted connections.
            backgroundWorker.CancelAsync();
            if (listener == null)
                return;
            listener.Close();
            listener.Dispose();
            listener = null;
        }
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            IPAddress ipAddress;
            try
            {
                ipAddress = IPAddress.Parse(listenIP);
            }
            catch
            {
                ipAddress = IPAddress.Parse("192.168.0.10");
            }
            try
            {
                var endpoint = new IPEndPoint(ipAddress, listenPort);
                if (listener == null)
                    listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                // A socket created by StartListener is already bound, so this block binds only
                // when the worker created the socket itself.
                if (!listener.IsBound)
                {
                    listener.Bind(endpoint);
                    listener.Listen(20);
                }

                while (!worker.CancellationPending)
                {
                    // Accept blocks until a client connects, and the handler runs synchronously
                    // here, so the next accept waits until the handler returns.
                    Socket accepted = listener.Accept();
                    if (OnConnectionDetected != null)
                        OnConnectionDetected(accepted);
                }
                listener.Close();
                listener.Dispose();
                listener = null;
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
        }
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }
        #endregion

    }
}
