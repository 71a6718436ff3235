/*
 * Drives the guide frame through the mouse, the wheel, keys and its picture box's context menu,
 * then checks its bounds and the labels that MainFm shows for it. The helpers raise events on the
 * frame's PictureBox, or key events on the frame itself, and each one pumps afterwards.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using imagepu;
using Xunit;

namespace tests
{
    public class FrameTests : FormsTest
    {
        static PictureBox Pbx
        {
            get { return Find<PictureBox>(Frame, "PupImage_pbx"); }
        }

        static void Menu(string text)
        {
            // Searches the top-level items and one level of drop-downs; Single throws if the text
            // is missing or appears twice.
            Pbx.ContextMenuStrip.Items.OfType<ToolStripMenuItem>()
                .SelectMany(i => new[] { i }.Concat(i.DropDownItems.OfType<ToolStripMenuItem>()))
                .Single(i => i.Text == text).PerformClick();
            Pump();
        }

        static void MouseTo(int x, int y)
        {
            // Both the real cursor and the event coordinates are set, so the test holds whichever
            // of the two the handler reads.
            Cursor.Position = new Point(x, y);
            Raise(Pbx, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
        }

        static void Wheel(int delta)
        {
            Raise(Pbx, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, delta));
        }

        static void Click()
        {
            Raise(Pbx, "OnClick", EventArgs.Empty);
        }

        [Fact]
        public void MoveJob_MouseRecentresFrameAndArrowKeysStepIt()
        {
            MouseTo(400, 300);
            // A 50×50 frame is centred on the cursor: 400 − 25 = 375 and 300 − 25 = 275.
            Assert.Equal(new Point(375, 275), Frame.Location);
            Assert.Equal("375", Label("locationX_lbl"));
            Assert.Equal("275", Label("locationY_lbl"));

            // Each arrow key moves the frame by one pixel and also switches following off, which
            // is why the later mouse move leaves it at (376, 276).
            Key(Keys.Right);
            Key(Keys.Down);
            Assert.Equal(new Point(376, 276), Frame.Location);
            Assert.Equal("376", Label("locationX_lbl"));
            Assert.Equal("ガイド枠移動不可", Label("Status_lbl"));
            MouseTo(200, 200);
            Assert.Equal(new Point(376, 276), Frame.Location);
        }

        [Fact]
        public void ClickTogglesFollowingAndEscapeOnlyTurnsItOn()
        {
            Click();
            Assert.Equal("ガイド枠移動不可", Label("Status_lbl"));
            Assert.Equal(Color.Red, Find<Label>(Main, "Status_lbl").BackColor);
            Point before = Frame.Location;
            MouseTo(400, 300);
            Assert.Equal(before, Frame.Location);

            Click();
            Assert.Equal("ガイド枠移動可", Label("Status_lbl"));
            Click();
            // Escape only turns following on: from off it switches it on, and a second Escape
            // keeps it on, so the final mouse move recentres the frame.
            Key(Keys.Escape);
            Assert.Equal("ガイド枠移動可", Label("Status_lbl"));
            Key(Keys.Escape);
            MouseTo(400, 300);
            Assert.Equal(new Point(375, 275), Frame.Location);
        }

        [Fact]
        public void SizeJob_WheelKeysAndMenuResizeTheFrame()
        {
            Point start = Frame.Location;
            Wheel(120);
            // A notch of 120 grows each side by 10 and moves the frame up and left by 5, which
            // keeps its centre.
            Assert.Equal(new Rectangle(start.X - 5, start.Y - 5, 60, 60), Frame.Bounds);
            Assert.Equal("60", Label("sizeWidth_lbl"));

            // Together, T and L move the top-left corner out by one; B and R then grow the size by
            // one without moving the location.
            Key(Keys.T);
            Key(Keys.L);
            Assert.Equal(new Rectangle(start.X - 6, start.Y - 6, 61, 61), Frame.Bounds);
            Key(Keys.B);
            Key(Keys.R);
            Assert.Equal(new Rectangle(start.X - 6, start.Y - 6, 62, 62), Frame.Bounds);
            Assert.Equal("62", Label("sizeHeigth_lbl"));

            Menu("初期サイズに戻す");
            Assert.Equal(new Rectangle(start.X - 3, start.Y - 3, 57, 57), Frame.Bounds);
            Assert.Equal("57", Label("sizeWidth_lbl"));
        }

        [Theory]
        [InlineData("幅、高さ", 1, 1)]
        [InlineData("幅のみ", 1, 0)]
        [InlineData("高さのみ", 0, 1)]
        public void WheelModeFromMenuRulesWheelAndPageKeys(string mode, int dw, int dh)
        {
            // Another mode first, set by MainFm's radio button, so the menu item has to change it.
            Find<RadioButton>(Main, dh == 0 ? "h_rbtn" : "w_rbtn").Checked = true;
            Menu(mode);
            Rectangle start = Frame.Bounds;

            // A notch grows only the chosen sides by 10 and shifts them by 5; a reverse notch
            // undoes this exactly.
            Wheel(120);
            Assert.Equal(new Rectangle(start.X - 5 * dw, start.Y - 5 * dh, start.Width + 10 * dw, start.Height + 10 * dh), Frame.Bounds);
            Wheel(-120);
            Assert.Equal(start, Frame.Bounds);
            // Page keys change the size by one on the same axes but leave the location where it
            // is.
            Key(Keys.PageUp);
            Assert.Equal(new Rectangle(start.X, start.Y, start.Width + dw, start.Height + dh), Frame.Bounds);
            Key(Keys.PageDown);
            Key(Keys.PageDown);
            Assert.Equal(new Rectangle(start.X, start.Y, start.Width - dw, start.Height - dh), Frame.Bounds);
        }

        [Fact]
        public void WheelStopsShrinkingOnceASideIsTen()
        {
            Find<RadioButton>(Main, "h_rbtn").Checked = true;
            // Height only: 50 → 40 → 30 → 20 → 10 after four notches down.
            for (int i = 0; i < 4; i++) Wheel(-120);
            Assert.Equal(new Size(50, 10), Frame.Size);

            Find<RadioButton>(Main, "w_rbtn").Checked = true;
            // The width is still 50, yet this notch changes nothing, because the height already
            // sits at the lower bound.
            Wheel(-120);
            Assert.Equal(new Size(50, 10), Frame.Size);
            Assert.Equal("10", Label("sizeHeigth_lbl"));
        }

        [Fact]
        public void CaptureJob_PTakesTheAreaUnderTheFrameIntoPreviewAndClipboard()
        {
            MouseTo(400, 300);
            // Text is put on the clipboard first, so ContainsImage afterwards shows that P
            // replaced it.
            Clipboard.SetText("before");
            Key(Keys.P);

            Bitmap preview = (Bitmap)Find<PictureBox>(Main, "Pickupimg_pbx").Image;
            Assert.Equal(new Size(50, 50), preview.Size);
            Assert.NotEqual(Color.Red.ToArgb(), preview.GetPixel(25, 25).ToArgb());
            Assert.Equal("375", Label("PiclocationX_lbl"));
            Assert.Equal("275", Label("PiclocationY_lbl"));
            Assert.Equal("50", Label("PicsizeWidth_lbl"));
            Assert.True(Clipboard.ContainsImage());
        }

        [Fact]
        public void TabsJob_MenuSelectsImageOrHelpTab()
        {
            TabControl tabs = Find<TabControl>(Main, "tabControl1");
            Menu("キーガイド表示");
            Assert.Equal("helpPage", tabs.SelectedTab.Name);
            Menu("イメージ表示");
            Assert.Equal("imagePage", tabs.SelectedTab.Name);
        }

        [Fact]
        public void CloseJob_EAndMenuCloseFrameButtonReopensOneAndMenuQuits()
        {
            int paints = 0;
            Pbx.Paint += (s, e) => paints++;
            // Each of the two window events repaints the frame's picture box once, which gives
            // exactly two paints.
            Raise(Main, "OnDeactivate", EventArgs.Empty);
            Raise(Main, "OnActivated", EventArgs.Empty);
            Assert.Equal(2, paints);

            ImagePickupFm first = Frame;
            Button open = Find<Button>(Main, "ipfm_btn");
            // While a frame is open, the button leaves it in place instead of opening a second
            // one.
            open.PerformClick();
            Pump();
            Assert.Same(first, Frame);

            Key(Keys.E);
            Assert.Null(Frame);
            Raise(Main, "OnActivated", EventArgs.Empty);
            open.PerformClick();
            Pump();
            Assert.NotNull(Frame);
            Assert.NotSame(first, Frame);

            Menu("ガイド枠終了");
            Assert.Null(Frame);
            open.PerformClick();
            Pump();
            // The quit item disposes MainFm as well, not just the frame.
            Menu("全て終了");
            Assert.True(Main.IsDisposed);
        }
    }
}
