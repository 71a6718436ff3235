/*
 * Checks what the main window shows once it is shown, and that the guide frame then opens as a
 * topmost 50×50 square in the middle of the primary screen with following on.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    public class StartTests : FormsTest
    {
        [Fact]
        public void ShownMainWindowOpensCentredFrameAndFillsItsLabels()
        {
            Assert.Equal("イメージゲッツ", Main.Text);
            Assert.NotNull(Main.Icon);
            Assert.Equal("Ver:1.0.0", Label("Version_lbl"));
            Assert.Contains("P   ：イメージ取得", Find<RichTextBox>(Main, "keyhelp_rtbx").Text);
            Assert.NotNull(Find<PictureBox>(Main, "pictureBox1").Image);

            Assert.NotNull(Frame);
            Assert.True(Frame.TopMost);
            Assert.Equal(new Size(50, 50), Frame.Size);
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            // Integer division centres it: on a 1920×1080 screen, (1920 − 50) / 2 = 935 and (1080
            // − 50) / 2 = 515.
            Assert.Equal(new Point((screen.Width - 50) / 2, (screen.Height - 50) / 2), Frame.Location);
            Assert.Equal("50", Label("sizeWidth_lbl"));
            Assert.Equal(Frame.Location.X.ToString(), Label("locationX_lbl"));
            Assert.Equal("ガイド枠移動可", Label("Status_lbl"));
            Assert.Equal(Color.Blue, Find<Label>(Main, "Status_lbl").BackColor);
        }
    }
}
