/*
 * Wraps Win32 shell32 and user32 calls that find windows by class or title and reveal a file or
 * folder in the shell. Each window search builds a small helper object that holds the search
 * criteria and passes one of its methods to EnumChildWindows as the callback. The callback stores
 * its result in the helper's fields, and the static method reads those fields once enumeration
 * returns. EnumChildWindowsCallback collects every child window with a given class name,
 * MyFindWindow returns the first match, and ExplorerFile opens a directory or selects a file in
 * its folder.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace O.Menu.Manage.InsTradeScreen
{
    public static class WindowsApiHelper
    {
        /// <summary>
        /// Releases a PIDL that ILCreateFromPathW allocated; ExplorerFile calls it in a finally
        /// block so the PIDL is freed even when opening the folder throws.
        /// </summary>
        [DllImport("shell32.dll", SetLastError = false)]
        private static extern void ILFree(IntPtr pidlList);

        [DllImport("shell32.dll", SetLastError = false, CharSet = CharSet.Unicode)]
        private static extern IntPtr ILCreateFromPathW(string pszPath);

        [DllImport("shell32.dll", SetLastError = false)]
        private static extern int SHOpenFolderAndSelectItems(IntPtr pidlList, uint cild, IntPtr children, uint dwFlags);

        // ------------------------------------------------------------
        // user32 P/Invoke
        // ------------------------------------------------------------
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int SendMessage(IntPtr hwnd, IntPtr wMsg, int wParam, int lParam);

        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]
        public static extern void SetForegroundWindow(IntPtr hwnd);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int EnumChildWindows(IntPtr hWndParent, CallBack lpfn, int lParam);

        /// <summary>
        /// Binds to the same SendMessage entry point as the overloads around it, but takes the
        /// message id as uint.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int SendMessageEx(IntPtr hwnd, uint wMsg, int wParam, int lParam);

        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, string lParam);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int GetWindowTextW(IntPtr hWnd, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder lpString, int nMaxCount);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int GetClassNameW(IntPtr hWnd, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder lpString, int nMaxCount);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int GetWindowRect(IntPtr hwnd, out Rect lpRect);

        /// <summary>
        /// Signature used for the EnumChildWindows callbacks; returning true continues the
        /// enumeration and returning false stops it.
        /// </summary>
        public delegate bool CallBack(IntPtr hwnd, int lParam);

        public delegate bool EnumWindowsProc(IntPtr hWnd, int lParam);

        /// <summary>
        /// indx is the 1-based position of the window among those matched in one
        /// EnumChildWindowsCallback call.
        /// </summary>
        public struct WindowInfo
        {
            public IntPtr hWnd;
            public string szWindowName;
            public string szClassName;
            public int indx;
        }

        /// <summary>
        /// Field order follows the Win32 RECT layout, which GetWindowRect fills in place through
        /// the out parameter.
        /// </summary>
        public struct Rect
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<WindowInfo> EnumChildWindowsCallback(IntPtr handle, string classname)
        {
            // The collector's fields must be set before enumeration starts, because OnChildWindow
            // reads classname and indx for each child.
            ChildWindowCollector collector = new ChildWindowCollector();
            collector.classname = classname;
            collector.indx = 1;
            collector.wndList = new List<WindowInfo>();
            // EnumChildWindows returns only after every callback has run, so the list is complete
            // here; an empty list means no child had the class name.
            EnumChildWindows(handle, new CallBack(collector.OnChildWindow), 0);
            return collector.wndList;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static IntPtr MyFindWindow(IntPtr hwnd, string lpszClass, string lpszWindow, bool bChild)
        {
            ChildWindowFinder finder = new ChildWindowFinder();
            finder.lpszClass = lpszClass;
            finder.lpszWindow = lpszWindow;
            finder.iResult = IntPtr.Zero;
            // First looks only among the direct children of hwnd, which is cheaper than a full
            // enumeration.
            finder.iResult = FindWindowEx(hwnd, IntPtr.Zero, finder.lpszClass, finder.lpszWindow);
            if (finder.iResult != IntPtr.Zero)
            {
                return finder.iResult;
            }
            if (!bChild)
            {
                return finder.iResult;
            }
            // Falls back to visiting each descendant and searching that window's own direct
            // children, stopping at the first match; iResult stays zero if none is found.
            EnumChildWindows(hwnd, new CallBack(finder.OnChildWindow), 0);
            return finder.iResult;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ExplorerFile(string filePath)
        {
            // Paths that exist as neither a file nor a directory are ignored without an error.
            if (!File.Exists(filePath) && !Directory.Exists(filePath))
            {
                return;
            }
            // Directories go to Process.Start and return before the PIDL path, which is used only
            // for files.
            if (Directory.Exists(filePath))
            {
                Process.Start("", "" + filePath + "");
                return;
            }
            // If no PIDL can be built from the path, nothing is opened and no error is raised.
            IntPtr pidl = ILCreateFromPathW(filePath);
            if (pidl != IntPtr.Zero)
            {
                try
                {
                    // With a count of zero, the single full PIDL itself is the item selected in
                    // its parent folder; a failing HRESULT is turned into an exception.
                    Marshal.ThrowExceptionForHR(SHOpenFolderAndSelectItems(pidl, 0u, IntPtr.Zero, 0u));
                }
                finally
                {
                    ILFree(pidl);
                }
            }
        }

        private sealed class ChildWindowCollector
        {
            public int indx;
            public List<WindowInfo> wndList;
            public string classname;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool OnChildWindow(IntPtr hWnd, int lParam)
            {
                WindowInfo windowInfo = default(WindowInfo);
                // One 256-character buffer is reused for both the title and the class name; longer
                // text is cut off at the buffer capacity.
                StringBuilder buffer = new StringBuilder(256);
                windowInfo.hWnd = hWnd;
                GetWindowTextW(hWnd, buffer, buffer.Capacity);
                windowInfo.szWindowName = buffer.ToString();
                GetClassNameW(hWnd, buffer, buffer.Capacity);
                windowInfo.szClassName = buffer.ToString();
                // Only an exact, case-sensitive class name match is collected.
                if (windowInfo.szClassName == classname)
                {
                    // Post-increment: starting from 1, the first match gets 1, the next gets 2,
                    // and so on.
                    windowInfo.indx = indx++;
                    wndList.Add(windowInfo);
                }
                // Always continues, so every child window is examined.
                return true;
            }
        }

        private sealed class ChildWindowFinder
        {
            public IntPtr iResult;
            public string lpszClass;
            public string lpszWindow;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool OnChildWindow(IntPtr h, int l)
            {
                // Checks only the direct children of the window being visited, with the same class
                // and title criteria as the first search.
                IntPtr found = FindWindowEx(h, IntPtr.Zero, lpszClass, lpszWindow);
                if (found == IntPtr.Zero)
                {
                    return true;
                }
                iResult = found;
                // Returning false ends EnumChildWindows early, so only the first match is kept.
                return false;
            }
        }
    }
}
