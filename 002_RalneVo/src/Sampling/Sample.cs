/*
 * Stores a count together with a weight; the two are set separately, and the count is not required
 * to be positive.
 */
namespace Sampling
{
    internal class Sample
    {
        private int count;
        private double weight;

        internal int Count
        {
            get { return count; }
            set { count = value; }
        }

        internal double Weight
        {
            get { return weight; }
            set { weight = value; }
        }
    }
}
