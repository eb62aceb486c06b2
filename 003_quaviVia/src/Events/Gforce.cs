/*
 * Holds one three-axis g-force sample whose values are set once by the constructor and only read
 * afterwards; GforceParser reads them from each frame and reports adjusted values.
 */
namespace quaviVia.Events
{
    class Gforce
    {
        private double gforceX = 0.0;
        private double gforceY = 0.0;
        private double gforceZ = 0.0;

        public double GforceX
        {
            get { return gforceX; }
        }

        public double GforceY
        {
            get { return gforceY; }
        }

        public double GforceZ
        {
            get { return gforceZ; }
        }

        public Gforce(double gforceX, double gforceY, double gforceZ)
        {
            this.gforceX = gforceX;
            this.gforceY = gforceY;
            this.gforceZ = gforceZ;
        }
    }
}
