/*
 * Lets the user pick a folder and then either specific files from it or one wildcard pattern, and
 * exposes the result through Folder, Cancelled and FilesSelected. Add and Cancel only hide the
 * form and record the choice in _Cancelled, so the controls that back those properties stay
 * readable afterwards. Any change to the folder text refills the file list from disk. Mouse-move
 * handlers move one shared help icon next to the control under the pointer and store its text,
 * which a click on the icon then shows. The window size is saved to settings on closing and
 * restored, then laid out, on load.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace BelroRen.FileTouch
{
    public partial class FormFileSelection : Form
    {
        /// <summary>
        /// Set to true by Cancel and false by Add; any other way of closing leaves the last value,
        /// false if neither button was used.
        /// </summary>
        private bool _Cancelled;
        /// <summary>
        /// Text the help icon shows when clicked; replaced on each placement by
        /// SetHelpButtonLocationAndText, empty until then.
        /// </summary>
        private string _HelpMessage = "";
        /// <summary>
        /// Shared by the Specific Files tab and its list box, which forwards to the same handler.
        /// </summary>
        private string _MessageSpecificFileSelect =
            "Select the specific file(s) from the folder above on which you would like to change dates.\n\r" +
            "\n\r" +
            "Note that you can multi-select using the following keys:\n\r" +
            "- shift: contiguous multi-select from first row thru last selected\n\r" +
            "- ctrl:  non-contiguous multi-select, each row clicked\n\r";
        private string _MessageWildcardFileSelect =
            "Select the wildcard file specification to apply on the folder above for the set of files you would like to change dates. \n\r"+
            "\n\r" +
            "Note that the options are as follows:\n\r"+
            "- 'All Files (*.*)' in the directory\n\r" +
            "- 'Common Extensions' to select all files of a common extension type\n\r" +
            "- 'Custom Filter' to define your own file filter with wildcards\n\r";

        public FormFileSelection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The result of ShowDialog is not checked, so SelectedPath is read either way; it was
        /// seeded from the text box, so an empty box plus no choice gives the early return.
        /// </summary>
        private void btnFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "Please select a folder from which files will have date/times changed.";
            dialog.ShowNewFolderButton = false;
            dialog.RootFolder = Environment.SpecialFolder.Desktop;
            dialog.SelectedPath = txtFolder.Text;
            dialog.ShowDialog();
            string path = dialog.SelectedPath;
            if (path == string.Empty) return;
            // The path is non-empty here, so the last-character test is in range; "C:\Data"
            // becomes "C:\Data\".
            if (path.Substring(path.Length - 1, 1) != "\\")
                path += "\\";
            txtFolder.Text = path;
        }

        private void btnCancelFile_Click(object sender, EventArgs e)
        {
            _Cancelled = true;
            this.Hide();
        }

        /// <summary>
        /// Runs on every keystroke, so a partly typed path just leaves the list empty until it
        /// names an existing folder.
        /// </summary>
        private void txtFolder_TextChanged(object sender, EventArgs e)
        {
            FillListOfFiles(txtFolder.Text);
        }

        private void FormFileSelection_Load(object sender, EventArgs e)
        {
            this.Text = UtilitiesApplication.AssemblyWindowCaption;
            // Checking this raises rbtnAllFiles_CheckedChanged, which disables the combo box and
            // the custom text box from the start.
            rbtnAllFiles.Checked = true;
            cmbCommonExt.Items.Add("*.bat");
            cmbCommonExt.Items.Add("*.bmp");
            cmbCommonExt.Items.Add("*.cfg");
            cmbCommonExt.Items.Add("*.dat");
            cmbCommonExt.Items.Add("*.dll");
            cmbCommonExt.Items.Add("*.doc");
            cmbCommonExt.Items.Add("*.exe");
            cmbCommonExt.Items.Add("*.gif");
            cmbCommonExt.Items.Add("*.ini");
            cmbCommonExt.Items.Add("*.jpeg");
            cmbCommonExt.Items.Add("*.jpg");
            cmbCommonExt.Items.Add("*.log");
            cmbCommonExt.Items.Add("*.mdb");
            cmbCommonExt.Items.Add("*.mp3");
            cmbCommonExt.Items.Add("*.pdf");
            cmbCommonExt.Items.Add("*.ppt");
            cmbCommonExt.Items.Add("*.sys");
            cmbCommonExt.Items.Add("*.txt");
            cmbCommonExt.Items.Add("*.xls");
            cmbCommonExt.Items.Add("*.zip");
            // Saved sizes below MinimumSize are raised to it, so a stored width of 0 becomes 503.
            int width = Properties.Settings.Default.FileSelectionFormWidth;
            if (width < this.MinimumSize.Width) width = this.MinimumSize.Width;
            int height = Properties.Settings.Default.FileSelectionFormHeight;
            if (height < this.MinimumSize.Height) height = this.MinimumSize.Height;
            this.Width = width;
            this.Height = height;
            // Setting Width and Height in code does not raise ResizeEnd, so the layout is applied
            // by calling it directly.
            FormFileSelection_ResizeEnd(sender, e);
        }

        /// <summary>
        /// Unchecking also raises CheckedChanged; each of these three handlers acts only for the
        /// button that became checked, so the one being unchecked cannot undo the new state.
        /// </summary>
        private void rbtnAllFiles_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnAllFiles.Checked)
            {
                cmbCommonExt.Enabled = false;
                txtCustomExt.Enabled = false;
            }
        }

        private void rbtnCommonExt_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnCommonExt.Checked)
            {
                cmbCommonExt.Enabled = true;
                txtCustomExt.Enabled = false;
            }
        }

        private void rbtnCustomFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnCustomFilter.Checked)
            {
                cmbCommonExt.Enabled = false;
                txtCustomExt.Enabled = true;
            }
        }

        private void btnAddFile_Click(object sender, EventArgs e)
        {
            _Cancelled = false;
            this.Hide();
        }

        /// <summary>
        /// Shows whatever text the most recent hover stored.
        /// </summary>
        private void picHelp_Click(object sender, EventArgs e)
        {
            UtilitiesMessageBox.MessageBoxInformation(_HelpMessage);
        }

        /// <summary>
        /// Child controls receive their own MouseMove, so the icon hides only when the pointer is
        /// over bare form surface.
        /// </summary>
        private void FormFileSelection_MouseMove(object sender, MouseEventArgs e)
        {
            picHelp.Visible = false;
        }

        private void txtFolder_MouseMove(object sender, MouseEventArgs e)
        {
            // Places the icon just inside the text box's right edge, centred vertically: (20 - 17)
            // / 2 = 1 pixel down.
            SetHelpButtonLocationAndText(txtFolder.Left + txtFolder.Width - picHelp.Width - 2,
                txtFolder.Top + (txtFolder.Height - picHelp.Height) / 2,
                "Folder in which target file(s) exist for which you want to change datetimes.");
        }

        private void btnFolder_MouseMove(object sender, MouseEventArgs e)
        {
            SetHelpButtonLocationAndText(btnFolder.Left - picHelp.Width,
                btnFolder.Top + (btnFolder.Height - picHelp.Height) / 2,
                "Click here to popup the folder selection dialog window.");
        }

        private void btnAddFile_MouseMove(object sender, MouseEventArgs e)
        {
            SetHelpButtonLocationAndText(btnAddFile.Left + btnAddFile.Width - picHelp.Width - 2,
                btnAddFile.Top + (btnAddFile.Height - picHelp.Height) / 2,
                "Click to close this window saving the selections you made.");
        }

        private void btnCancelFile_MouseMove(object sender, MouseEventArgs e)
        {
            SetHelpButtonLocationAndText(btnCancelFile.Left + btnCancelFile.Width - picHelp.Width - 2,
                btnCancelFile.Top + (btnCancelFile.Height - picHelp.Height) / 2,
                "Click to cancel and close this window without saving the selections you made.");
        }

        /// <summary>
        /// The fixed offsets 72 and 204 set the icon position for each tab, just below the top of
        /// the tab control.
        /// </summary>
        private void tabSpecificFiles_MouseMove(object sender, MouseEventArgs e)
        {
            SetHelpButtonLocationAndText(tabFiles.Left + 72, tabFiles.Top + 2, _MessageSpecificFileSelect);
        }

        private void tabWildcards_MouseMove(object sender, MouseEventArgs e)
        {
            SetHelpButtonLocationAndText(tabFiles.Left + 204, tabFiles.Top + 2, _MessageWildcardFileSelect);
        }

        private void lstFilesInFolder_MouseMove(object sender, MouseEventArgs e)
        {
            tabSpecificFiles_MouseMove(sender, e);
        }

        private void tabFiles_MouseMove(object sender, MouseEventArgs e)
        {
            // Chooses by the selected tab's caption, so renaming that caption changes which help
            // text appears.
            if (tabFiles.SelectedTab.Text.Contains("Specific Files"))
                tabSpecificFiles_MouseMove(sender, e);
            else
                tabWildcards_MouseMove(sender, e);
        }

        private void rbtnAllFiles_MouseMove(object sender, MouseEventArgs e)
        {
            // Control positions are relative to their parent, so the tab control's and tab page's
            // offsets are added; with the designer values the left is 57 + 4 + 19 - 17 = 63,
            // placing the icon just left of the button.
            SetHelpButtonLocationAndText(tabFiles.Left + tabWildcards.Left + rbtnAllFiles.Left - picHelp.Width,
                tabFiles.Top + tabWildcards.Top + rbtnAllFiles.Top + (rbtnAllFiles.Height - picHelp.Height) / 2,
                "Select all files from the folder above.");
        }

        private void rbtnCommonExt_MouseMove(object sender, MouseEventArgs e)
        {
            cmbCommonExt_MouseMove(sender, e);
        }

        private void cmbCommonExt_MouseMove(object sender, MouseEventArgs e)
        {
            SetHelpButtonLocationAndText(tabFiles.Left + tabWildcards.Left + rbtnCommonExt.Left - picHelp.Width,
                tabFiles.Top + tabWildcards.Top + rbtnCommonExt.Top + (rbtnCommonExt.Height - picHelp.Height) / 2,
                "Select all files matching this filespec from the folder above.");
        }

        private void rbtnCustomFilter_MouseMove(object sender, MouseEventArgs e)
        {
            SetHelpButtonLocationAndText(tabFiles.Left + tabWildcards.Left + rbtnCustomFilter.Left - picHelp.Width,
                tabFiles.Top + tabWildcards.Top + rbtnCustomFilter.Top + (rbtnCustomFilter.Height - picHelp.Height) / 2,
                "Enter a custom filespec using wildcards to filter files from the folder above.\n\r" +
                "\n\r" +
                "Filespec usage as follows: \n\r" +
                "  *   Wildcard representing any character for length of zero or more\n\r" +
                "  ?   Wildcard representing any character for length of exactly one\n\r" +
                "\n\r" +
                "Examples:\n\r" +
                "  t*.txt    Will pull all text files whose filename begins with 't'\n\r" +
                "  *.????   Will pull all files with exactly four character extensions\n\r");
        }

        private void txtCustomExt_MouseMove(object sender, MouseEventArgs e)
        {
            rbtnCustomFilter_MouseMove(sender, e);
        }

        /// <summary>
        /// Stretches the tab control and keeps the buttons in a column to its right; at width 503
        /// the tab is 503 - 57 - 75 - 36 = 335 wide and height 391 gives 391 - 84 - 46 = 261 high.
        /// </summary>
        private void FormFileSelection_ResizeEnd(object sender, EventArgs e)
        {
            tabFiles.Width = this.Width - tabFiles.Left - btnCancelFile.Width - 36;
            tabFiles.Height = this.Height - tabFiles.Top - 46;
            tabSpecificFiles.Width = tabFiles.Width - 26;
            tabSpecificFiles.Height = tabFiles.Height - 8;
            tabWildcards.Width = tabSpecificFiles.Width;
            tabWildcards.Height = tabSpecificFiles.Height;
            lstFilesInFolder.Width = tabFiles.Width - 20;
            lstFilesInFolder.Height = tabFiles.Height - 30;
            // Cancel's bottom lines up with the tab's bottom: 84 + 261 - 23 = 322, with Add 6
            // pixels above at 293.
            btnCancelFile.Top = tabFiles.Top + tabFiles.Height - btnCancelFile.Height;
            btnCancelFile.Left = tabFiles.Left + tabFiles.Width + 6;
            btnAddFile.Top = btnCancelFile.Top - 6 - btnAddFile.Height;
            btnAddFile.Left = btnCancelFile.Left;
            // Aligns the folder button's right edge with Cancel's, then fills the gap with the
            // text box: 398 + 75 - 27 = 446, width 446 - 10 - 56 = 380.
            btnFolder.Left = btnCancelFile.Left + btnCancelFile.Width - btnFolder.Width;
            txtFolder.Width = btnFolder.Left - 10 - txtFolder.Left;
        }

        /// <summary>
        /// Hide does not raise FormClosing, so the size is saved only when the form is actually
        /// closed.
        /// </summary>
        private void FormFileSelection_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.FileSelectionFormHeight = this.Height;
            Properties.Settings.Default.FileSelectionFormWidth = this.Width;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Clearing first means any folder that cannot be read, including empty or invalid text,
        /// ends with an empty list.
        /// </summary>
        private void FillListOfFiles(string Directory)
        {
            DirectoryInfo dirInfo = null;
            FileInfo[] files = null;
            lstFilesInFolder.Items.Clear();
            try
            {
                // The constructor throws on empty or malformed paths; those cases are swallowed
                // and leave dirInfo null.
                dirInfo = new DirectoryInfo(Directory);
            }
            catch
            {
            }
            if (dirInfo != null && dirInfo.Exists)
            {
                // An unreadable folder, like a missing one, leaves the list empty.
                try
                {
                    // Lists only the folder's own files, not subfolders; only the name is kept,
                    // and the sorted list box orders them.
                    files = dirInfo.GetFiles("*.*");
                }
                catch (UnauthorizedAccessException)
                {
                }
                if (files != null)
                {
                    foreach (FileInfo file in files)
                        lstFilesInFolder.Items.Add(file.Name);
                }
            }
        }

        /// <summary>
        /// Moves the icon, makes it visible and stores the text for the next click.
        /// </summary>
        private void SetHelpButtonLocationAndText(int LeftPos, int TopPos, string HelpText)
        {
            picHelp.Left = LeftPos;
            picHelp.Top = TopPos;
            picHelp.Visible = true;
            _HelpMessage = HelpText;
        }

        public string Folder
        {
            get { return txtFolder.Text; }
            // Setting this raises TextChanged, which refills the file list.
            set { txtFolder.Text = value; }
        }

        public bool Cancelled
        {
            get { return _Cancelled; }
        }

        /// <summary>
        /// Returns full paths for the active tab: one per selected list item, or a single wildcard
        /// pattern.
        /// </summary>
        public string[] FilesSelected
        {
            get
            {
                string folder = txtFolder.Text;
                // An empty folder adds no separator, so the results are bare names or patterns.
                if (folder == null) return null;
                // Paths are built by plain concatenation, so a separator is added to typed text
                // that lacks one. "C:\Data" + "a.txt" gives "C:\Data\a.txt".
                if (folder != "" && !folder.EndsWith("\\") && !folder.EndsWith("/"))
                    folder += Path.DirectorySeparatorChar;
                // Matched by the tab's Name, not its caption as in tabFiles_MouseMove.
                if (tabFiles.SelectedTab.Name == "tabSpecificFiles")
                {
                    // An empty selection gives a zero-length array, not null.
                    string[] files = new string[lstFilesInFolder.SelectedItems.Count];
                    int i = 0;
                    foreach (string file in lstFilesInFolder.SelectedItems)
                    {
                        files[i] = folder + file;
                        i++;
                    }
                    return files;
                }
                else
                {
                    // The wildcard branch always returns one element, which is null when the
                    // chosen option has no usable pattern.
                    string[] files = new string[1];
                    // Only the emptiness test trims; custom text is appended as typed, so
                    // "C:\Data\" with "t*.txt" gives "C:\Data\t*.txt".
                    if (rbtnAllFiles.Checked)
                        files[0] = folder + "*.*";
                    else if (rbtnCommonExt.Checked && (cmbCommonExt.SelectedItem ?? "").ToString().Trim() != "")
                        files[0] = folder + cmbCommonExt.SelectedItem;
                    else if (rbtnCustomFilter.Checked && (txtCustomExt.Text ?? "").Trim()!="")
                        files[0] = folder + txtCustomExt.Text;
                    else
                        files[0] = null;
                    return files;
                }
            }
        }


    }
}
