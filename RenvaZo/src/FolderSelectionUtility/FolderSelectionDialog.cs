using System;
using System.Windows.Forms;

namespace FolderSelectionUtility
{
    /// <summary>
    /// Asks for a folder with the Windows Forms folder dialog, owned by the window whose handle is
    /// given. FileName holds the chosen folder once ShowDialog returns true.
    /// </summary>
    public class FolderSelectionDialog
    {
        public string FileName
        {
            get
            {
                return _fileName;
            }
        }

        public bool ShowDialog(IntPtr owner)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog(new WindowWrapper(owner)) != DialogResult.OK)
                {
                    return false;
                }
                _fileName = dlg.SelectedPath;
                return true;
            }
        }
        private string _fileName;
    }

}
