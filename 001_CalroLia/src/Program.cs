/*
 * Runs the key check, builds a 32-position mask from an INI value and opens the main form with the
 * highest set position as the module number. Every refusal shows a message and throws
 * ObjectDisposedException, which the outer catch turns into an application exit.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using RalneVo.ClassLibraries;
using RalneVo.SelveZo;
namespace CalroLia
{
internal static class Program
{
/// ReSharper disable InconsistentNaming
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][STAThread]private static void Main()
{
Application.EnableVisualStyles(); Application.SetCompatibleTextRenderingDefault(false);
try
{
/// controllo chiave
int keyType;
int version;
bool professional;
if (!GestioneChiave.ExistKey(out keyType, out version, out professional))
{
// keyType is -1 only when the first key call returned nonzero, which picks this message; every
// other failure gets the second one.
if (keyType == -1){
MessageBox.Show(ResourceGroup.ResourceIds.GetString(10254));
throw new ObjectDisposedException(ResourceGroup.ResourceIds.GetString(6010));
}
else{MessageBox.Show(ResourceGroup.ResourceIds.GetString(10288));throw new ObjectDisposedException(ResourceGroup.ResourceIds.GetString(6010)
);
}
}else{
var mktKey = PrinefenIni.GetIniStringInSection(ResourceGroup.ResourceIds.GetString(10348),ResourceGroup.ResourceIds.GetString(10364),ResourceGroup.ResourceIds.GetString(528));
var maschera = new MascheraBit();maschera.InitializeMask(32);
// 2^32 - 1 = 4294967295, cast to uint and then to int, gives -1, so every bit is on.
if(mktKey == ResourceGroup.ResourceIds.GetString(10388)){maschera.PreSetMaskBitBySingle((int)(uint)(Math.Pow(2, 32) - 1));}
else
{long newValue;if (!long.TryParse(mktKey, out newValue)){MessageBox.Show(ResourceGroup.ResourceIds.GetString(10394));}
// If parsing fails, newValue is 0 after the message, so no position is set and the check below
// exits. The cast keeps only the low 32 bits of the long.
maschera.PreSetMaskBitBySingle((int)newValue);
}
Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
{bool newFind = false;for (short i = 0; i<32; i++){if (maschera.GetStatoBit(i))
{Simulator.ModuleNumber = i;newFind = true;}}
// The loop above overwrites ModuleNumber at each set position, so the highest set index from 0 to
// 31 wins.
if (!newFind){MessageBox.Show(ResourceGroup.ResourceIds.GetString(10498));
throw new ObjectDisposedException(ResourceGroup.ResourceIds.GetString(6010));}
Application.Run(new fMain(Simulator.ModuleNumber));}}}
catch (ObjectDisposedException){Application.ExitThread();Application.Exit();}
catch (IpcException except){
// Joins the IPC error and its inner exception's message with resource 10590, then exits.
MessageBox.Show(except.Message + ResourceGroup.ResourceIds.GetString(10590) + except.InnerException.Message);
Application.ExitThread();Application.Exit();
}
}
// ReSharper restore InconsistentNaming
}}
