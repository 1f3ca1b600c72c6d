/*
 * Holds five long tick values in named slots, each set and read on its own; nothing here orders
 * them, checks them or computes differences, so any meaning of the sequence lies with callers.
 */
namespace Timing
{
    internal class TickRecord
    {
        private long firstTick;
        private long secondTick;
        private long thirdTick;
        private long fourthTick;
        private long fifthTick;

        internal long FirstTick
        {
            get { return firstTick; }
            set { firstTick = value; }
        }

        internal long SecondTick
        {
            get { return secondTick; }
            set { secondTick = value; }
        }

        internal long ThirdTick
        {
            get { return thirdTick; }
            set { thirdTick = value; }
        }

        internal long FourthTick
        {
            get { return fourthTick; }
            set { fourthTick = value; }
        }

        internal long FifthTick
        {
            get { return fifthTick; }
            set { fifthTick = value; }
        }
    }
}
