/*
 * Copies the files of one chosen type from a source folder into a target folder under numbered
 * names, and for images can instead pass each file to SC_Image.ResizeImage with the chosen size,
 * percent and output format. The constructor fills both combo boxes, and the type combo decides
 * which extensions are picked and whether the resize group can be used. On Rename the matching
 * files are sorted and numbered from 1. Each is either copied or resized, its outcome is added to
 * the list box, and the totals go to the status label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace rename
{
    public partial class MainForm : Form
    {
        //  各類型的副檔名, 依 FileType 的順序
        private static readonly string[] TypeExt = { SC_Image.ImageExt, ".DOC, .DOCX", ".XLS, .XLSX", ".PPT, .PPTX",
            ".MDB, .ACCDB", ".PDF", ".AVI, .MP4, .WMV, .MOV, .MKV, .MPG, .RMVB, .FLV" };

        //  依 cboFormat 的順序: Original (null), 然後 SC_Image.ImageType
        private static readonly ImageFormat[] Formats = { null, ImageFormat.Bmp, ImageFormat.Png, ImageFormat.Jpeg,
            ImageFormat.Gif, ImageFormat.Emf, ImageFormat.Tiff, ImageFormat.Tiff, ImageFormat.Wmf };

        public MainForm()
        {
            InitializeComponent();
            // The items are the enum values themselves, so SelectedItem casts straight back to
            // FileType later.
            foreach (FileType type in Enum.GetValues(typeof(FileType)))
            {
                cboType.Items.Add(type);
            }
            // Setting the selection here raises SelectedIndexChanged, which sets grpResize.Enabled
            // for the starting type.
            cboType.SelectedItem = FileType.Images;
            cboFormat.Items.Add("Original");
            foreach (SC_Image.ImageType type in Enum.GetValues(typeof(SC_Image.ImageType)))
            {
                cboFormat.Items.Add(type);
            }
            // Index 0 is "Original", which maps to the null entry of Formats.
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
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    box.Text = dialog.SelectedPath;
                }
            }
        }

        //  只有圖像可以調整大小
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Disabling the group leaves its radio buttons checked, so btnRename_Click also checks
            // the type before it uses them.
            grpResize.Enabled = (FileType)cboType.SelectedItem == FileType.Images;
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            lstResult.Items.Clear();
            // This returns before anything is created, so a missing source leaves the target
            // folder untouched.
            if (!Directory.Exists(txtFolder.Text) || txtTarget.Text == "")
            {
                lblStatus.Text = "Choose an existing source folder and a target folder.";
                return;
            }
            // Creates the target if it is missing and does nothing if it already exists.
            Directory.CreateDirectory(txtTarget.Text);

            FileType type = (FileType)cboType.SelectedItem;
            ResizeType resize = ResizeType.None;
            // For every type except Images, resize stays None whatever radio button is checked.
            if (type == FileType.Images && rdoPercent.Checked) resize = ResizeType.Percent;
            if (type == FileType.Images && rdoSize.Checked) resize = ResizeType.Size;

            // TypeExt is indexed by the enum value, so its order must match FileType. For example
            // ".DOC, .DOCX" becomes ".DOC" and ".DOCX", and because file extensions are
            // upper-cased before the lookup, both "a.doc" and "b.DOCX" match while "notes.txt"
            // does not.
            List<string> exts = new List<string>(TypeExt[(int)type].Replace(" ", "").Split(','));
            List<string> files = new List<string>();
            foreach (string file in Directory.GetFiles(txtFolder.Text))
            {
                if (exts.Contains(Path.GetExtension(file).ToUpperInvariant())) files.Add(file);
            }
            // The sort fixes the numbering. With a.doc and b.DOCX and the name "Report", a.doc
            // becomes Report1.doc and b.DOCX becomes Report2.DOCX.
            files.Sort();

            SC_Image image = new SC_Image();
            int nCopy = 0, nCopyFail = 0;
            for (int n = 1; n <= files.Count; n++)
            {
                string file = files[n - 1];
                // The number is taken before the outcome is known, so a file that fails still uses
                // up its number.
                string newName = txtName.Text + n;
                string message = "";
                if (resize == ResizeType.None)
                {
                    newName += Path.GetExtension(file);
                    try
                    {
                        // File.Copy without overwrite throws if the name already exists in the
                        // target, and that lands in the catch as a failure with the exception
                        // text.
                        File.Copy(file, Path.Combine(txtTarget.Text, newName));
                        nCopy++;
                    }
                    catch (Exception exc)
                    {
                        nCopyFail++;
                        message = exc.Message;
                    }
                }
                else
                {
                    //  SC_Image 自己加上副檔名; 百分比 0 表示縮到特定尺寸
                    message = image.ResizeImage(file, Path.Combine(txtTarget.Text, newName),
                        new Size((int)nudWidth.Value, (int)nudHeight.Value),
                        resize == ResizeType.Percent ? nudPercent.Value : 0, Formats[cboFormat.SelectedIndex]);
                }
                // An empty message means success and shows the new name. Any other message is
                // shown as the reason for the failure.
                lstResult.Items.Add(Path.GetFileName(file) + (message == "" ? " -> " + newName : ": " + message));
            }
            // Plain copies are counted here and resizes by SC_Image's own counters, so both are
            // added together.
            lblStatus.Text = (image.nSuccess + nCopy) + " succeeded, " + (image.nFail + nCopyFail) + " failed";
        }
    }
}
