using Axddd;
using ad;

namespace App.Motion
{
    internal class AxisController
    {
        private string label;
        private int status;
        private int axisIndex;
        private bool enabled;

        internal string Label
        {
            get
            {
                return this.label;
            }
            set
            {
                this.label = value;
            }
        }

        internal int Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }

        internal int AxisIndex
        {
            get
            {
                return this.axisIndex;
            }
            set
            {
                this.axisIndex = value;
            }
        }

        internal bool Enabled
        {
            get
            {
                return this.enabled;
            }
            set
            {
                this.enabled = value;
            }
        }

        public void MoveAxis(ref AxSimulation o, double s, RalneVo.SelveZo.EnumUnit t)
        {
            // Rotary axes (GetType returns 0) take radians when the unit is ALBATROS, so degrees
            // are divided by 57.3; e.g. 90 becomes about 1.571. Linear axes pass through
            // unchanged.
            if ((t == RalneVo.SelveZo.EnumUnit.ALBATROS) && (o.GetType(this.AxisIndex) == 0))
            {
                s /= 57.3;
            }
            o.MoveAxis(this.AxisIndex, s);
            // Status is set only after the move call returns, so a throwing call leaves the
            // previous status in place.
            this.Status = 0x7d2;
        }

        public void SetPosition(ref AxSimulation o, double s, RalneVo.SelveZo.EnumUnit t)
        {
            // Same degree-to-radian rule as MoveAxis; other units and linear axes are passed on
            // unchanged.
            if ((t == RalneVo.SelveZo.EnumUnit.ALBATROS) && (o.GetType(this.AxisIndex) == 0))
            {
                s /= 57.3;
            }
            o.SetPos(this.AxisIndex, s);
            this.Status = 0x7d2;
        }

        public void SetVelocity(ref AxSimulation o, int s, double t, RalneVo.SelveZo.EnumUnit x)
        {
            if (x == RalneVo.SelveZo.EnumUnit.ALBATROS)
            {
                if (o.GetType(this.AxisIndex) == 0)
                {
                    t /= 57.3;
                }
                else
                {
                    // A linear rate is scaled by 1000/60; e.g. 600 per minute becomes 10000.
                    t *= 16.66666667;
                }
            }
            // The result is multiplied once by s, so s = 0 sends zero velocity.
            o.SetVel(this.AxisIndex, t * s);
        }

        public void SetAcceleration(ref AxSimulation o, int s, double t, double x, RalneVo.SelveZo.EnumUnit y)
        {
            if (y == RalneVo.SelveZo.EnumUnit.ALBATROS)
            {
                if (o.GetType(this.AxisIndex) == 0)
                {
                    // Here t is a ramp time in milliseconds and x the target rate, so rate /
                    // seconds gives acceleration; e.g. x = 2, t = 500 gives 4. A t of zero divides
                    // to infinity.
                    t = x / (t / 1000.0);
                }
                else
                {
                    t = (16.66666667 * x) / (t / 1000.0);
                }
            }
            // The value is multiplied by s twice, so s = 2 gives four times t.
            o.SetAcc(this.AxisIndex, ((t * s) * s));
        }

        public void SetDeceleration(ref AxSimulation o, int s, double t, double x, RalneVo.SelveZo.EnumUnit y)
        {
            if (y == RalneVo.SelveZo.EnumUnit.ALBATROS)
            {
                if (o.GetType(this.AxisIndex) == 0)
                {
                    // Same ramp rule as SetAcceleration, with the same zero-time hazard.
                    t = x / (t / 1000.0);
                }
                else
                {
                    t = (16.66666667 * x) / (t / 1000.0);
                }
            }
            o.SetDec(this.AxisIndex, ((t * s) * s));
        }

        public static string StripPrefix(string o)
        {
            // Substring(0, 1) throws on an empty string.
            if (!(o.Substring(0, 1) == ResourceStrings.vr(0x6496)))
            {
                return o;
            }
            return o.Substring(1, o.Length - 1);
        }

        public static bool HasPrefix(string o)
        {
            return (o.Substring(0, 1) == ResourceStrings.vr(0x6496));
        }
    }
}
