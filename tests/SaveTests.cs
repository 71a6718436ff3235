/*
 * Checks that S saves the last capture through a save dialog, that F captures and saves in one
 * step, and that nothing is written without a capture or after Cancel. The dialog blocks the key
 * handler, so a timer started beforehand answers it from inside the dialog's message loop.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    public class SaveTests : FormsTest
    {
        /// <summary>
        /// Each test instance gets its own fresh temp directory, so the file checks see only that
        /// test's output.
        /// </summary>
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        /// <summary>
        /// Starts as true, so a save that never shows the dialog fails the Assert.False check.
        /// </summary>
        bool frameVisibleInDialog = true;

        /// <summary>
        /// Answers the next save dialog: types the name and clicks Save, or clicks Cancel when name is null.
        /// </summary>
        Timer Answer(string name)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                // The timer is disposed at once, so it answers only this one dialog.
                timer.Dispose();
                frameVisibleInDialog = Frame.Visible;
                Control[] controls = dialog.Controls.Cast<Control>().ToArray();
                if (name != null)
                {
                    // The editable combo box is the file-name box; a full path is given so the
                    // file lands in dir.
                    controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.Combine(dir, name);
                }
                controls.OfType<Button>().Single(b => b.Text == (name == null ? "Cancel" : "Save")).PerformClick();
            };
            timer.Start();
            return timer;
        }

        [Theory]
        [InlineData("shot.png", new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' })]
        [InlineData("shot.GIF", new byte[] { (byte)'G', (byte)'I', (byte)'F' })]
        [InlineData("shot.jpeg", new byte[] { 0xFF, 0xD8 })]
        public void SaveWritesTheFormatThatTheExtensionNames(string name, byte[] magic)
        {
            Key(Keys.P);
            Answer(name);
            Key(Keys.S);

            // Compares the file's first bytes with the PNG, GIF or JPEG signature, so the format
            // follows the extension whatever its case.
            Assert.Equal(magic, File.ReadAllBytes(Path.Combine(dir, name)).Take(magic.Length));
            Assert.False(frameVisibleInDialog);
            Assert.True(Frame.Visible);
        }

        [Fact]
        public void FCapturesAndSavesInOneKey()
        {
            Answer("f.png");
            Key(Keys.F);

            Assert.NotNull(Find<PictureBox>(Main, "Pickupimg_pbx").Image);
            Assert.True(File.Exists(Path.Combine(dir, "f.png")));
        }

        [Fact]
        public void SaveBeforeAnyCaptureWritesNothing()
        {
            // No dialog should open here, so the using block stops the timer instead of leaving it
            // to answer a later dialog.
            using (Answer("none.png"))
            {
                Key(Keys.S);
            }

            Assert.Empty(Directory.GetFiles(dir));
            Assert.True(Frame.Visible);
        }

        [Fact]
        public void CancelWritesNoFile()
        {
            Key(Keys.P);
            Answer(null);
            Key(Keys.S);

            Assert.Empty(Directory.GetFiles(dir));
            Assert.True(Frame.Visible);
        }
    }
}
