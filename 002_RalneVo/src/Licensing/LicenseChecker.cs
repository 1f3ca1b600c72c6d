/*
 * Decides whether a licence check passes by loading an assembly from the program's bin directory,
 * creating an instance of a type in it, and calling two of its methods by name with a product
 * code. The first call's result must convert to zero; the second returns a byte array whose byte
 * at index 39 is read as flags. HasFlag tests single positions of that byte through an 8-position
 * BitBoard. Any exception along the way is caught and turns into a false result.
 */
using System;
using IO = System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using RalneVo.ClassLibraries;
using BitBoards;

namespace Licensing
{
    internal class LicenseChecker
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool Verify(out int productCode, out int status, out bool hasOption)
        {
            object info = null;
            int flags = 0;
            // Outputs get their defaults first so they are assigned on every return, including the
            // exception path; status is not changed again in this method.
            hasOption = false;
            status = -1;
            productCode = 16034;
            string path;
            try
            {
                // The first resource-named file in GetDirBin() is used when it exists; otherwise
                // the second name is used without checking it, and if that file is missing too,
                // LoadFile throws and the result is false.
                if (IO.File.Exists(PrinefenIni.GetDirBin() + ad.ResourceStrings.vr(25638)))
                    path = PrinefenIni.GetDirBin() + ad.ResourceStrings.vr(25638);
                else
                    path = PrinefenIni.GetDirBin() + ad.ResourceStrings.vr(25692);

                Type type = Assembly.LoadFile(path).GetType(ad.ResourceStrings.vr(25742));
                object obj = Activator.CreateInstance(type);
                MethodInfo method = type.GetMethod(ad.ResourceStrings.vr(25792));
                object arg = null;
                if ((object)method != null)
                {
                    var arg0 = new object[] {
                    productCode
                };
                    arg = method.Invoke(obj, arg0);
                }
                // If the first method is not found, arg stays null and Convert.ToInt32(null) gives
                // 0, so the check carries on as if the call had returned zero.
                if (Convert.ToInt32(arg) == 0)
                {
                    method = type.GetMethod(ad.ResourceStrings.vr(25844));
                    if ((object)method != null)
                    {
                        var arg0 = new object[] {
                        productCode
                };
                        info = method.Invoke(obj, arg0);
                    }
                    // If the second method is missing, info is null and the cast-and-index throws,
                    // which the catch turns into false; an array shorter than 40 bytes does the
                    // same.
                    flags = Convert.ToInt32(((byte[])info)[39]);
                    // Flag position 4 must be set for success; position 5 as well makes hasOption
                    // true.
                    if (HasFlag(4, flags))
                    {
                        if (HasFlag(4, flags) && HasFlag(5, flags))
                        {
                            hasOption = true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    productCode = -1;
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool HasFlag(int bit, int value)
        {
            // Fill(8) limits the board to positions 0 to 7, so a bit above 7 reaches IsSet out of
            // range and comes back false.
            BitBoard board = new BitBoard();
            board.Fill(8);
            board.ApplyMask(value);
            if (board.IsSet(bit))
            {
                return true;
            }
            return false;
        }
    }
}
