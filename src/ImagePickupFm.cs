/*
 * Shows a borderless, topmost guide frame that follows the mouse, can be resized by wheel, keys or
 * menu, and reports its size and position to the owning MainFm. The picture box fills the form,
 * and its paint handler draws a dotted border and a red crosshair except while a capture is
 * running. Mouse-follow mode starts on, because the designer wires MouseMove and _iventcnt starts
 * at 1. A click, arrow keys or T/B/L/R turn it off; Esc or another click turns it back on.
 * Capture, save, wheel-mode storage and closing are all delegated to the parent.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace imagepu
{
    /// <summary>
    /// 画像を取得して表示するFORM作成
    /// </summary>
    public partial class ImagePickupFm : Form
    {
        /// <summary>
        /// Owning form that receives every size, position and status report and performs capture,
        /// save, help and close; Load and most handlers dereference it.
        /// </summary>
        private MainFm _parent;
        /// <summary>
        /// Used as a flag: 1 while PupImage_pbx_MouseMove is subscribed (follow mode on), 0 while
        /// it is not; setMouseMoveSta keeps the two in step.
        /// </summary>
        private int    _iventcnt = 1;
        /// <summary>
        /// True only inside prtscrclick, so Paint leaves out the guide lines and they are not in
        /// the captured pixels.
        /// </summary>
        private bool   _prtscr;

        public ImagePickupFm()
        {
            InitializeComponent();
        }
        public ImagePickupFm(MainFm p_mf)
        {
            _parent = p_mf;
            InitializeComponent();
        }

        private void ImagePickupFm_Load(object sender, EventArgs e)
        {
            // The back colour equals the TransparencyKey, so the box interior is see-through and
            // only the drawn lines show over the screen beneath.
            PupImage_pbx.BackColor      = Color.FromArgb(255, 255, 255, 254);
            TransparencyKey  = Color.FromArgb(255, 255, 255, 254);
            // Overrides the designer's 57x57 client size; with no border, Width and Height equal
            // the client size.
            Width            = 50;
            Height           = 50;
            TopMost          = true;
            PupImage_pbx.MouseWheel += PupImage_pbx_MouseWheel;
            // Tells the parent that follow mode is on, matching the initial _iventcnt of 1.
            _parent.setStatus(true);
        }

        private void ImagePickupFm_Shown(object sender, EventArgs e)
        {
            // Reported here rather than in Load so the values reflect the placement made when the
            // form is shown.
            _parent.DispSize(Width, Height);
            _parent.DispLocation(Location.X, Location.Y);
        }

        /// <summary>
        /// PictureBox描画処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PupImage_pbx_Paint(object sender, PaintEventArgs e)
        {
            // ﾌｫｰｶｽ位置の設定
            if (!_prtscr)
            {
                // Crosshair centre by integer division, e.g. width 57 gives 28.
                int iCX = ((PictureBox)sender).Width / 2;
                int iCY = ((PictureBox)sender).Height / 2;
                Pen pObj = new Pen(Color.Gray, 1);
                // ﾌｫｰﾑ状態
                if (Form.ActiveForm != this)
                {
                    pObj.Color = Color.Red;
                    pObj.Width = 3;
                }
                // The rectangle uses Width-1 and Height-1 because DrawRectangle covers one pixel
                // beyond the given size, which would fall outside the box.
                pObj.DashStyle = DashStyle.Dot;
                // ﾌｫｰﾑに合わせて表示
                e.Graphics.DrawRectangle(pObj, 0, 0, ((PictureBox)sender).Width - 1, ((PictureBox)sender).Height - 1);
                e.Graphics.DrawLine(Pens.Red, iCX, 0, iCX, ((PictureBox)sender).Height);
                e.Graphics.DrawLine(Pens.Red, 0, iCY, ((PictureBox)sender).Width, iCY);
                // Only the created pen is disposed; Pens.Red is a shared system pen.
                pObj.Dispose();
            }
        }

        /// <summary>
        /// - Resize
        /// PuPImageマウスホイール
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PupImage_pbx_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel mode from the parent: 1 changes both sides, 2 width only, 3 height only; any
            // other value leaves both steps at 0, so only the repaint and report happen.
            int iTyp = _parent.getWheelOpe();
            // 拡大
            if (0 < e.Delta)
            {
                int iX = 0;
                int iY = 0;
                switch (iTyp)
                {
                    case 1:
                        iX = 10;
                        iY = 10;
                        break;
                    case 2:
                        iX = 10;
                        break;
                    case 3:
                        iY = 10;
                        break;
                }
                Width += iX;
                Height += iY;
                // Moving by half the step keeps the centre fixed, e.g. width 50 to 60 shifts X
                // left by 5.
                Location = new Point(Location.X - iX / 2, Location.Y - iY / 2);
            }
            // 縮小
            else
            {
                int iX = 0;
                int iY = 0;
                switch (iTyp)
                {
                    case 1:
                        iX = 10;
                        iY = 10;
                        break;
                    case 2:
                        iX = 10;
                        break;
                    case 3:
                        iY = 10;
                        break;
                }
                // Shrinks only while both sides exceed 10, even in a one-side mode, so a 10-pixel
                // height also blocks width shrinking.
                if (10 < Width && 10 < Height)
                {
                    Width -= iX;
                    Height -= iY;
                    Location = new Point(Location.X + iX / 2, Location.Y + iY / 2);
                }
            }
            PupImage_pbx.Refresh();
            _parent.DispSize(Width, Height);
        }

        private void PupImage_pbx_MouseMove(object sender, MouseEventArgs e)
        {
            // Uses the screen cursor position because the form moves under the cursor, making
            // e.Location unreliable. Cursor (300,200) with a 50x50 form gives Location (275,175),
            // centring the form on the cursor.
            int iX = Cursor.Position.X;
            int iY = Cursor.Position.Y;
            int iCX = Width / 2;
            int iCY = Height / 2;
            Location = new Point(iX - iCX, iY - iCY);
            _parent.DispLocation(Location.X, Location.Y);
        }

        /// <summary>
        /// - ｺﾝﾄﾛｰﾙ - ー 矢印 （移動
        /// - ｺﾝﾄﾛｰﾙ - ー [Pageup]=広く （ｻｲｽﾞ変更
        /// - ｺﾝﾄﾛｰﾙ - ー [Pagedown]=狭く （ｻｲｽﾞ変更
        /// Esc=ﾏｳｽﾑｰﾌﾞ開始
        /// - [P]=印刷
        /// - [S]=ﾌｧｲﾙ保存
        /// - [F]=印刷＋ﾌｧｲﾙ保存
        /// - [E]=ガイド枠終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImagePickupFm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so Shift or Ctrl combinations match none of these cases;
            // the designer's KeyPreview lets the form see keys first.
            switch (e.KeyData)
            {
                case Keys.Left:
                    sizelocate("X", -1);
                    break;
                case Keys.Right:
                    sizelocate("X",  1);
                    break;
                case Keys.Up:
                    sizelocate("Y", -1);
                    break;
                case Keys.Down:
                    sizelocate("Y",  1);
                    break;
                // PageUp and PageDown change size by one pixel in the wheel mode's direction; the
                // location is not adjusted, so growth goes right and down.
                case Keys.Prior:
                    sizechange(1);
                    break;
                case Keys.Next:
                    sizechange(-1);
                    break;
                // Esc can only turn follow mode back on; it does nothing while it is already on.
                case Keys.Escape:
                    if (_iventcnt == 0) { setMouseMoveSta(true); }
                    break;
                // T, B, L and R each grow one side by a pixel; T and L also move the form so the
                // top or left edge moves out. Each one first stops follow mode so the frame stays
                // put.
                case Keys.T:
                    if (0 < _iventcnt) { setMouseMoveSta(false); }
                    Height += 1;
                    Location = new Point(Location.X, Location.Y - 1);
                    PupImage_pbx.Refresh();
                    _parent.DispSize(Width, Height);
                    break;
                case Keys.B:
                    if (0 < _iventcnt) { setMouseMoveSta(false); }
                    Height += 1;
                    PupImage_pbx.Refresh();
                    _parent.DispSize(Width, Height);
                    break;
                case Keys.L:
                    if (0 < _iventcnt) { setMouseMoveSta(false); }
                    Width += 1;
                    Location = new Point(Location.X - 1, Location.Y);
                    PupImage_pbx.Refresh();
                    _parent.DispSize(Width, Height);
                    break;
                case Keys.R:
                    if (0 < _iventcnt) { setMouseMoveSta(false); }
                    Width += 1;
                    PupImage_pbx.Refresh();
                    _parent.DispSize(Width, Height);
                    break;
                case Keys.P:
                    prtscrclick();
                    break;
                case Keys.S:
                    ImageFileSave();
                    break;
                case Keys.F:
                    prtscrclick();
                    ImageFileSave();
                    break;
                case Keys.E:
                    _parent.guidecloseForm();
                    break;
            }
        }
        
        /// <summary>
        /// 印刷処理
        /// </summary>
        private void prtscrclick()
        {
            // Refresh repaints at once with the flag set, so the region the parent grabs has no
            // guide lines; the second Refresh restores them.
            _prtscr = true;
            PupImage_pbx.Refresh();
            // The docked box sits at (0,0) in the client area, so this gives the client origin in
            // screen coordinates.
            Point pPnt = PointToScreen(PupImage_pbx.Location);
            _parent.prtscr_pbx(pPnt.X, pPnt.Y, PupImage_pbx.Width, PupImage_pbx.Height);
            _prtscr = false;
            PupImage_pbx.Refresh();
        }
        /// <summary>
        /// Hides the whole form while the parent's save runs, then shows it again.
        /// </summary>
        private void ImageFileSave()
        {
            // Formを非表示にする
            Visible = false;
            // 印刷したイメージを保存（印刷押下と同時も可）ﾌｧｲﾙ名は入力
            _parent.ImageFileSave();
            // Form再度表示
            Visible = true;
        }

        /// <summary>
        /// マウスホイール動作値と外部値によるサイズ変更
        /// </summary>
        /// <param name="p_val"></param>
        private void sizechange(int p_val)
        {
            // p_val is +1 or -1 from PageUp or PageDown; the wheel mode decides which sides
            // change.
            int iTyp = _parent.getWheelOpe();
            int iX = 0;
            int iY = 0;
            switch (iTyp)
            {
                case 1:
                    iX = p_val;
                    iY = p_val;
                    break;
                case 2:
                    iX = p_val;
                    break;
                case 3:
                    iY = p_val;
                    break;
            }
            Width += iX;
            Height += iY;
            PupImage_pbx.Refresh();
            _parent.DispSize(Width, Height);
        }

        /// <summary>
        /// 指定値によるFORM位置更新
        /// </summary>
        /// <param name="p_xy"></param>
        /// <param name="p_val"></param>
        private void sizelocate(string p_xy, int p_val)
        {
            // Stops follow mode first so the next mouse move does not undo the key move; p_xy
            // values other than "X" or "Y" only repaint and report.
            if (0 < _iventcnt) { setMouseMoveSta(false); }
            switch (p_xy)
            {
                case "X":
                    Location = new Point(Location.X + p_val, Location.Y);
                    break;
                case "Y":
                    Location = new Point(Location.X, Location.Y + p_val);
                    break;
            }
            PupImage_pbx.Refresh();
            _parent.DispLocation(Location.X, Location.Y);
        }

        private void PupImage_pbx_Click(object sender, EventArgs e)
        {
            // A click toggles follow mode.
            if (0 < _iventcnt) { setMouseMoveSta(false); }
            else {setMouseMoveSta(true); }
        }

        private void setMouseMoveSta(bool p_Sta)
        {
            // マウスイベント動作OFF
            if (p_Sta == false)
            {
                // The counter guard keeps the handler from being removed twice or added twice, and
                // the parent is told only when the state really changes.
                if (0 < _iventcnt)
                {
                    PupImage_pbx.MouseMove -= PupImage_pbx_MouseMove;
                    _iventcnt = 0;
                    _parent.setStatus(p_Sta);
                }
            }
            // マウスイベント動作ON
            else
            {
                if (_iventcnt == 0)
                {
                    PupImage_pbx.MouseMove += PupImage_pbx_MouseMove;
                    _iventcnt = 1;
                    _parent.setStatus(p_Sta);
                }
            }
        }

        /// <summary>
        /// Formフォーカス時イベント定義
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImagePickupFm_Activated(object sender, EventArgs e)
        {
            // Repaints so the border changes to the active style.
            PupImage_pbx.Refresh();
        }

        /// <summary>
        /// Formフォーカス解除時イベント定義
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImagePickupFm_Deactivate(object sender, EventArgs e)
        {
            PupImage_pbx.Refresh();
        }

        /// <summary>
        /// フォーカスが他に移行時
        /// </summary>
        internal void changeActiv()
        {
            // Lets other code force the same repaint when focus moves elsewhere.
            PupImage_pbx.Refresh();
        }

        private void whSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The wheel mode is stored in the parent and read back through getWheelOpe by the
            // wheel and PageUp/PageDown handlers.
            _parent.setWheelwh();
        }

        private void wSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _parent.setWheelw();
        }

        private void hSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _parent.setWheelh();
        }

        private void InitSize_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            const int ORG_SIZE = 57;
            // Keeps the centre fixed: Location (100,100) at 77x77 gives centre (138,138), so the
            // 57x57 form is placed at (110,110).
            int x = Location.X + (Width / 2);
            int y = Location.Y + (Height / 2);
            Width = ORG_SIZE;
            Height = ORG_SIZE;
            Location = new Point(x - (Width / 2), y - (Height / 2));
            PupImage_pbx.Refresh();
            _parent.DispSize(Width, Height);
        }

        private void imageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _parent.imageDisp();
        }

        private void keyhelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _parent.helpDisp();
        }

        private void GuideEndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same action as the E key.
            _parent.guidecloseForm();
        }

        private void FormClose_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _parent.closeForm();
        }
    }
}
