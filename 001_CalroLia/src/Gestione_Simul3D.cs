/*
 * Loads a helper assembly from the bin directory by reflection and calls one of its methods with
 * keyType. Only when that returns 0 does it call a second method and read byte 39 of the byte
 * array it returns. ExistKey reports its result through out parameters, and BitUp tests single
 * positions of that byte through a MascheraBit.
 */
namespace CalroLia
{
    using System; using System.Reflection; using RalneVo.ClassLibraries; 
internal static class GestioneChiave
{
private enum EnBitCFG
{
ModuleEnabled = 4,
DXF_ProEnabled = 5
}

/// <summary>
/// Returns true only when the first call yields 0 and position 4 is set. keyType becomes -1 only
/// when the first call yields nonzero. Any exception returns false, and version always stays -1.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static bool ExistKey(out int keyType, out int version, out bool professional)
{
object returnObj = null;
var sec = 0;
professional = false;
version = -1;
keyType = 16034;
try
{
string exPath;
// Resource 9610's file is preferred, and 9664's path is used without checking that it exists.
if (System.IO.File.Exists(PrinefenIni.GetDirBin() + ResourceGroup.ResourceIds.GetString(9610)))
{
exPath = PrinefenIni.GetDirBin() + ResourceGroup.ResourceIds.GetString(9610);
}
else
{
exPath = PrinefenIni.GetDirBin() + ResourceGroup.ResourceIds.GetString(9664);
}
var myStubDll = System.Reflection.Assembly.LoadFile(exPath).GetType(ResourceGroup.ResourceIds.GetString(9714)); var myStubDllObj = Activator.CreateInstance(myStubDll);
var mi = myStubDll.GetMethod(ResourceGroup.ResourceIds.GetString(9764));
if (mi != null)
{
var Variabili = new object[] { keyType };
returnObj = mi.Invoke(myStubDllObj, Variabili);
}
if (Convert.ToInt32(returnObj) == 0)
{
mi = myStubDll.GetMethod(ResourceGroup.ResourceIds.GetString(9816));
if (mi != null)
{
var Variabili = new object[] { keyType };
returnObj = mi.Invoke(myStubDllObj, Variabili);
}
sec = Convert.ToInt32(((byte[])returnObj)[39]);
if (BitUp((int)EnBitCFG.ModuleEnabled,sec))
{
// professional also needs position 5.
if (BitUp((int)GestioneChiave.EnBitCFG.ModuleEnabled, sec) && BitUp((int)GestioneChiave.EnBitCFG.DXF_ProEnabled, sec))
{
professional = true;
}
}
else
{
return false;
}
}
else
{
keyType = -1;
return false;
}
return true;
}
catch
{
return false;
}
}

/// <summary>
/// Builds an 8-position mask preset from maskPresetting; a bitToTest outside the mask reads as
/// false.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private static bool BitUp(int bitToTest, int maskPresetting)
{
MascheraBit bit = new MascheraBit(); string Mascherina;
bit.InitializeMask(8); bit.PreSetMaskBitBySingle(maskPresetting);
Mascherina = bit.GetStringaMaschera;
if (bit.GetStatoBit(bitToTest)) { return true; }
return false;
}
}
}
