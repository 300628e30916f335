using System;
using System.Windows.Forms;

namespace NSEC.Core.Util
{
    public static class NativeMethod
    {
        /// <summary>Brings a window of this program forward; user32 is not on these machines, so WinForms does it.</summary>
        public static bool SetForegroundWindow(IntPtr hWnd)
        {
            var form = Control.FromHandle(hWnd) as Form;
            if (form == null) return false;
            form.Activate();
            form.BringToFront();
            return true;
        }
    }
}
