/*
 * Turns requested motion values into calls on an AxSimulation for the one axis chosen by
 * AxisIndex. Each motion method converts its input only when the unit is ALBATROS, and the
 * simulation's GetType result for this axis decides which conversion applies. It then forwards the
 * value to the matching simulation call. Move and set-position write 0x7d2 into Status, while
 * velocity, acceleration and deceleration leave Status alone and scale by factor instead. Two
 * static helpers test for, and remove, a one-character prefix that comes from a resource string.
 */
using Axddd;
using ad;

namespace App.Motion
{
    internal class AxisController
    {
        private string label;
        /// <summary>
        /// Only MoveAxis and SetPosition write this value inside the class; all other writes go
        /// through the setter.
        /// </summary>
        private int status;
        /// <summary>
        /// Every call in this class passes this index unchanged to GetType and to the motion calls,
        /// so it decides which axis is queried and driven.
        /// </summary>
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

        public void MoveAxis(ref AxSimulation simulation, double position, RalneVo.SelveZo.EnumUnit unit)
        {
            // The position is divided by 57.3 only for ALBATROS on a type-0 axis, so 114.6 becomes
            // 2. Any other unit or axis type sends the value as given.
            if ((unit == RalneVo.SelveZo.EnumUnit.ALBATROS) && (simulation.GetType(this.AxisIndex) == 0))
            {
                position /= 57.3;
            }
            simulation.MoveAxis(this.AxisIndex, position);
            this.Status = 0x7d2;
        }

        public void SetPosition(ref AxSimulation simulation, double position, RalneVo.SelveZo.EnumUnit unit)
        {
            if ((unit == RalneVo.SelveZo.EnumUnit.ALBATROS) && (simulation.GetType(this.AxisIndex) == 0))
            {
                position /= 57.3;
            }
            simulation.SetPos(this.AxisIndex, position);
            this.Status = 0x7d2;
        }

        public void SetVelocity(ref AxSimulation simulation, int factor, double velocity, RalneVo.SelveZo.EnumUnit unit)
        {
            if (unit == RalneVo.SelveZo.EnumUnit.ALBATROS)
            {
                if (simulation.GetType(this.AxisIndex) == 0)
                {
                    velocity /= 57.3;
                }
                else
                {
                    // Axes whose type is not 0 scale the opposite way, so a velocity of 6 becomes
                    // about 100.
                    velocity *= 16.66666667;
                }
            }
            // The result is multiplied once by factor, so factor = 0 sends zero velocity.
            simulation.SetVel(this.AxisIndex, velocity * factor);
        }

        public void SetAcceleration(ref AxSimulation simulation, int factor, double value, double rate, RalneVo.SelveZo.EnumUnit unit)
        {
            if (unit == RalneVo.SelveZo.EnumUnit.ALBATROS)
            {
                if (simulation.GetType(this.AxisIndex) == 0)
                {
                    // Here value is a ramp time in milliseconds and rate the target rate, so rate /
                    // seconds gives acceleration; e.g. rate = 2, value = 500 gives 4. A value of zero
                    // divides to infinity.
                    value = rate / (value / 1000.0);
                }
                else
                {
                    // Axes whose type is not 0 multiply the rate by 16.66666667 before dividing by
                    // the ramp in seconds. With rate 3 and value 500 this gives about 100, and
                    // factor 2 then makes it about 400.
                    value = (16.66666667 * rate) / (value / 1000.0);
                }
            }
            // The value is multiplied by factor twice, so factor = 2 gives four times value.
            simulation.SetAcc(this.AxisIndex, ((value * factor) * factor));
        }

        /// <summary>
        /// Uses the same conversion and the same squared factor as SetAcceleration, but the result
        /// goes to SetDec.
        /// </summary>
        public void SetDeceleration(ref AxSimulation simulation, int factor, double value, double rate, RalneVo.SelveZo.EnumUnit unit)
        {
            if (unit == RalneVo.SelveZo.EnumUnit.ALBATROS)
            {
                if (simulation.GetType(this.AxisIndex) == 0)
                {
                    value = rate / (value / 1000.0);
                }
                else
                {
                    value = (16.66666667 * rate) / (value / 1000.0);
                }
            }
            simulation.SetDec(this.AxisIndex, ((value * factor) * factor));
        }

        public static string StripPrefix(string text)
        {
            // Compares the first character with the string returned by ResourceStrings.vr. An
            // empty text makes Substring throw.
            if (!(text.Substring(0, 1) == ResourceStrings.vr(0x6496)))
            {
                return text;
            }
            // Removes exactly one leading character and returns the rest.
            return text.Substring(1, text.Length - 1);
        }

        public static bool HasPrefix(string text)
        {
            // Uses the same test as StripPrefix, so the two agree on which strings carry the
            // prefix.
            return (text.Substring(0, 1) == ResourceStrings.vr(0x6496));
        }
    }
}
