/*
 * Manages a .lnk shortcut in the current user's Startup folder that points at the given
 * executable. All three methods derive the same shortcut path from the app path. Add creates the
 * shortcut through COM only when it is absent, Remove deletes it only when present, and Search
 * reports whether it exists. Each method returns false on any exception. The IWshShortcut
 * interface declares only TargetPath and Save, and the gap methods hold the vtable positions of
 * the other members.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace PCWatcher
{
    public class StartupControl
    {
        public static bool Add(string appPath)
        {
            string startUpFolderPath =
  Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            string appName = Path.GetFileNameWithoutExtension(appPath);
            // For example, "C:\Apps\PCWatcher.exe" maps to "PCWatcher.lnk" in the Startup folder,
            // so two executables with the same base name in different folders share one shortcut.
            string shortcutPath = Path.Combine(startUpFolderPath, appName + ".lnk");
            Type t = Type.GetTypeFromCLSID(new Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8"));
            object shell = null;
            IWshRuntimeLibrary.IWshShortcut lnk = null;
            try
            {
                // An existing shortcut is left untouched even if it targets another file, and Add
                // then returns false.
                if (!System.IO.File.Exists(shortcutPath))
                {
                    shell = Activator.CreateInstance(t);
                    // The dynamic call resolves CreateShortcut at run time, and its result is cast
                    // to the local interface declared below.
                    lnk = (IWshRuntimeLibrary.IWshShortcut)((dynamic)shell).CreateShortcut(shortcutPath);
                    lnk.TargetPath = appPath;
                    lnk.Save();
                    return true;
                }
                else return false;
            }
            catch (Exception)
            {
                // COM creation or Save failures are swallowed, so the caller cannot tell them
                // apart from "already exists".
                return false;
            }
            finally
            {
                // 例外のときもショートカットとシェルのCOMオブジェクトを解放する
                if (lnk != null) Marshal.ReleaseComObject(lnk);
                if (shell != null) Marshal.ReleaseComObject(shell);
            }
        }
        public static bool Remove(string appPath)
        {
            string startUpFolderPath =
  Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            string appName = Path.GetFileNameWithoutExtension(appPath);
            string shortcutPath = Path.Combine(startUpFolderPath, appName + ".lnk");

            try
            {
                if (System.IO.File.Exists(shortcutPath))
                {
                    // True only when this call removed the file.
                    System.IO.File.Delete(shortcutPath);
                    return true;
                }
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static bool Search(string appPath)
        {
            string startUpFolderPath =
  Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            string appName = Path.GetFileNameWithoutExtension(appPath);
            string shortcutPath = Path.Combine(startUpFolderPath, appName + ".lnk");

            try
            {
                if (System.IO.File.Exists(shortcutPath))
                    return true;
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }        
    }
}
namespace IWshRuntimeLibrary {

    [ComImport, DefaultMember("FullName"), Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B")]
    [TypeIdentifier]
    public interface IWshShortcut {
        // FullName から RelativePath までの10スロットを飛ばす（_VtblGap は空きスロットの印）
        void _VtblGap1_10();
        string TargetPath {
            [DispId(1005)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1005)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        // WindowStyle、WorkingDirectory、Load の5スロットを飛ばす
        void _VtblGap2_5();
        /// <summary>
        /// Writes the shortcut to the path passed to CreateShortcut, so TargetPath must be set
        /// first.
        /// </summary>
        [DispId(2001)]
        void Save();
    }
}
