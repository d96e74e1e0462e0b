using System.Windows.Forms;

namespace BelroRen.FileTouch
{
    internal static class UtilitiesMessageBox
    {
        public static void MessageBoxInformation(string Message)
        {
            // Blocks until the user closes it; the caption is the assembly's window caption, so
            // every message box carries the same title.
            MessageBox.Show(Message, UtilitiesApplication.AssemblyWindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
