using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BelroRen.FileTouch;
using Xunit;

// The tests show forms, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileSelection.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own folder and form, and
    /// Dispose removes them.
    /// </summary>
    public class FormFileSelectionTests : IDisposable
    {
        private readonly string _folder;
        private readonly FormFileSelection _form;

        public FormFileSelectionTests()
        {
            // The trailing separator lets file names be appended directly, as the expected paths
            // below do.
            _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(_folder);
            foreach (string name in new[] { "b.txt", "c.dat", "a.log" })
                File.WriteAllText(_folder + name, "");
            _form = Shown();
        }

        public void Dispose()
        {
            _form.Dispose();
            // Recursive, so the locked subfolder goes too; this runs as root again because
            // setfsuid is reset in the finally block.
            Directory.Delete(_folder, true);
        }

        private static FormFileSelection Shown()
        {
            FormFileSelection form = new FormFileSelection();
            form.Show();
            return form;
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested containers too; index 0 throws if no control has that name.
            return (T)_form.Controls.Find(name, true)[0];
        }

        private static void MoveOver(Control control)
        {
            // OnMouseMove is protected, so reflection raises MouseMove without a real pointer.
            typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0) });
        }

        [DllImport("libc")]
        private static extern int chmod(string path, uint mode);

        // Linux: sets the user that this thread's file access is checked for, so a folder
        // can be made unreadable even when the tests run as root.
        [DllImport("libc")]
        private static extern int setfsuid(int fsuid);

        private void ChooseWildcard(string option)
        {
            Find<TabControl>("tabFiles").SelectedTab = Find<TabPage>("tabWildcards");
            Find<RadioButton>(option).Checked = true;
        }

        [Fact]
        public void OpensWithExtensionsListedAndAllFilesChecked()
        {
            Assert.Equal(20, Find<ComboBox>("cmbCommonExt").Items.Count);
            Assert.True(Find<RadioButton>("rbtnAllFiles").Checked);
        }

        [Fact]
        public void FolderFillsTheSortedFileListAndAMissingOrUnreadableFolderEmptiesIt()
        {
            _form.Folder = _folder;
            Assert.Equal(new object[] { "a.log", "b.txt", "c.dat" }, Find<ListBox>("lstFilesInFolder").Items.Cast<object>());

            Find<TextBox>("txtFolder").Text = _folder + "missing" + Path.DirectorySeparatorChar;
            Assert.Empty(Find<ListBox>("lstFilesInFolder").Items.Cast<object>());

            string locked = _folder + "locked";
            Directory.CreateDirectory(locked);
            File.WriteAllText(Path.Combine(locked, "d.txt"), "");
            // Octal 700 gives the owner, and no one else, access to the folder.
            chmod(locked, Convert.ToUInt32("700", 8));
            // Checks file access as a different user, so reading the folder fails even under root.
            setfsuid(65534);
            try
            {
                _form.Folder = locked;
            }
            finally
            {
                // Reset even if setting Folder throws, or later file access in this process would
                // run as that user.
                setfsuid(0);
            }
            Assert.Empty(Find<ListBox>("lstFilesInFolder").Items.Cast<object>());
        }

        [Fact]
        public void AddGivesTheSelectedFilesInTheFolder()
        {
            _form.Folder = _folder;
            Assert.Empty(_form.FilesSelected);

            ListBox list = Find<ListBox>("lstFilesInFolder");
            list.SetSelected(0, true);
            list.SetSelected(2, true);
            Find<Button>("btnAddFile").PerformClick();
            Assert.False(_form.Cancelled);
            Assert.Equal(new[] { _folder + "a.log", _folder + "c.dat" }, _form.FilesSelected);

            // A folder typed without a trailing separator still gives full paths.
            _form.Folder = _folder.TrimEnd(Path.DirectorySeparatorChar);
            // Setting Folder refills the list, which clears the earlier selection, so only b.txt
            // is selected.
            list.SetSelected(1, true);
            Assert.Equal(new[] { _folder + "b.txt" }, _form.FilesSelected);
        }

        [Fact]
        public void WildcardOptionsGivePatternsAndEnableTheirInput()
        {
            _form.Folder = _folder;
            ComboBox extensions = Find<ComboBox>("cmbCommonExt");
            TextBox filter = Find<TextBox>("txtCustomExt");

            ChooseWildcard("rbtnAllFiles");
            Assert.Equal(new[] { _folder + "*.*" }, _form.FilesSelected);
            Assert.False(extensions.Enabled);
            Assert.False(filter.Enabled);

            ChooseWildcard("rbtnCommonExt");
            extensions.SelectedItem = "*.txt";
            Assert.Equal(new[] { _folder + "*.txt" }, _form.FilesSelected);
            Assert.True(extensions.Enabled);
            Assert.False(filter.Enabled);

            ChooseWildcard("rbtnCustomFilter");
            filter.Text = "t*.log";
            Assert.Equal(new[] { _folder + "t*.log" }, _form.FilesSelected);
            Assert.False(extensions.Enabled);
            Assert.True(filter.Enabled);

            filter.Text = "  ";
            // Whitespace-only input gives a single null entry, not an empty array.
            Assert.Equal(new string[] { null }, _form.FilesSelected);
        }

        [Fact]
        public void CancelIsClearedByALaterAdd()
        {
            Find<Button>("btnCancelFile").PerformClick();
            Assert.True(_form.Cancelled);
            // PerformClick does nothing on a control that cannot be selected, so the form is shown
            // again after Cancel.
            _form.Show();
            Find<Button>("btnAddFile").PerformClick();
            Assert.False(_form.Cancelled);
        }

        [Fact]
        public void SizeIsRememberedAndRaisedToTheMinimum()
        {
            _form.Width = 640;
            _form.Height = 480;
            // Closing stores the size in settings, which the next form reads.
            _form.Close();
            using (FormFileSelection next = Shown())
            {
                Assert.Equal(640, next.Width);
                Assert.Equal(480, next.Height);
            }

            BelroRen.FileTouch.Properties.Settings.Default.FileSelectionFormWidth = 100;
            BelroRen.FileTouch.Properties.Settings.Default.FileSelectionFormHeight = 100;
            using (FormFileSelection next = Shown())
            {
                // 100×100 is below the minimum, so the size is raised to 503×391.
                Assert.Equal(503, next.Width);
                Assert.Equal(391, next.Height);
            }
        }

        [Fact]
        public void CaptionComesFromTheAssembly()
        {
            Assert.Equal(UtilitiesApplication.AssemblyWindowCaption, _form.Text);
            Assert.Contains(typeof(FormFileSelection).Assembly.GetName().Version.ToString(), _form.Text);
        }

        [Fact]
        public void HelpIconShowsBesideTheHoveredControlAndHidesOverTheForm()
        {
            TextBox folder = Find<TextBox>("txtFolder");
            PictureBox help = Find<PictureBox>("picHelp");
            MoveOver(folder);
            Assert.True(help.Visible);
            // Right-aligned 2 pixels inside the control: Right 300 and Width 16 give Left 282.
            Assert.Equal(folder.Right - help.Width - 2, help.Left);

            MoveOver(_form);
            Assert.False(help.Visible);
        }
    }
}
