/*
 * Keeps a set of numbered positions as a string and converts between it and an int through a
 * 32-entry table parsed from hexadecimal resource strings. The constructor fills the table and
 * seeds the string. InitializeMask must then append positions before the setters and queries have
 * anything to walk. A position counts as set when its one-character substring converts to the
 * integer 1. PreSetMaskBitBySingle maps an int into the string, GetMaschera maps it back, and the
 * other queries count or locate set positions.
 */
namespace CalroLia
{
    using System; 
public class MascheraBit
{
// ReSharper disable InconsistentNaming
private int[] _aPower2;
/// <summary>
/// Its length, not a separate counter, is the number of positions every loop walks, and it includes
/// whatever the constructor's seed string holds.
/// </summary>
private string _mascheraBit;
public string GetStringaMaschera{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get{return _mascheraBit;}}
// ReSharper restore InconsistentNaming
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public MascheraBit()
{
InitializePower();
_mascheraBit = ResourceGroup.ResourceIds.GetString(21140);
}
/// <summary>
/// Appends numBit copies of the resource 528 string, the same entry ReSetBit writes. Calling it
/// again adds positions rather than resizing.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void InitializeMask(int numBit)
{
for (var t = 0; t < numBit; t++) { _mascheraBit += ResourceGroup.ResourceIds.GetString(528); }
}
/// <summary>
/// Replaces the entry at numBit with the resource 1132 string; a numBit at or past the end throws
/// ArgumentOutOfRangeException from Remove.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void SetBit(int numBit)
{
_mascheraBit = _mascheraBit.Remove(numBit, 1); _mascheraBit = _mascheraBit.Insert(numBit, ResourceGroup.ResourceIds.GetString(1132));
}
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void ReSetBit(int numBit)
{
_mascheraBit = _mascheraBit.Remove(numBit, 1); _mascheraBit = _mascheraBit.Insert(numBit, ResourceGroup.ResourceIds.GetString(528));
}
/// <summary>
/// The length is read once before the loop, and ReSetBit is applied to each index up to it.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void ResetMask()
{
int bitmaskCount = _mascheraBit.Length; for (var t = 0; t < bitmaskCount; t++) { ReSetBit(t); }
}
/// <summary>
/// ORs Pow2(t) into an int for each set position t, then widens the result to double. A non-numeric
/// entry throws FormatException, and a set position of 32 or more throws from Pow2.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public double GetMaschera()
{
var returnValue = 0; int Num = _mascheraBit.Length;
 for (var t = 0; t < Num; t++)
 { if (Convert.ToInt32(_mascheraBit.Substring(t, 1)) == 1) { SetBitDWord(true, ref returnValue, t); } }
return returnValue;
}
/// <summary>
/// Valid indices are 0 to 31; any other index throws IndexOutOfRangeException.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public int Pow2(int i){ return _aPower2[i]; }
/// <summary>
/// Replaces the whole string with no check on its length or contents.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void PreSetMaskBit(string mask)
{
_mascheraBit = mask;
}
/// <summary>
/// Resets the mask, then sets position j wherever mask &amp; Pow2(j) is nonzero. With mask -1,
/// every position whose table value is nonzero is set. A string longer than 32 positions throws at
/// Pow2(32).
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void PreSetMaskBitBySingle(int mask)
{
ResetMask(); int Num = _mascheraBit.Length;
for (var j = 0; j < Num; j++) { if ((mask & Pow2(j)) != 0) { SetBit(j); } }
}
/// <summary>
/// Counts the positions whose entry converts to 1; a non-numeric entry throws FormatException.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public int NumBitAlti()
{
var returnValue = 0; int Num = _mascheraBit.Length;
for (var j = 0; j < Num; j++) { if (Convert.ToInt32(_mascheraBit.Substring(j, 1)) == 1) { returnValue++; } }
return returnValue;
}
/// <summary>
/// Returns the lowest set index, or -1 when nothing is set or the string is empty.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public int GetFirstBitOn()
{
int Num = _mascheraBit.Length;
for (var j = 0; j < Num; j++) { if (Convert.ToInt32(_mascheraBit.Substring(j, 1)) == 1) { return j; } }
return -1;
}
/// <summary>
/// Scans from the end, so it returns the highest set index, or -1.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public int GetLastBitOn()
{
int Num = _mascheraBit.Length;
for (int j = Num - 1; j >= 0; j--) { if (Convert.ToInt32(_mascheraBit.Substring(j, 1)) == 1) { return j; } }
return -1;
}
/// <summary>
/// Unlike the other queries, it swallows every exception, so an out-of-range index or a non-numeric
/// entry reads as not set.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public bool GetStatoBit(int numBit)
{
try { return Convert.ToInt32(_mascheraBit.Substring(numBit, 1)) == 1; }
catch { return false; }
}
/// <summary>
/// A malformed or oversized hex string throws FormatException or OverflowException out of the
/// constructor.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]void InitializePower()
{
_aPower2 = new int[32];
if (_aPower2[0] == 0)
{
_aPower2[0] = int.Parse(ResourceGroup.ResourceIds.GetString(1132), System.Globalization.NumberStyles.HexNumber);
_aPower2[1] = int.Parse(ResourceGroup.ResourceIds.GetString(490), System.Globalization.NumberStyles.HexNumber);
_aPower2[2] = int.Parse(ResourceGroup.ResourceIds.GetString(9850), System.Globalization.NumberStyles.HexNumber);
_aPower2[3] = int.Parse(ResourceGroup.ResourceIds.GetString(9856), System.Globalization.NumberStyles.HexNumber);
_aPower2[4] = int.Parse(ResourceGroup.ResourceIds.GetString(9862), System.Globalization.NumberStyles.HexNumber);
_aPower2[5] = int.Parse(ResourceGroup.ResourceIds.GetString(9870), System.Globalization.NumberStyles.HexNumber);
_aPower2[6] = int.Parse(ResourceGroup.ResourceIds.GetString(9878), System.Globalization.NumberStyles.HexNumber);
_aPower2[7] = int.Parse(ResourceGroup.ResourceIds.GetString(9886), System.Globalization.NumberStyles.HexNumber);
_aPower2[8] = int.Parse(ResourceGroup.ResourceIds.GetString(9894), System.Globalization.NumberStyles.HexNumber);
_aPower2[9] = int.Parse(ResourceGroup.ResourceIds.GetString(9904), System.Globalization.NumberStyles.HexNumber);
_aPower2[10] = int.Parse(ResourceGroup.ResourceIds.GetString(9914), System.Globalization.NumberStyles.HexNumber);
_aPower2[11] = int.Parse(ResourceGroup.ResourceIds.GetString(9924), System.Globalization.NumberStyles.HexNumber);
_aPower2[12] = int.Parse(ResourceGroup.ResourceIds.GetString(9934), System.Globalization.NumberStyles.HexNumber);
_aPower2[13] = int.Parse(ResourceGroup.ResourceIds.GetString(9946), System.Globalization.NumberStyles.HexNumber);
_aPower2[14] = int.Parse(ResourceGroup.ResourceIds.GetString(9958), System.Globalization.NumberStyles.HexNumber);
_aPower2[15] = int.Parse(ResourceGroup.ResourceIds.GetString(9970), System.Globalization.NumberStyles.HexNumber);
_aPower2[16] = int.Parse(ResourceGroup.ResourceIds.GetString(9982), System.Globalization.NumberStyles.HexNumber);
_aPower2[17] = int.Parse(ResourceGroup.ResourceIds.GetString(9996), System.Globalization.NumberStyles.HexNumber);
_aPower2[18] = int.Parse(ResourceGroup.ResourceIds.GetString(10010), System.Globalization.NumberStyles.HexNumber);
_aPower2[19] = int.Parse(ResourceGroup.ResourceIds.GetString(10024), System.Globalization.NumberStyles.HexNumber);
_aPower2[20] = int.Parse(ResourceGroup.ResourceIds.GetString(10038), System.Globalization.NumberStyles.HexNumber);
_aPower2[21] = int.Parse(ResourceGroup.ResourceIds.GetString(10054), System.Globalization.NumberStyles.HexNumber);
_aPower2[22] = int.Parse(ResourceGroup.ResourceIds.GetString(10070), System.Globalization.NumberStyles.HexNumber);
_aPower2[23] = int.Parse(ResourceGroup.ResourceIds.GetString(10086), System.Globalization.NumberStyles.HexNumber);
_aPower2[24] = int.Parse(ResourceGroup.ResourceIds.GetString(10102), System.Globalization.NumberStyles.HexNumber);
_aPower2[25] = int.Parse(ResourceGroup.ResourceIds.GetString(10120), System.Globalization.NumberStyles.HexNumber);
_aPower2[26] = int.Parse(ResourceGroup.ResourceIds.GetString(10138), System.Globalization.NumberStyles.HexNumber);
_aPower2[27] = int.Parse(ResourceGroup.ResourceIds.GetString(10156), System.Globalization.NumberStyles.HexNumber);
_aPower2[28] = int.Parse(ResourceGroup.ResourceIds.GetString(10174), System.Globalization.NumberStyles.HexNumber);
_aPower2[29] = int.Parse(ResourceGroup.ResourceIds.GetString(10194), System.Globalization.NumberStyles.HexNumber);
_aPower2[30] = int.Parse(ResourceGroup.ResourceIds.GetString(10214), System.Globalization.NumberStyles.HexNumber);
_aPower2[31] = int.Parse(ResourceGroup.ResourceIds.GetString(10234), System.Globalization.NumberStyles.HexNumber);
}
}
/// <summary>
/// With test true it ORs in Pow2(bitPos); with false it clears those bits. GetMaschera only passes
/// true.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private void SetBitDWord(bool test, ref int val, int bitPos)
{
if(test){val |= Pow2(bitPos);} else{ val &= ~(Pow2(bitPos));}
}
}
}
