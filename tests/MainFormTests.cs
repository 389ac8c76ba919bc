using System.Windows.Forms;
using Xunit;

namespace rename.Tests
{
    public class MainFormTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartOpensTheWindowWithItsControlsAndIcons()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                ComboBox type = Find<ComboBox>(form, "cboType");
                GroupBox resize = Find<GroupBox>(form, "grpResize");
                Assert.Equal(FileType.Images, type.SelectedItem);
                Assert.True(resize.Enabled);
                Assert.True(Find<RadioButton>(form, "rdoNone").Checked);
                Assert.Equal(100, Find<NumericUpDown>(form, "nudPercent").Value);
                Assert.Equal("Original", Find<ComboBox>(form, "cboFormat").SelectedItem);
                Assert.NotNull(Find<Button>(form, "btnFolder").Image);
                Assert.NotNull(Find<Button>(form, "btnTarget").Image);
                Assert.NotNull(Find<Button>(form, "btnRename").Image);
                type.SelectedItem = FileType.Doc;
                Assert.False(resize.Enabled);
            }
        }
    }
}
