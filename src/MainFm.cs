/*
 * Main window of a screen-capture tool: it shows the guide frame's position and size, puts
 * captured screen regions into a picture box and onto the clipboard, and saves the last capture to
 * a file. On first display, and later from a button, it creates an ImagePickupFm, passing itself
 * to the constructor, and keeps it in _ipfm. Most of its behaviour is exposed as internal methods:
 * display updates, capture, save, status colour, tab switching and the wheel-mode query and
 * setters. _ipfm is the shared state: null means no guide window exists, and guidecloseForm
 * returns it to null so the button can open a new one.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace imagepu
{
    public class MainFm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Guide window instance, or null when none is open; the button handler creates one only
        /// when this is null, and the activation handlers skip forwarding while it is null.
        /// </summary>
        private ImagePickupFm _ipfm;

        private IContainer components = null;
        private GroupBox groupBox1;
        private Label locationY_lbl;
        private Label locationX_lbl;
        private Label label2;
        private Label label1;
        private GroupBox groupBox2;
        private Label sizeHeigth_lbl;
        private Label sizeWidth_lbl;
        private Label label4;
        private Label label3;
        private PictureBox Pickupimg_pbx;
        private Label Status_lbl;
        private GroupBox groupBox3;
        private RadioButton h_rbtn;
        private RadioButton w_rbtn;
        private RadioButton wh_rbtn;
        private Label Version_lbl;
        private GroupBox groupBox4;
        private Label PiclocationY_lbl;
        private Label PiclocationX_lbl;
        private Label label7;
        private Label label8;
        private GroupBox groupBox5;
        private Label PicsizeHeigth_lbl;
        private Label PicsizeWidth_lbl;
        private Label label11;
        private Label label12;
        private TabControl tabControl1;
        private TabPage imagePage;
        private TabPage helpPage;
        private RichTextBox keyhelp_rtbx;
        private Button ipfm_btn;
        private PictureBox pictureBox1;

        public MainFm()

        {
            InitializeComponent();

        }
        private void MainFm_Load(object sender, EventArgs e)
        {
            // version情報取得
            FileVersionInfo infoV = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            // ProductVersion comes from the file version resource of the running assembly's file.
            Version_lbl.Text = string.Format("Ver:{0}", infoV.ProductVersion);

            //操作説明画面を出力
            keyhelpdisp();

            pictureBox1.Image = imagepu.Properties.Resources.presentation_shikibou_woman;
        }

        private void MainFm_Shown(object sender, EventArgs e)
        {
            // Shown fires once, after the form is first displayed, so the guide window starts
            // alongside an already visible main form.
            _ipfm = new ImagePickupFm(this);
            _ipfm.StartPosition = FormStartPosition.CenterScreen;
            _ipfm.Show();

        }
        /// <summary>
        /// 説明画面を表示する処理
        /// </summary>
        private void keyhelpdisp()
        {
            StringBuilder keystr = new StringBuilder();
            keystr.Append("押下キー説明" + "\r\n");
            keystr.Append("P   ：イメージ取得" + "\r\n");
            keystr.Append("S   ：取得済イメージファイル保存" + "\r\n");
            keystr.Append("F   ：イメージ取得+ファイル保存" + "\r\n");
            keystr.Append("" + "\r\n");
            keystr.Append("←　：左へ移動、→　：右へ移動" + "\r\n");
            keystr.Append("↑　：上へ移動、↓　：下へ移動" + "\r\n");
            keystr.Append("PgUp：拡大、　　PgDn：縮小" + "\r\n");
            keystr.Append("T   ：枠上拡大、B   ：枠下拡大" + "\r\n");
            keystr.Append("L   ：枠左拡大、R   ：枠右拡大" + "\r\n");
            keystr.Append("E   ：ガイド枠終了" + "\r\n");
            keystr.Append("Esc ：ガイド枠移動可" + "\r\n");
            keystr.Append("マウスクリック：ガイド枠移動モード切替" + "\r\n");
            keystr.Append("" + "\r\n");
            keystr.Append("※キー操作と同時にガイド枠移動不可となります" + "\r\n");
            keystr.Append("※ガイド枠「赤色時」キー操作不可" + "\r\n");
            keystr.Append("　(ガイド枠に制御が無い状態です)" + "\r\n");
            keystr.Append("※マウス移動が速い場合、ガイド枠が追いつきません");
            keyhelp_rtbx.Text = keystr.ToString();
        }

        /// <summary>
        /// 左上の位置を表示
        /// </summary>
        /// <param name="px">左上X位置</param>
        /// <param name="py">左上Y位置</param>
        internal void DispLocation(int px, int py)
        {
            // Refresh repaints immediately instead of waiting for the message loop, so values show
            // during rapid successive calls.
            locationX_lbl.Text = px.ToString();
            locationY_lbl.Text = py.ToString();
            locationY_lbl.Refresh();
        }

        /// <summary>
        /// 幅、高さを表示
        /// </summary>
        /// <param name="pwidth">幅</param>
        /// <param name="pheigth">高さ</param>
        internal void DispSize(int pwidth, int pheigth)
        {
            sizeWidth_lbl.Text = pwidth.ToString();
            sizeHeigth_lbl.Text = pheigth.ToString();
            sizeHeigth_lbl.Refresh();

        }


        /// <summary>
        /// ピクチャーボックスへ取得画像を表示する
        /// </summary>
        internal void prtscr_pbx(int psx, int psy, int pw, int ph)
        {
            // The capture is pw by ph pixels whose top-left is screen point (psx, psy), copied to
            // the bitmap origin. Bitmap throws ArgumentException when either size is zero or
            // negative, so callers must pass a frame of at least 1x1.
            Bitmap img = new Bitmap(pw, ph, PixelFormat.Format32bppArgb); 

            //デスクトップ画面をコピー
            Graphics canvas = Graphics.FromImage(img);
            // Source is the screen point (psx, psy), destination the bitmap's top-left; e.g. (100,
            // 50, 0, 0, 200x80) copies screen pixels x 100..299, y 50..129.
            canvas.CopyFromScreen(psx, psy, 0, 0, new Size(pw, ph));
            // The Graphics must be released before the bitmap is handed to the picture box and
            // clipboard.
            canvas.Dispose();

            //前回の画像をリリースする
            if (Pickupimg_pbx.Image != null)
            {
                // The previous capture is disposed to free its GDI memory, then the box is cleared
                // so it never holds a disposed image.
                Pickupimg_pbx.Image.Dispose();
                Pickupimg_pbx.Image = null;
            }

            //ピクチャーボックスへ取得画像を表示
            Pickupimg_pbx.Image = img;

            // ステータスバーの表示操作
            PiclocationX_lbl.Text = psx.ToString();
            PiclocationY_lbl.Text = psy.ToString();
            PicsizeWidth_lbl.Text = pw.ToString();
            PicsizeHeigth_lbl.Text = ph.ToString();

            // Also places the capture on the clipboard, so every capture can be pasted elsewhere
            // without saving.
            Clipboard.SetImage(img);

            // A minimized main window is restored so the new capture is visible.
            if (FormWindowState.Minimized == this.WindowState)
            {
                //画面が最小化表示の場合、元のサイズに戻す
                this.WindowState = FormWindowState.Normal;
            }

        }

        /// <summary>
        /// 取得済みイメージを指定したフォルダに名前を付けて保存
        /// </summary>
        internal void ImageFileSave()
        {
            //取得済みイメージがない場合は保存しない
            if (Pickupimg_pbx.Image == null) { return; }

            SaveFileDialog sfd = new SaveFileDialog();
            // Two JPEG entries let the user pick either .jpg or .jpeg as the appended extension.
            sfd.Filter = "PNG形式|*.png|GIF形式|*.gif|JPEG形式|*.jpg|JPEG形式|*.jpeg";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The format follows the chosen file's extension, compared in lower case; e.g.
                // "shot.JPEG" becomes ".jpeg" and is saved as JPEG.
                switch (Path.GetExtension(sfd.FileName).ToLower())
                {
                    case ".gif":
                        Pickupimg_pbx.Image.Save(sfd.FileName, ImageFormat.Gif);
                        break;

                    case ".jpg":
                    case ".jpeg":
                        Pickupimg_pbx.Image.Save(sfd.FileName, ImageFormat.Jpeg);
                        break;

                    case ".png":
                        Pickupimg_pbx.Image.Save(sfd.FileName, ImageFormat.Png);
                        break;

                    default:
                        // Any other extension, such as a typed ".bmp", is saved without naming a
                        // format.
                        Pickupimg_pbx.Image.Save(sfd.FileName);
                        break;
                }
            }
            sfd.Dispose();

        }

        /// <summary>
        /// Maps the wheel-mode radio buttons to a code: 1 width and height, 2 width only, 3 height
        /// only, 0 when none is checked.
        /// </summary>
        internal int getWheelOpe()
        {
            int rtnint = 0; //disable
            if (wh_rbtn.Checked)
            {
                rtnint = 1;
            }
            else if (w_rbtn.Checked)
            {
                rtnint = 2;
            }
            else if (h_rbtn.Checked)
            {
                rtnint = 3;
            }

            return rtnint;

        }

        internal void setWheelwh()
        {
            // The three radio buttons share one GroupBox, so checking one unchecks the others and
            // getWheelOpe then reports the new mode.
            wh_rbtn.Checked = true;

        }

        internal void setWheelw()
        {
            w_rbtn.Checked = true;

        }

        internal void setWheelh()
        {
            h_rbtn.Checked = true;

        }

        internal void setStatus(bool p_Sta)
        {
            // false shows the red "cannot move" state, true the blue "can move" state; the help
            // text says keys do nothing while the frame is red.
            if (p_Sta == false)
            {
                Status_lbl.Text = "ガイド枠移動不可";
                Status_lbl.BackColor = Color.Red;
            }
            else
            {
                Status_lbl.Text = "ガイド枠移動可";
                Status_lbl.BackColor = Color.Blue;
            }

        }

        internal void imageDisp()
        {
            // Switches the tab page shown: the captured image or the key help.
            this.tabControl1.SelectedTab = this.imagePage;
        }
        internal void helpDisp()
        {
            this.tabControl1.SelectedTab = this.helpPage;
        }


        internal void guidecloseForm()
        {
            // Nulling the field lets ipfm_btn open a new guide window and stops activation events
            // being forwarded.
            _ipfm.Close();
            _ipfm = null;

        }

        internal void closeForm()
        {
            // Closing the main window ends the application when it is the one passed to
            // Application.Run.
            this.Close();
        }

        private void MainFm_Activated(object sender, EventArgs e)
        {
            // Activation and deactivation both call the same method, so the guide window is told
            // of every focus change of the main window.
            if (_ipfm != null)
            {
                _ipfm.changeActiv();
            }
        }

        private void MainFm_Deactivate(object sender, EventArgs e)
        {
            if (_ipfm != null)
            {
                _ipfm.changeActiv();
            }
        }

        private void ipfm_btn_Click(object sender, EventArgs e)
        {
            if (_ipfm == null)
            {
                _ipfm = new ImagePickupFm(this);
                _ipfm.StartPosition = FormStartPosition.CenterScreen;
                _ipfm.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer dispose: releases components the designer registered, then the
            // form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: wh_rbtn starts checked, so getWheelOpe returns 1 until the user changes
        /// mode; Status_lbl shows its initial text in blue until setStatus first runs;
        /// Pickupimg_pbx uses Zoom, so captures of any size keep their aspect ratio inside 300x300;
        /// form events and the button click are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainFm));
            this.groupBox1 = new GroupBox();
            this.locationY_lbl = new Label();
            this.locationX_lbl = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.sizeHeigth_lbl = new Label();
            this.sizeWidth_lbl = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.Pickupimg_pbx = new PictureBox();
            this.Status_lbl = new Label();
            this.groupBox3 = new GroupBox();
            this.h_rbtn = new RadioButton();
            this.w_rbtn = new RadioButton();
            this.wh_rbtn = new RadioButton();
            this.Version_lbl = new Label();
            this.groupBox4 = new GroupBox();
            this.PiclocationY_lbl = new Label();
            this.PiclocationX_lbl = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.groupBox5 = new GroupBox();
            this.PicsizeHeigth_lbl = new Label();
            this.PicsizeWidth_lbl = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.tabControl1 = new TabControl();
            this.imagePage = new TabPage();
            this.helpPage = new TabPage();
            this.pictureBox1 = new PictureBox();
            this.keyhelp_rtbx = new RichTextBox();
            this.ipfm_btn = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.Pickupimg_pbx)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.imagePage.SuspendLayout();
            this.helpPage.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.locationY_lbl);
            this.groupBox1.Controls.Add(this.locationX_lbl);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(100, 55);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "現在位置";
            // 
            // locationY_lbl
            // 
            this.locationY_lbl.BackColor = Color.Snow;
            this.locationY_lbl.BorderStyle = BorderStyle.Fixed3D;
            this.locationY_lbl.ForeColor = Color.Black;
            this.locationY_lbl.Location = new Point(45, 31);
            this.locationY_lbl.Name = "locationY_lbl";
            this.locationY_lbl.Size = new Size(40, 16);
            this.locationY_lbl.TabIndex = 5;
            this.locationY_lbl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // locationX_lbl
            // 
            this.locationX_lbl.BackColor = Color.Snow;
            this.locationX_lbl.BorderStyle = BorderStyle.Fixed3D;
            this.locationX_lbl.ForeColor = Color.Black;
            this.locationX_lbl.Location = new Point(45, 15);
            this.locationX_lbl.Name = "locationX_lbl";
            this.locationX_lbl.Size = new Size(40, 16);
            this.locationX_lbl.TabIndex = 4;
            this.locationX_lbl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BackColor = Color.LightSeaGreen;
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.ForeColor = Color.Snow;
            this.label2.Location = new Point(10, 31);
            this.label2.Name = "label2";
            this.label2.Size = new Size(35, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Y：";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = Color.LightSeaGreen;
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.ForeColor = Color.Snow;
            this.label1.Location = new Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "X：";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.sizeHeigth_lbl);
            this.groupBox2.Controls.Add(this.sizeWidth_lbl);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new Point(115, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(120, 55);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "現在サイズ";
            // 
            // sizeHeigth_lbl
            // 
            this.sizeHeigth_lbl.BackColor = Color.Snow;
            this.sizeHeigth_lbl.BorderStyle = BorderStyle.Fixed3D;
            this.sizeHeigth_lbl.ForeColor = Color.Black;
            this.sizeHeigth_lbl.Location = new Point(70, 31);
            this.sizeHeigth_lbl.Name = "sizeHeigth_lbl";
            this.sizeHeigth_lbl.Size = new Size(40, 16);
            this.sizeHeigth_lbl.TabIndex = 5;
            this.sizeHeigth_lbl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // sizeWidth_lbl
            // 
            this.sizeWidth_lbl.BackColor = Color.Snow;
            this.sizeWidth_lbl.BorderStyle = BorderStyle.Fixed3D;
            this.sizeWidth_lbl.ForeColor = Color.Black;
            this.sizeWidth_lbl.Location = new Point(70, 15);
            this.sizeWidth_lbl.Name = "sizeWidth_lbl";
            this.sizeWidth_lbl.Size = new Size(40, 16);
            this.sizeWidth_lbl.TabIndex = 4;
            this.sizeWidth_lbl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.BackColor = Color.AliceBlue;
            this.label4.BorderStyle = BorderStyle.Fixed3D;
            this.label4.ForeColor = Color.Blue;
            this.label4.Location = new Point(10, 31);
            this.label4.Name = "label4";
            this.label4.Size = new Size(60, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "Heigth：";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = Color.AliceBlue;
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.ForeColor = Color.Blue;
            this.label3.Location = new Point(10, 15);
            this.label3.Name = "label3";
            this.label3.Size = new Size(60, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Width：";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Pickupimg_pbx
            // 
            this.Pickupimg_pbx.BorderStyle = BorderStyle.Fixed3D;
            this.Pickupimg_pbx.Location = new Point(3, 6);
            this.Pickupimg_pbx.Name = "Pickupimg_pbx";
            this.Pickupimg_pbx.Size = new Size(300, 300);
            this.Pickupimg_pbx.SizeMode = PictureBoxSizeMode.Zoom;
            this.Pickupimg_pbx.TabIndex = 7;
            this.Pickupimg_pbx.TabStop = false;
            // 
            // Status_lbl
            // 
            this.Status_lbl.BackColor = Color.Blue;
            this.Status_lbl.BorderStyle = BorderStyle.Fixed3D;
            this.Status_lbl.ForeColor = Color.Snow;
            this.Status_lbl.Location = new Point(10, 530);
            this.Status_lbl.Name = "Status_lbl";
            this.Status_lbl.Size = new Size(110, 23);
            this.Status_lbl.TabIndex = 8;
            this.Status_lbl.Text = "マウスムーブモード";
            this.Status_lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.h_rbtn);
            this.groupBox3.Controls.Add(this.w_rbtn);
            this.groupBox3.Controls.Add(this.wh_rbtn);
            this.groupBox3.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox3.Location = new Point(10, 485);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(300, 40);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "マウスホイール動作";
            // 
            // h_rbtn
            // 
            this.h_rbtn.Location = new Point(200, 15);
            this.h_rbtn.Name = "h_rbtn";
            this.h_rbtn.Size = new Size(80, 15);
            this.h_rbtn.TabIndex = 2;
            this.h_rbtn.Text = "高さのみ";
            this.h_rbtn.UseVisualStyleBackColor = true;
            // 
            // w_rbtn
            // 
            this.w_rbtn.Location = new Point(110, 15);
            this.w_rbtn.Name = "w_rbtn";
            this.w_rbtn.Size = new Size(80, 15);
            this.w_rbtn.TabIndex = 1;
            this.w_rbtn.Text = "幅のみ";
            this.w_rbtn.UseVisualStyleBackColor = true;
            // 
            // wh_rbtn
            // 
            this.wh_rbtn.Checked = true;
            this.wh_rbtn.Location = new Point(10, 15);
            this.wh_rbtn.Name = "wh_rbtn";
            this.wh_rbtn.Size = new Size(80, 15);
            this.wh_rbtn.TabIndex = 0;
            this.wh_rbtn.TabStop = true;
            this.wh_rbtn.Text = "幅、高さ";
            this.wh_rbtn.UseVisualStyleBackColor = true;
            // 
            // Version_lbl
            // 
            this.Version_lbl.BackColor = Color.LightSteelBlue;
            this.Version_lbl.BorderStyle = BorderStyle.Fixed3D;
            this.Version_lbl.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Version_lbl.ForeColor = Color.CornflowerBlue;
            this.Version_lbl.Location = new Point(230, 534);
            this.Version_lbl.Margin = new Padding(0);
            this.Version_lbl.Name = "Version_lbl";
            this.Version_lbl.Size = new Size(80, 15);
            this.Version_lbl.TabIndex = 70;
            this.Version_lbl.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.PiclocationY_lbl);
            this.groupBox4.Controls.Add(this.PiclocationX_lbl);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox4.Location = new Point(10, 405);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(120, 75);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "イメージ位置";
            // 
            // PiclocationY_lbl
            // 
            this.PiclocationY_lbl.BackColor = Color.Snow;
            this.PiclocationY_lbl.BorderStyle = BorderStyle.Fixed3D;
            this.PiclocationY_lbl.ForeColor = Color.Black;
            this.PiclocationY_lbl.Location = new Point(45, 43);
            this.PiclocationY_lbl.Name = "PiclocationY_lbl";
            this.PiclocationY_lbl.Size = new Size(60, 23);
            this.PiclocationY_lbl.TabIndex = 5;
            this.PiclocationY_lbl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // PiclocationX_lbl
            // 
            this.PiclocationX_lbl.BackColor = Color.Snow;
            this.PiclocationX_lbl.BorderStyle = BorderStyle.Fixed3D;
            this.PiclocationX_lbl.ForeColor = Color.Black;
            this.PiclocationX_lbl.Location = new Point(45, 20);
            this.PiclocationX_lbl.Name = "PiclocationX_lbl";
            this.PiclocationX_lbl.Size = new Size(60, 23);
            this.PiclocationX_lbl.TabIndex = 4;
            this.PiclocationX_lbl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.BackColor = Color.LightSeaGreen;
            this.label7.BorderStyle = BorderStyle.Fixed3D;
            this.label7.ForeColor = Color.Snow;
            this.label7.Location = new Point(10, 43);
            this.label7.Name = "label7";
            this.label7.Size = new Size(35, 23);
            this.label7.TabIndex = 3;
            this.label7.Text = "Y：";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = Color.LightSeaGreen;
            this.label8.BorderStyle = BorderStyle.Fixed3D;
            this.label8.ForeColor = Color.Snow;
            this.label8.Location = new Point(10, 20);
            this.label8.Name = "label8";
            this.label8.Size = new Size(35, 23);
            this.label8.TabIndex = 2;
            this.label8.Text = "X：";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.PicsizeHeigth_lbl);
            this.groupBox5.Controls.Add(this.PicsizeWidth_lbl);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox5.Location = new Point(150, 405);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(145, 75);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "イメージサイズ";
            // 
            // PicsizeHeigth_lbl
            // 
            this.PicsizeHeigth_lbl.BackColor = Color.Snow;
            this.PicsizeHeigth_lbl.BorderStyle = BorderStyle.Fixed3D;
            this.PicsizeHeigth_lbl.ForeColor = Color.Black;
            this.PicsizeHeigth_lbl.Location = new Point(70, 43);
            this.PicsizeHeigth_lbl.Name = "PicsizeHeigth_lbl";
            this.PicsizeHeigth_lbl.Size = new Size(60, 23);
            this.PicsizeHeigth_lbl.TabIndex = 5;
            this.PicsizeHeigth_lbl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // PicsizeWidth_lbl
            // 
            this.PicsizeWidth_lbl.BackColor = Color.Snow;
            this.PicsizeWidth_lbl.BorderStyle = BorderStyle.Fixed3D;
            this.PicsizeWidth_lbl.ForeColor = Color.Black;
            this.PicsizeWidth_lbl.Location = new Point(70, 20);
            this.PicsizeWidth_lbl.Name = "PicsizeWidth_lbl";
            this.PicsizeWidth_lbl.Size = new Size(60, 23);
            this.PicsizeWidth_lbl.TabIndex = 4;
            this.PicsizeWidth_lbl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.BackColor = Color.AliceBlue;
            this.label11.BorderStyle = BorderStyle.Fixed3D;
            this.label11.ForeColor = Color.Blue;
            this.label11.Location = new Point(10, 43);
            this.label11.Name = "label11";
            this.label11.Size = new Size(60, 23);
            this.label11.TabIndex = 3;
            this.label11.Text = "Heigth：";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = Color.AliceBlue;
            this.label12.BorderStyle = BorderStyle.Fixed3D;
            this.label12.ForeColor = Color.Blue;
            this.label12.Location = new Point(10, 20);
            this.label12.Name = "label12";
            this.label12.Size = new Size(60, 23);
            this.label12.TabIndex = 2;
            this.label12.Text = "Width：";
            this.label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.imagePage);
            this.tabControl1.Controls.Add(this.helpPage);
            this.tabControl1.Location = new Point(5, 65);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(315, 335);
            this.tabControl1.TabIndex = 71;
            // 
            // imagePage
            // 
            this.imagePage.Controls.Add(this.Pickupimg_pbx);
            this.imagePage.Location = new Point(4, 22);
            this.imagePage.Name = "imagePage";
            this.imagePage.Padding = new Padding(3);
            this.imagePage.Size = new Size(307, 309);
            this.imagePage.TabIndex = 0;
            this.imagePage.Text = "取得イメージ";
            this.imagePage.UseVisualStyleBackColor = true;
            // 
            // helpPage
            // 
            this.helpPage.Controls.Add(this.pictureBox1);
            this.helpPage.Controls.Add(this.keyhelp_rtbx);
            this.helpPage.Location = new Point(4, 22);
            this.helpPage.Name = "helpPage";
            this.helpPage.Padding = new Padding(3);
            this.helpPage.Size = new Size(307, 309);
            this.helpPage.TabIndex = 1;
            this.helpPage.Text = "フレーム枠キーヘルプ";
            this.helpPage.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(250, 120);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(50, 65);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 29;
            this.pictureBox1.TabStop = false;
            // 
            // keyhelp_rtbx
            // 
            this.keyhelp_rtbx.BackColor = Color.SeaGreen;
            this.keyhelp_rtbx.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.keyhelp_rtbx.ForeColor = Color.White;
            this.keyhelp_rtbx.Location = new Point(3, 6);
            this.keyhelp_rtbx.Name = "keyhelp_rtbx";
            this.keyhelp_rtbx.ReadOnly = true;
            this.keyhelp_rtbx.Size = new Size(300, 300);
            this.keyhelp_rtbx.TabIndex = 0;
            this.keyhelp_rtbx.TabStop = false;
            this.keyhelp_rtbx.Text = "";
            // 
            // ipfm_btn
            // 
            this.ipfm_btn.Location = new Point(240, 26);
            this.ipfm_btn.Margin = new Padding(0);
            this.ipfm_btn.Name = "ipfm_btn";
            this.ipfm_btn.Size = new Size(80, 20);
            this.ipfm_btn.TabIndex = 72;
            this.ipfm_btn.Text = "ガイド枠起動";
            this.ipfm_btn.UseVisualStyleBackColor = true;
            this.ipfm_btn.Click += new EventHandler(this.ipfm_btn_Click);
            // 
            // MainFm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(324, 561);
            this.Controls.Add(this.ipfm_btn);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.Version_lbl);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.Status_lbl);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainFm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "イメージゲッツ";
            this.Activated += new EventHandler(this.MainFm_Activated);
            this.Deactivate += new EventHandler(this.MainFm_Deactivate);
            this.Load += new EventHandler(this.MainFm_Load);
            this.Shown += new EventHandler(this.MainFm_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.Pickupimg_pbx)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.imagePage.ResumeLayout(false);
            this.helpPage.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
