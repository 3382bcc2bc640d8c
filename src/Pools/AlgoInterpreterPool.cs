/*
 * Shows a fixed-size dialog where the user picks a root folder, pre-filled on load from
 * AdapterContainer.m_PageContainer. On OK the path gets a suffix from CollectWrapper appended if
 * it lacks one, and the folder is created if it does not exist. If the check box is ticked and the
 * root changed, the two subfolders held in AdapterContainer are moved under the new root. Then the
 * three AdapterContainer paths are rebuilt from the new root, and the root is written to a file
 * beside the executable.
 */
using System;
using System.IO;
using mentor.Definitions;
using mentor.Visitors;

namespace mentor.Pools
{
    internal class AlgoInterpreterPool : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared form handed out by DefaultInstance; filled by the first constructor call or
        /// lazily by the getter.
        /// </summary>
        private static AlgoInterpreterPool s_DefaultInstance;

        private System.Windows.Forms.TextBox m_FolderTextBox;
        private System.Windows.Forms.Label m_FolderLabel;
        private System.Windows.Forms.Button m_BrowseButton;
        internal System.Windows.Forms.Button m_OkButton;
        internal System.Windows.Forms.Button m_CancelButton;
        private System.Windows.Forms.FolderBrowserDialog m_FolderDialog;
        private System.Windows.Forms.CheckBox m_MoveFilesCheckBox;
        private System.ComponentModel.IContainer components = null;

        internal AlgoInterpreterPool()
        {
            InitializeComponent();
            // Later constructions leave an existing default in place.
            if (s_DefaultInstance == null)
            {
                s_DefaultInstance = this;
            }
        }

        internal static AlgoInterpreterPool DefaultInstance
        {
            get
            {
                if (s_DefaultInstance == null)
                {
                    s_DefaultInstance = new AlgoInterpreterPool();
                    // Clearing on close makes the next DefaultInstance read build a new form
                    // instead of returning a closed one.
                    s_DefaultInstance.FormClosed += delegate { s_DefaultInstance = null; };
                }
                return s_DefaultInstance;
            }
            set
            {
                s_DefaultInstance = value;
            }
        }

        private void OnLoad(object sender, EventArgs e)
        {
            m_FolderTextBox.Text = AdapterContainer.m_PageContainer;
        }

        private void OnBrowse_Click(object sender, EventArgs e)
        {
            if (m_FolderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                m_FolderTextBox.Text = m_FolderDialog.SelectedPath;
            }
        }

