/*
 * Carries one received string to subscribers through the DataReceivedEventHandler signature, read
 * back through Data.
 */
using System;


namespace quabeNor.Util
{
    public class DataReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Internal, so code in this assembly can change it after construction; Data returns the
        /// current value, and null if constructed with null.
        /// </summary>
        internal string _data = null;
        internal DataReceivedEventArgs(string data)
        {
            _data = data;
        }
        public string Data { get { return _data; } }
    }

    public delegate void DataReceivedEventHandler(object sender, DataReceivedEventArgs e);

}
