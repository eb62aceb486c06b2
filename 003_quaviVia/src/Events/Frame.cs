/*
 * Holds one frame of recorded data: a GPS line, the parsed g-force readings, and a raw g-force
 * byte buffer built up by appending blocks.
 */
using quaviVia.Gps;
using System.Collections.Generic;

namespace quaviVia.Events
{
    internal class Frame
    {
        public GpsLine GpsLine { get; set; }
        public List<Gforce> Gforces { get; private set; }
        public List<byte> GforceBuffer { get; private set; }

        public Frame()
        {
            GpsLine = new GpsLine(0);
            Gforces = new List<Gforce>();
            GforceBuffer = new List<byte>();
        }

        public void AddGforces(double gforceX, double gforceY, double gforceZ)
        {
            var gforce = new Gforce(gforceX, gforceY, gforceZ);
            Gforces.Add(gforce);
        }

        public void AddGforceBuffer(byte[] gforceBufferLength, byte[] gforceBuffer)
        {
            // Each block is stored as its length bytes followed by its data, while an empty block
            // is a single 0 byte.
            GforceBuffer.AddRange(gforceBufferLength);
            GforceBuffer.AddRange(gforceBuffer);
        }

        public void AddGforceBufferEmpty()
        {
            GforceBuffer.Add(0);
        }

        public virtual void CleanUp()
        {
            Gforces.Clear();
            GforceBuffer.Clear();
        }

        public static void CleanUp(List<Frame> FrameList)
        {
            // Each frame is cleared before the list itself, through the virtual CleanUp, so any
            // override runs.
            foreach (var frame in FrameList)
            {
                frame.CleanUp();
            }
            FrameList.Clear();
        }
    }
}
