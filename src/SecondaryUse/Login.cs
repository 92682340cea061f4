/*
 * A login form closes with an OK result only when the user ID box is not empty. A blank ID shows
 * an error beside the box and leaves the form open. Exit closes the form without setting a result.
 * DirectoryCopy copies a folder's files and can recurse into its subfolders.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SecondaryUse
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        private void btnDataPunch_Click(object sender, EventArgs e)
        {
            // An empty message clears the error, so an earlier warning goes away once an ID is
            // entered.
            this.errorProvider1.SetError(this.textBox1, this.textBox1.Text == "" ? "Enter the user ID." : "");
            if (this.textBox1.Text != "")
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnExit_Click(object sender, EventArgs e) => this.Close();

        protected void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            var dir = new DirectoryInfo(sourceDirName);
            var files = dir.GetFiles();
            // The destination is created before any copy so CopyTo has a folder to write into. It
            // does nothing if the folder already exists.
            Directory.CreateDirectory(destDirName);
            foreach (var file in files)
            {
                // CopyTo without overwrite throws if the file already exists, and the exception
                // leaves this method.
                file.CopyTo(Path.Combine(destDirName, file.Name));
            }
            if (copySubDirs)
            {
                foreach (var sub in dir.GetDirectories())
                {
                    this.DirectoryCopy(sub.FullName, Path.Combine(destDirName, sub.Name), true);
                }
            }
        }
    }
}
