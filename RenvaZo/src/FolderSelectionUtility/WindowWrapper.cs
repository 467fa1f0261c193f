/*
 * Wraps a raw window handle in the Windows Forms IWin32Window interface, so a native handle can be
 * passed to Forms APIs that take one.
 */
using System;
using System.Windows.Forms;

namespace FolderSelectionUtility
{
    public class WindowWrapper : System.Windows.Forms.IWin32Window
    {
        public WindowWrapper(IntPtr handle) { _hwnd = handle;  }
        public IntPtr Handle
        {
            get
            {
                return _hwnd;
            }
        }
        private IntPtr _hwnd;
    }

}
