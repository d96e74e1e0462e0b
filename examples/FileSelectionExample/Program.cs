using System;
using BelroRen.FileTouch;

// Does the caller's part: shows the dialog, optionally on the folder given as the first argument,
// then prints what was chosen.
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        FormFileSelection form = new FormFileSelection();
        if (args.Length > 0) form.Folder = args[0];
        form.ShowDialog();
        Console.WriteLine("Cancelled: " + form.Cancelled);
        foreach (string file in form.FilesSelected)
            Console.WriteLine(file ?? "(none)");
        // Close raises FormClosing, which saves the dialog's size for the next use.
        form.Close();
    }
}
