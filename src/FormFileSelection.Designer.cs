namespace BelroRen.FileTouch
{
    partial class FormFileSelection
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFileSelection));
            this.lblFolder = new System.Windows.Forms.Label();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.btnFolder = new System.Windows.Forms.Button();
            this.tabFiles = new System.Windows.Forms.TabControl();
            this.tabSpecificFiles = new System.Windows.Forms.TabPage();
            this.lstFilesInFolder = new System.Windows.Forms.ListBox();
            this.tabWildcards = new System.Windows.Forms.TabPage();
            this.txtCustomExt = new System.Windows.Forms.TextBox();
            this.cmbCommonExt = new System.Windows.Forms.ComboBox();
            this.rbtnCustomFilter = new System.Windows.Forms.RadioButton();
            this.rbtnCommonExt = new System.Windows.Forms.RadioButton();
            this.rbtnAllFiles = new System.Windows.Forms.RadioButton();
            this.btnCancelFile = new System.Windows.Forms.Button();
            this.btnAddFile = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblFiles = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.picHelp = new System.Windows.Forms.PictureBox();
            this.tabFiles.SuspendLayout();
            this.tabSpecificFiles.SuspendLayout();
            this.tabWildcards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFolder
            // 
            this.lblFolder.AutoSize = true;
            this.lblFolder.Location = new System.Drawing.Point(11, 43);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(39, 13);
            this.lblFolder.TabIndex = 1;
            this.lblFolder.Text = "Folder:";
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(56, 40);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(388, 20);
            this.txtFolder.TabIndex = 2;
            this.txtFolder.TextChanged += new System.EventHandler(this.txtFolder_TextChanged);
            this.txtFolder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtFolder_MouseMove);
            // 
            // btnFolder
            // 
            this.btnFolder.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFolder.Image = global::BelroRen.FileTouch.Properties.Resources.ButtonOpenFolder;
            this.btnFolder.Location = new System.Drawing.Point(450, 38);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new System.Drawing.Size(27, 23);
            this.btnFolder.TabIndex = 3;
            this.btnFolder.UseVisualStyleBackColor = false;
            this.btnFolder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnFolder_MouseMove);
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // tabFiles
            // 
            this.tabFiles.Controls.Add(this.tabSpecificFiles);
            this.tabFiles.Controls.Add(this.tabWildcards);
            this.tabFiles.Location = new System.Drawing.Point(57, 84);
            this.tabFiles.Name = "tabFiles";
            this.tabFiles.SelectedIndex = 0;
            this.tabFiles.Size = new System.Drawing.Size(339, 250);
            this.tabFiles.TabIndex = 5;
            this.tabFiles.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabFiles_MouseMove);
            // 
            // tabSpecificFiles
            // 
            this.tabSpecificFiles.BackColor = System.Drawing.Color.Transparent;
            this.tabSpecificFiles.Controls.Add(this.lstFilesInFolder);
            this.tabSpecificFiles.Location = new System.Drawing.Point(4, 22);
            this.tabSpecificFiles.Name = "tabSpecificFiles";
            this.tabSpecificFiles.Padding = new System.Windows.Forms.Padding(3);
            this.tabSpecificFiles.Size = new System.Drawing.Size(331, 224);
            this.tabSpecificFiles.TabIndex = 0;
            this.tabSpecificFiles.Text = "Specific Files     ";
            this.tabSpecificFiles.UseVisualStyleBackColor = true;
            this.tabSpecificFiles.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabSpecificFiles_MouseMove);
            // 
            // lstFilesInFolder
            // 
            this.lstFilesInFolder.FormattingEnabled = true;
            this.lstFilesInFolder.Location = new System.Drawing.Point(6, 6);
            this.lstFilesInFolder.Name = "lstFilesInFolder";
            this.lstFilesInFolder.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstFilesInFolder.Size = new System.Drawing.Size(319, 212);
            this.lstFilesInFolder.Sorted = true;
            this.lstFilesInFolder.TabIndex = 0;
            this.lstFilesInFolder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstFilesInFolder_MouseMove);
            // 
            // tabWildcards
            // 
            this.tabWildcards.BackColor = System.Drawing.Color.Transparent;
            this.tabWildcards.Controls.Add(this.txtCustomExt);
            this.tabWildcards.Controls.Add(this.cmbCommonExt);
            this.tabWildcards.Controls.Add(this.rbtnCustomFilter);
            this.tabWildcards.Controls.Add(this.rbtnCommonExt);
            this.tabWildcards.Controls.Add(this.rbtnAllFiles);
            this.tabWildcards.Location = new System.Drawing.Point(4, 22);
            this.tabWildcards.Name = "tabWildcards";
            this.tabWildcards.Padding = new System.Windows.Forms.Padding(3);
            this.tabWildcards.Size = new System.Drawing.Size(331, 224);
            this.tabWildcards.TabIndex = 1;
            this.tabWildcards.Text = "Wildcard Specification     ";
            this.tabWildcards.UseVisualStyleBackColor = true;
            this.tabWildcards.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabWildcards_MouseMove);
            // 
            // txtCustomExt
            // 
            this.txtCustomExt.Location = new System.Drawing.Point(38, 119);
            this.txtCustomExt.Name = "txtCustomExt";
            this.txtCustomExt.Size = new System.Drawing.Size(100, 20);
            this.txtCustomExt.TabIndex = 4;
            this.txtCustomExt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtCustomExt_MouseMove);
            // 
            // cmbCommonExt
            // 
            this.cmbCommonExt.FormattingEnabled = true;
            this.cmbCommonExt.Location = new System.Drawing.Point(38, 63);
            this.cmbCommonExt.Name = "cmbCommonExt";
            this.cmbCommonExt.Size = new System.Drawing.Size(100, 21);
            this.cmbCommonExt.TabIndex = 2;
            this.cmbCommonExt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmbCommonExt_MouseMove);
            // 
            // rbtnCustomFilter
            // 
            this.rbtnCustomFilter.AutoSize = true;
            this.rbtnCustomFilter.Location = new System.Drawing.Point(19, 99);
            this.rbtnCustomFilter.Name = "rbtnCustomFilter";
            this.rbtnCustomFilter.Size = new System.Drawing.Size(88, 17);
            this.rbtnCustomFilter.TabIndex = 3;
            this.rbtnCustomFilter.Text = "Custom Filter:";
            this.rbtnCustomFilter.UseVisualStyleBackColor = true;
            this.rbtnCustomFilter.MouseMove += new System.Windows.Forms.MouseEventHandler(this.rbtnCustomFilter_MouseMove);
            this.rbtnCustomFilter.CheckedChanged += new System.EventHandler(this.rbtnCustomFilter_CheckedChanged);
            // 
            // rbtnCommonExt
            // 
            this.rbtnCommonExt.AutoSize = true;
            this.rbtnCommonExt.Location = new System.Drawing.Point(19, 43);
            this.rbtnCommonExt.Name = "rbtnCommonExt";
            this.rbtnCommonExt.Size = new System.Drawing.Size(126, 17);
            this.rbtnCommonExt.TabIndex = 1;
            this.rbtnCommonExt.Text = "Common Extensions: ";
            this.rbtnCommonExt.UseVisualStyleBackColor = true;
            this.rbtnCommonExt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.rbtnCommonExt_MouseMove);
            this.rbtnCommonExt.CheckedChanged += new System.EventHandler(this.rbtnCommonExt_CheckedChanged);
            // 
            // rbtnAllFiles
            // 
            this.rbtnAllFiles.AutoSize = true;
            this.rbtnAllFiles.Location = new System.Drawing.Point(19, 10);
            this.rbtnAllFiles.Name = "rbtnAllFiles";
            this.rbtnAllFiles.Size = new System.Drawing.Size(80, 17);
            this.rbtnAllFiles.TabIndex = 0;
            this.rbtnAllFiles.Text = "All Files (*.*)";
            this.rbtnAllFiles.UseVisualStyleBackColor = true;
            this.rbtnAllFiles.MouseMove += new System.Windows.Forms.MouseEventHandler(this.rbtnAllFiles_MouseMove);
            this.rbtnAllFiles.CheckedChanged += new System.EventHandler(this.rbtnAllFiles_CheckedChanged);
            // 
            // btnCancelFile
            // 
            this.btnCancelFile.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnCancelFile.Location = new System.Drawing.Point(402, 312);
            this.btnCancelFile.Name = "btnCancelFile";
            this.btnCancelFile.Size = new System.Drawing.Size(75, 23);
            this.btnCancelFile.TabIndex = 7;
            this.btnCancelFile.Text = "&Cancel";
            this.btnCancelFile.UseVisualStyleBackColor = false;
            this.btnCancelFile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnCancelFile_MouseMove);
            this.btnCancelFile.Click += new System.EventHandler(this.btnCancelFile_Click);
            // 
            // btnAddFile
            // 
            this.btnAddFile.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnAddFile.Location = new System.Drawing.Point(402, 283);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new System.Drawing.Size(75, 23);
            this.btnAddFile.TabIndex = 6;
            this.btnAddFile.Text = "&Add";
            this.btnAddFile.UseVisualStyleBackColor = false;
            this.btnAddFile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnAddFile_MouseMove);
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(11, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(342, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Please select the folder and files on which to modify dates:";
            // 
            // lblFiles
            // 
            this.lblFiles.AutoSize = true;
            this.lblFiles.Location = new System.Drawing.Point(11, 68);
            this.lblFiles.Name = "lblFiles";
            this.lblFiles.Size = new System.Drawing.Size(37, 13);
            this.lblFiles.TabIndex = 4;
            this.lblFiles.Text = "File(s):";
            // 
            // picHelp
            // 
            this.picHelp.Image = global::BelroRen.FileTouch.Properties.Resources.Help;
            this.picHelp.Location = new System.Drawing.Point(460, 245);
            this.picHelp.Name = "picHelp";
            this.picHelp.Size = new System.Drawing.Size(17, 17);
            this.picHelp.TabIndex = 22;
            this.picHelp.TabStop = false;
            this.picHelp.Visible = false;
            this.picHelp.Click += new System.EventHandler(this.picHelp_Click);
            // 
            // FormFileSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 355);
            this.Controls.Add(this.picHelp);
            this.Controls.Add(this.btnAddFile);
            this.Controls.Add(this.btnCancelFile);
            this.Controls.Add(this.lblFiles);
            this.Controls.Add(this.tabFiles);
            this.Controls.Add(this.btnFolder);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.lblFolder);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(503, 391);
            this.Name = "FormFileSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "File & Folder Browser";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormFileSelection_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFileSelection_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormFileSelection_MouseMove);
            this.ResizeEnd += new System.EventHandler(this.FormFileSelection_ResizeEnd);
            this.tabFiles.ResumeLayout(false);
            this.tabSpecificFiles.ResumeLayout(false);
            this.tabWildcards.ResumeLayout(false);
            this.tabWildcards.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFolder;
        private System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.Button btnFolder;
        private System.Windows.Forms.TabControl tabFiles;
        private System.Windows.Forms.TabPage tabWildcards;
        private System.Windows.Forms.Label lblFiles;
        private System.Windows.Forms.TabPage tabSpecificFiles;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ListBox lstFilesInFolder;
        private System.Windows.Forms.Button btnCancelFile;
        private System.Windows.Forms.Button btnAddFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbtnAllFiles;
        private System.Windows.Forms.RadioButton rbtnCustomFilter;
        private System.Windows.Forms.RadioButton rbtnCommonExt;
        private System.Windows.Forms.ComboBox cmbCommonExt;
        private System.Windows.Forms.TextBox txtCustomExt;
        private System.Windows.Forms.PictureBox picHelp;
    }
}
