/*
 * Keeps a row of flags as a string with one character per position, and turns it to and from an
 * integer through a table of 32 masks parsed from resource strings. Fill grows the string, and
 * SetBit and ClearBit replace one character each. ApplyMask clears every position, then sets each
 * one whose mask shares bits with a given integer. ToValue goes the other way, ORing together the
 * masks of the set positions, while CountSetBits, FirstSetBit, LastSetBit and IsSet read the
 * string back. The constructor builds the mask table and starts with an empty string, which must
 * be filled before the other calls have positions to work on.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using ad;

namespace BitBoards
{
    internal class BitBoard
    {
        /// <summary>
        /// One mask per position, indexed like the characters of bits; only 32 exist, so ApplyMask
        /// and ToValue throw IndexOutOfRangeException once the string is longer than 32.
        /// </summary>
        private int[] masks;
        /// <summary>
        /// Each character stands for one position; readers treat a character that Convert.ToInt32
        /// parses as 1 as set, and a character that does not parse as a number makes them throw,
        /// except IsSet.
        /// </summary>
        private string bits;

        public string Bits
        {
            get { return bits; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BitBoard()
        {
            InitMasks();
            bits = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Fill(int count)
        {
          // Appends count characters to whatever is already there rather than replacing it, so
          // Fill(8) on a fresh board gives length 8 and a second Fill(8) gives 16; a count of zero
          // or less appends nothing.
          var loopTo = count - 1;
          for (int i = 0; i <= loopTo; i++)
              bits += ResourceStrings.vr(440);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetBit(int index)
        {
            // Remove then Insert keeps the length unchanged; an index outside 0 to Length - 1
            // makes Remove throw ArgumentOutOfRangeException.
            bits = bits.Remove(index, 1);
            bits = bits.Insert(index, ResourceStrings.vr(446));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearBit(int index)
        {
            bits = bits.Remove(index, 1);
            bits = bits.Insert(index, ResourceStrings.vr(440));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearAll()
        {
            // Length is read once, which is enough because ClearBit never changes it; an empty
            // string leaves nothing to do.
            int num = bits.Length;
          var loopTo = num - 1;
          for (int index = 0; index <= loopTo; index++)
              ClearBit(index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double ToValue()
        {
            // Starts from zero and ORs in the mask of each set position through UpdateValue, so
            // the result depends only on which positions are set, not on their order; the int is
            // widened to double on return.
            int num = 0;
            var loopTo = bits.Length - 1;
            for (int i = 0; i <= loopTo; i++)
            {
                if (Convert.ToInt32(bits.Substring(i, 1)) == 1)
                {
                    UpdateValue(true, ref num, i);
                }
            }
            return num;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetMask(int index)
        {
            return masks[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetBits(string value)
        {
            // Replaces the whole string as given, with no check of its length or characters; the
            // mask table is not touched.
            bits = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyMask(int value)
        {
            // Clearing first means any position whose mask has no bits in common with value ends
            // up clear, whatever it held before; the length stays as Fill left it.
            ClearAll();
            var loopTo = bits.Length - 1;
            for (int i = 0; i <= loopTo; i++)
            {
                // A position is set only when value & mask is positive; a zero result, or a
                // negative one when the sign bit is shared, leaves it clear.
                if ((value & GetMask(i)) > 0)
                {
                    SetBit(i);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int CountSetBits()
        {
            int num = 0;
            var loopTo = bits.Length - 1;
            for (int i = 0; i <= loopTo; i++)
            {
                if (Convert.ToInt32(bits.Substring(i, 1)) == 1)
                {
                    num++;
                }
            }
            return num;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int FirstSetBit()
        {
            // Scans from position 0 upward and returns the first set index, or -1 when nothing is
            // set or the string is empty.
            var loopTo = bits.Length - 1;
            for (int index = 0; index <= loopTo; index++)
            {
                if (Convert.ToInt32(bits.Substring(index, 1)) == 1)
                {
                    return index;
                }
            }
            return -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int LastSetBit()
        {
          // Scans from the last position down, so it returns the highest set index, or -1 when
          // nothing is set or the string is empty.
          var loopTo = bits.Length - 1;
          for (int index = loopTo; index >= 0; index--)
          {
              if (Convert.ToInt32(bits.Substring(index, 1)) == 1)
                  return index;
          }
            return -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsSet(int index)
        {
            // Any failure, such as an index past the end or a character that does not parse, is
            // swallowed and reported as not set, so callers can probe positions beyond the filled
            // length.
            try
            {
                return Convert.ToInt32(bits.Substring(index, 1)) == 1;
            }
            catch (Exception)
            {
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitMasks()
        {
            // A fresh 32-entry table per instance, filled by parsing each resource string as
            // hexadecimal; a string that does not parse makes int.Parse throw from the
            // constructor.
            masks = new int[32];
            if (masks[0] == 0)
            {
                masks[0] = int.Parse(ResourceStrings.vr(446), NumberStyles.HexNumber);
                masks[1] = int.Parse(ResourceStrings.vr(12834), NumberStyles.HexNumber);
                masks[2] = int.Parse(ResourceStrings.vr(25258), NumberStyles.HexNumber);
                masks[3] = int.Parse(ResourceStrings.vr(25264), NumberStyles.HexNumber);
                masks[4] = int.Parse(ResourceStrings.vr(24916), NumberStyles.HexNumber);
                masks[5] = int.Parse(ResourceStrings.vr(24924), NumberStyles.HexNumber);
                masks[6] = int.Parse(ResourceStrings.vr(24964), NumberStyles.HexNumber);
                masks[7] = int.Parse(ResourceStrings.vr(25270), NumberStyles.HexNumber);
                masks[8] = int.Parse(ResourceStrings.vr(25278), NumberStyles.HexNumber);
                masks[9] = int.Parse(ResourceStrings.vr(25288), NumberStyles.HexNumber);
                masks[10] = int.Parse(ResourceStrings.vr(25298), NumberStyles.HexNumber);
                masks[11] = int.Parse(ResourceStrings.vr(25308), NumberStyles.HexNumber);
                masks[12] = int.Parse(ResourceStrings.vr(25318), NumberStyles.HexNumber);
                masks[13] = int.Parse(ResourceStrings.vr(25330), NumberStyles.HexNumber);
                masks[14] = int.Parse(ResourceStrings.vr(25342), NumberStyles.HexNumber);
                masks[15] = int.Parse(ResourceStrings.vr(25354), NumberStyles.HexNumber);
                masks[16] = int.Parse(ResourceStrings.vr(25366), NumberStyles.HexNumber);
                masks[17] = int.Parse(ResourceStrings.vr(25380), NumberStyles.HexNumber);
                masks[18] = int.Parse(ResourceStrings.vr(25394), NumberStyles.HexNumber);
                masks[19] = int.Parse(ResourceStrings.vr(25408), NumberStyles.HexNumber);
                masks[20] = int.Parse(ResourceStrings.vr(25422), NumberStyles.HexNumber);
                masks[21] = int.Parse(ResourceStrings.vr(25438), NumberStyles.HexNumber);
                masks[22] = int.Parse(ResourceStrings.vr(25454), NumberStyles.HexNumber);
                masks[23] = int.Parse(ResourceStrings.vr(25470), NumberStyles.HexNumber);
                masks[24] = int.Parse(ResourceStrings.vr(25486), NumberStyles.HexNumber);
                masks[25] = int.Parse(ResourceStrings.vr(25504), NumberStyles.HexNumber);
                masks[26] = int.Parse(ResourceStrings.vr(25522), NumberStyles.HexNumber);
                masks[27] = int.Parse(ResourceStrings.vr(25540), NumberStyles.HexNumber);
                masks[28] = int.Parse(ResourceStrings.vr(25558), NumberStyles.HexNumber);
                masks[29] = int.Parse(ResourceStrings.vr(25578), NumberStyles.HexNumber);
                masks[30] = int.Parse(ResourceStrings.vr(25598), NumberStyles.HexNumber);
                masks[31] = int.Parse(ResourceStrings.vr(25618), NumberStyles.HexNumber);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateValue(bool set, ref int value, int index)
        {
            // With set true the mask is ORed into value; with false it is removed by ANDing with
            // its complement; ToValue only ever passes true.
            if (set)
            {
                value |= GetMask(index);
                return;
            }
            value &= ~GetMask(index);
        }
    }
}
