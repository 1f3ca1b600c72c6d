/*
 * Pairs a double ratio with a float offset; the two are stored independently, and nothing here
 * combines or validates them.
 */
namespace Measurements
{
    internal class Measurement
    {
        private double ratio;
        private float offset;

        internal double Ratio
        {
            get { return ratio; }
            set { ratio = value; }
        }

        internal float Offset
        {
            get { return offset; }
            set { offset = value; }
        }
    }
}