        private void OnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OnOk_Click(object sender, EventArgs e)
        {
            string targetPath = m_FolderTextBox.Text;
            // An empty path shows a message and keeps the dialog open.
            if (string.IsNullOrEmpty(targetPath))
            {
                System.Windows.Forms.MessageBox.Show(PublisherConsumer.CollectWrapper(-1327211176 ^ -1327224514));
            }
            else
            {
                // The suffix is appended before the comparison below and before the subfolder
                // paths are built, so they all share one form of the root.
                if (!targetPath.EndsWith(PublisherConsumer.CollectWrapper(651230404 ^ 651215396)))
                {
                    targetPath = targetPath + PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986935387);
                }
                if (!Directory.Exists(targetPath))
                {
                    Directory.CreateDirectory(targetPath);
                }
                if (m_MoveFilesCheckBox.Checked)
                {
                    // Ordinal string comparison: picking the current root again skips the move.
                    if (targetPath != AdapterContainer.m_PageContainer)
                    {
                        MoveDirectory(AdapterContainer._HelperContainer, targetPath + PublisherConsumer.CollectWrapper(-796822391 ^ -796851969));
                        MoveDirectory(AdapterContainer._BroadcasterContainer, targetPath + PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159171416));
                    }
                }
                // The paths are updated whether or not files were moved.
                AdapterContainer.m_PageContainer = targetPath;
                AdapterContainer._HelperContainer = AdapterContainer.m_PageContainer + PublisherConsumer.CollectWrapper(-28374064 ^ -28344410);
                AdapterContainer._BroadcasterContainer = AdapterContainer.m_PageContainer + PublisherConsumer.CollectWrapper(~-888753555 ^ 888748310);
                File.WriteAllText(System.Windows.Forms.Application.StartupPath + PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013431078), AdapterContainer.m_PageContainer);
                Close();
            }
        }

        /// <summary>
        /// Recurses into subfolders first, then copies each file with overwrite and deletes the
        /// original. Target paths come from string.Replace, so every occurrence of sourceDir in a
        /// path is swapped; for example "C:\a\x" with source "C:\a" and target "D:\b" becomes
        /// "D:\b\x". The source folder is deleted only when no subfolders remain in it.
        /// </summary>
        private void MoveDirectory(string sourceDir, string targetDir)
        {
            if (!Directory.Exists(targetDir))
            {
                Directory.CreateDirectory(targetDir);
            }
            string[] srcSubDirs = Directory.GetDirectories(sourceDir);
            string[] srcFiles = Directory.GetFiles(sourceDir);
            foreach (string srcSubDir in srcSubDirs)
            {
                string newSrcDir = srcSubDir.Replace(sourceDir, targetDir);
                MoveDirectory(srcSubDir, newSrcDir);
            }
            foreach (string srcFile in srcFiles)
            {
                string newSrcFile = srcFile.Replace(sourceDir, targetDir);
                File.Copy(srcFile, newSrcFile, true);
                File.Delete(srcFile);
            }
            if (Directory.GetDirectories(sourceDir).Length == 0)
            {
                Directory.Delete(sourceDir);
            }
        }

        /// <summary>
        /// Disposes the designer container, if any, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The check box starts ticked. Cancel also carries DialogResult.Cancel. The OK and Cancel
        /// images load from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlgoInterpreterPool));
            m_FolderTextBox = new System.Windows.Forms.TextBox();
            m_FolderLabel = new System.Windows.Forms.Label();
            m_BrowseButton = new System.Windows.Forms.Button();
            m_OkButton = new System.Windows.Forms.Button();
            m_CancelButton = new System.Windows.Forms.Button();
            m_FolderDialog = new System.Windows.Forms.FolderBrowserDialog();
            m_MoveFilesCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            m_FolderTextBox.BackColor = System.Drawing.SystemColors.Info;
            m_FolderTextBox.Location = new System.Drawing.Point(17, 44);
            m_FolderTextBox.Name = PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771758224);
            m_FolderTextBox.ReadOnly = true;
            m_FolderTextBox.Size = new System.Drawing.Size(336, 25);
            m_FolderTextBox.TabIndex = 0;
            m_FolderLabel.AutoSize = true;
            m_FolderLabel.Location = new System.Drawing.Point(16, 27);
            m_FolderLabel.Name = PublisherConsumer.CollectWrapper(-1622950589 ^ -1622959817);
            m_FolderLabel.Size = new System.Drawing.Size(67, 15);
            m_FolderLabel.TabIndex = 1;
            m_FolderLabel.Text = PublisherConsumer.CollectWrapper(~33683919 ^ -33656086);
            m_BrowseButton.Location = new System.Drawing.Point(228, 75);
            m_BrowseButton.Name = PublisherConsumer.CollectWrapper(1282978579 ^ 1282983925);
            m_BrowseButton.Size = new System.Drawing.Size(125, 31);
            m_BrowseButton.TabIndex = 2;
            m_BrowseButton.Text = PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986921537);
            m_BrowseButton.UseVisualStyleBackColor = true;
            m_BrowseButton.Click += new System.EventHandler(this.OnBrowse_Click);
            m_OkButton.Image = (System.Drawing.Image)resources.GetObject(PublisherConsumer.CollectWrapper(206256826 ^ 206249554));
            m_OkButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_OkButton.Location = new System.Drawing.Point(95, 163);
            m_OkButton.Margin = new System.Windows.Forms.Padding(4);
            m_OkButton.Name = PublisherConsumer.CollectWrapper(-1655371632 ^ -1655362148);
            m_OkButton.Size = new System.Drawing.Size(125, 31);
            m_OkButton.TabIndex = 87;
            m_OkButton.Text = PublisherConsumer.CollectWrapper(-193735 ^ -184803);
            m_OkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            m_OkButton.UseVisualStyleBackColor = true;
            m_OkButton.Click += new System.EventHandler(this.OnOk_Click);
            m_CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            m_CancelButton.Image = (System.Drawing.Image)resources.GetObject(PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65663744));
            m_CancelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_CancelButton.Location = new System.Drawing.Point(228, 163);
            m_CancelButton.Margin = new System.Windows.Forms.Padding(4);
            m_CancelButton.Name = PublisherConsumer.CollectWrapper(~1443813108 ^ -1443820095);
            m_CancelButton.Size = new System.Drawing.Size(125, 31);
            m_CancelButton.TabIndex = 88;
            m_CancelButton.Text = PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400724161);
            m_CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            m_CancelButton.UseVisualStyleBackColor = true;
            m_CancelButton.Click += new System.EventHandler(this.OnCancel_Click);
            m_MoveFilesCheckBox.AutoSize = true;
            m_MoveFilesCheckBox.Checked = true;
            m_MoveFilesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            m_MoveFilesCheckBox.Location = new System.Drawing.Point(204, 125);
            m_MoveFilesCheckBox.Name = PublisherConsumer.CollectWrapper(-815998929 ^ -816009949);
            m_MoveFilesCheckBox.Size = new System.Drawing.Size(149, 19);
            m_MoveFilesCheckBox.TabIndex = 89;
            m_MoveFilesCheckBox.Text = PublisherConsumer.CollectWrapper(~-216759383 ^ 216729982);
            m_MoveFilesCheckBox.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(372, 212);
            this.Controls.Add(this.m_MoveFilesCheckBox);
            this.Controls.Add(this.m_OkButton);
            this.Controls.Add(this.m_CancelButton);
            this.Controls.Add(this.m_BrowseButton);
            this.Controls.Add(this.m_FolderLabel);
            this.Controls.Add(this.m_FolderTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49004909);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = PublisherConsumer.CollectWrapper(1945809164 ^ 1945814120);
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
