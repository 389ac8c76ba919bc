/*
 * Drives MainForm through its controls the way a user would and checks the status text and the
 * files written. xUnit builds a new instance for each test, so each test gets its own random temp
 * folder with an empty "src" and a fresh shown form, and Dispose removes both afterwards. The
 * Rename helper fills the fields, checks one radio button and clicks the button. Picture writes
 * blank source images, and SizeOf reads back the pixel size of an output file.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace rename.Tests
{
    public class MainFormTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly MainForm form = new MainForm();

        public MainFormTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "src"));
            // Showing the form makes its controls visible, which PerformClick needs before it
            // raises Click.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        private T Find<T>(string name) where T : Control
        {
            // The search includes child controls, so the radio buttons and spinners inside
            // grpResize are found. Indexing [0] throws if no control has that name.
            return (T)form.Controls.Find(name, true)[0];
        }

        private string Rename(FileType type, string name, string resize)
        {
            Find<TextBox>("txtFolder").Text = Path.Combine(dir, "src");
            Find<TextBox>("txtTarget").Text = Path.Combine(dir, "out");
            Find<ComboBox>("cboType").SelectedItem = type;
            Find<TextBox>("txtName").Text = name;
            // resize is the name of the radio button to check: rdoNone, rdoPercent or rdoSize.
            Find<RadioButton>(resize).Checked = true;
            Find<Button>("btnRename").PerformClick();
            return Find<Label>("lblStatus").Text;
        }

        private void Picture(string file, int width, int height)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                // The output format follows the extension, so a ".bmp" name gives a real BMP and
                // anything else a PNG.
                bitmap.Save(Path.Combine(dir, "src", file), file.EndsWith(".bmp") ? ImageFormat.Bmp : ImageFormat.Png);
            }
        }

        private Size SizeOf(string file)
        {
            using (Image image = Image.FromFile(Path.Combine(dir, "out", file)))
            {
                return image.Size;
            }
        }

        [Fact]
        public void StartOpensTheWindowWithItsControlsAndIcons()
        {
            ComboBox type = Find<ComboBox>("cboType");
            GroupBox resize = Find<GroupBox>("grpResize");
            Assert.Equal(FileType.Images, type.SelectedItem);
            Assert.True(resize.Enabled);
            Assert.True(Find<RadioButton>("rdoNone").Checked);
            Assert.Equal(100, Find<NumericUpDown>("nudPercent").Value);
            Assert.Equal("Original", Find<ComboBox>("cboFormat").SelectedItem);
            Assert.NotNull(Find<Button>("btnFolder").Image);
            Assert.NotNull(Find<Button>("btnTarget").Image);
            Assert.NotNull(Find<Button>("btnRename").Image);
            // Switching away from Images must disable the resize group through the
            // SelectedIndexChanged handler.
            type.SelectedItem = FileType.Doc;
            Assert.False(resize.Enabled);
        }

        [Fact]
        public void RenameCopiesTheFilesOfTheChosenTypeInNameOrder()
        {
            foreach (string file in new[] { "a.doc", "b.DOCX", "notes.txt" })
            {
                File.WriteAllText(Path.Combine(dir, "src", file), file);
            }
            // notes.txt is skipped, and the upper-case ".DOCX" still matches because extensions
            // are compared upper-cased.
            Assert.Equal("2 succeeded, 0 failed", Rename(FileType.Doc, "Report", "rdoNone"));
            Assert.Equal(2, Directory.GetFiles(Path.Combine(dir, "out")).Length);
            Assert.Equal("a.doc", File.ReadAllText(Path.Combine(dir, "out", "Report1.doc")));
            // The copy keeps the source extension exactly as written, upper case included.
            Assert.Equal("b.DOCX", File.ReadAllText(Path.Combine(dir, "out", "Report2.DOCX")));
        }

        [Fact]
        public void ResizeByPercentKeepsTheOriginalFormat()
        {
            Picture("a.png", 200, 100);
            Find<NumericUpDown>("nudPercent").Value = 50;
            Assert.Equal("1 succeeded, 0 failed", Rename(FileType.Images, "Photo", "rdoPercent"));
            // With 50 percent, 200 by 100 becomes 100 by 50, and with "Original" the output keeps
            // the .png extension.
            Assert.Equal(new Size(100, 50), SizeOf("Photo1.png"));
        }

        [Fact]
        public void ResizeToASizeFitsWithoutEnlargingAndSavesInTheChosenFormat()
        {
            Picture("big.bmp", 400, 200);
            Picture("small.bmp", 40, 20);
            Find<NumericUpDown>("nudWidth").Value = 80;
            Find<NumericUpDown>("nudHeight").Value = 80;
            ComboBox format = Find<ComboBox>("cboFormat");
            format.SelectedIndex = format.FindStringExact("PNG");
            Assert.Equal("2 succeeded, 0 failed", Rename(FileType.Images, "Thumb", "rdoSize"));
            // big.bmp sorts first and is fitted into 80 by 80, so 400 by 200 scales to 80 by 40
            // with the same aspect ratio. small.bmp, at 40 by 20, already fits and keeps its size.
            Assert.Equal(new Size(80, 40), SizeOf("Thumb1.png"));
            Assert.Equal(new Size(40, 20), SizeOf("Thumb2.png"));
        }

        [Fact]
        public void FailuresAreCountedAndAMissingSourceWritesNothing()
        {
            File.WriteAllText(Path.Combine(dir, "src", "bad.jpg"), "not an image");
            Picture("good.png", 20, 10);
            Assert.Equal("1 succeeded, 1 failed", Rename(FileType.Images, "Photo", "rdoPercent"));
            Assert.StartsWith("bad.jpg: ", (string)Find<ListBox>("lstResult").Items[0]);
            // bad.jpg sorts first and fails, yet it still takes number 1, so good.png comes out as
            // Photo2.png.
            Assert.True(File.Exists(Path.Combine(dir, "out", "Photo2.png")));

            Directory.Delete(Path.Combine(dir, "out"), true);
            Directory.Delete(Path.Combine(dir, "src"), true);
            // With the source gone, the click stops at the folder check and shows no counts.
            Assert.DoesNotContain("succeeded", Rename(FileType.Images, "Photo", "rdoPercent"));
            // The output folder was deleted above and must not be recreated, since the check
            // returns before CreateDirectory.
            Assert.False(Directory.Exists(Path.Combine(dir, "out")));
        }
    }
}
