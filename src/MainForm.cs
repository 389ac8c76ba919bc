using System;
using System.Windows.Forms;

namespace rename
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            foreach (FileType type in Enum.GetValues(typeof(FileType)))
            {
                cboType.Items.Add(type);
            }
            cboType.SelectedItem = FileType.Images;
            cboFormat.Items.Add("Original");
            foreach (SC_Image.ImageType type in Enum.GetValues(typeof(SC_Image.ImageType)))
            {
                cboFormat.Items.Add(type);
            }
            cboFormat.SelectedIndex = 0;
        }

        private void btnFolder_Click(object sender, EventArgs e)
        {
            BrowseFolder(txtFolder);
        }

        private void btnTarget_Click(object sender, EventArgs e)
        {
            BrowseFolder(txtTarget);
        }

        //  選擇資料夾, 放入文字框
        private void BrowseFolder(TextBox box)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = box.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    box.Text = dialog.SelectedPath;
                }
            }
        }

        //  只有圖像可以調整大小
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            grpResize.Enabled = (FileType)cboType.SelectedItem == FileType.Images;
        }
    }
}
