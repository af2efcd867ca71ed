/*
 * Lets the user pick an image, stretch it to a fixed 192 by 64 bitmap and threshold it into a
 * 1-bit-per-pixel bitmap, which is previewed and can be saved as a BMP file. Opening goes through
 * bOtworz_Click, which fills zrodlo and calls konwersja. konwersja rebuilds i from zrodlo with
 * BitmapTo1Bpp, and the balance and negative controls call it again so the preview follows them.
 * Saving writes whatever i holds at that moment. The save button's enabled state also switches the
 * balance and negative controls, so they can be used only after a successful load.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

namespace ZALVATIA
{
    /// <summary>
    /// zrodlo and i stay null until the first successful open; nBalans and cNegatyw start disabled,
    /// so their handlers cannot reach konwersja before then.
    /// </summary>
    public class imageConverter : Okno
	{
		/// <summary>
		/// Matches otworz so that otworz can be passed to Control.Invoke.
		/// </summary>
		private delegate void otworzDelegate();

		/// <summary>
		/// Every opened image is stretched to this size, so the saved bitmap always has these
		/// dimensions.
		/// </summary>
		const int width = 192;     //docelowa szerokość
		const int height = 64;     //docelowa wysokość
		/// <summary>
		/// Replaced on each konwersja; it is both the picture shown in pictureBox and the one
		/// bZapisz_Click saves.
		/// </summary>
		Bitmap i = null;           //wynikowy plik graficzny jako bitmapa 1 bitowa
		/// <summary>
		/// Kept so that a change of balance or negative can convert again without reopening the
		/// file.
		/// </summary>
		Bitmap zrodlo = null;      //żródłowy obrazek (przeskalowany do docelowych wymiarów)

		#region dekaracje kontrolek
		private System.ComponentModel.IContainer components;
		private PictureBox pictureBox;
		private blButton bZapisz;
		private blButton bZamknij;
		private blButton bOtworz;
		private mLabel labelBalans;
		private mNumericUpDown nBalans;
		private mCheckBox cNegatyw;
		private blButton bInfo;
		private ToolTip toolTip;
		#endregion

		public imageConverter(Okno owner)	: base("Konwersja obrazu",false, false, false, false)
		{
			InitializeComponent();
			this.Owner = owner;
			this.Opacity = (double) MainWnd.ustawienia.nieprzezroczystosc;
			this.setTitle(Lang.ustawTekst("imageConverterDialogTitle"));
			labelBalans.Text = Lang.ustawTekst("imageConverterDialogBalanceLabel");
			cNegatyw.Text = Lang.ustawTekst("imageConverterDialogNagativeLabel");
			bOtworz.Text = Lang.ustawTekst("imageConverterDialogOpenFileButton");
			bZapisz.Text = Lang.ustawTekst("imageConverterDialogSaveButton");
			bZamknij.Text = Lang.ustawTekst("closeButtonText");
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

			// przy włączaniu okna formatki od razu rozpoczynamy otwieranie pliku (na moim słabym kompie uruchamianie ischona commonDialog'a zabiera kupę czasu)
			// The dialog is opened once the window is shown, on the window's own thread: a worker
			// started here could reach otworz before the button has a handle, and then open the
			// dialog on the worker thread.
			Shown += delegate { otworz(); };

		}
		/// <summary>
		/// Clicking bOtworz in code runs the same handler as a user click.
		/// </summary>
		private void otworz()
		{
			// Shown runs this on the window's thread. A call from another thread is marshalled onto
			// the thread that owns the button; Invoke blocks until the open dialog has finished.
			if (bOtworz.InvokeRequired)
			{
				otworzDelegate method = otworz;
				bOtworz.Invoke(method);
			}
			else
			{
				bOtworz.PerformClick();
			}
			
		}
		/// <summary>
		/// The size argument is not read: the output is always width by height and the aspect ratio
		/// is not kept. For example, 640x480 becomes 192x64, a horizontal factor of 0.3 and a
		/// vertical factor of about 0.133.
		/// </summary>
		private Image resizeImage(Image imgToResize, Size size)
		{
			System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(width, height);
			System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage);
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			g.DrawImage(imgToResize, 0, 0, width, height);
			g.Dispose();
			return newImage;
		}

		/// <summary>
		/// Uses the first installed encoder whose MIME type is image/bmp, with quality as its only
		/// parameter, and throws a localized exception if no such encoder is found; the pixel
		/// format of img sets the bit depth of the file.
		/// </summary>
		private void saveFile(String path, Bitmap img, Int64 quality)
		{
			EncoderParameter ratio = new EncoderParameter(Encoder.Quality, quality);
			ImageCodecInfo[] codecInfo = ImageCodecInfo.GetImageEncoders();
			ImageCodecInfo codec = null;
			for (int i = 0; i < codecInfo.Length; i++)
			{
				if (codecInfo[i].MimeType == "image/bmp")
				{
					codec = codecInfo[i];
					break;
				}
			}
			if (codec == null)
			{
				throw new Exception(Lang.ustawTekst("imageConverterDialogCodecError"));
			}
			EncoderParameters parameters = new EncoderParameters(1);
			parameters.Param[0] = ratio;
			img.Save(path, codec, parameters);
		}

		/// <summary>
		/// Builds each row in the byte buffer bw, with the leftmost pixel in the most significant
		/// bit. With the default black and white palette of Format1bppIndexed, a set bit shows as
		/// white. For a width of 192, bw holds 24 bytes, and pixel 10 lands in byte 1 under the
		/// mask 0x80 &gt;&gt; 2 = 0x20.
		/// </summary>
		private Bitmap BitmapTo1Bpp(Bitmap img)
		{
			
			int w = img.Width;
			int h = img.Height;
			Bitmap bmp = new Bitmap(w, h, PixelFormat.Format1bppIndexed);
			BitmapData data = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadWrite, PixelFormat.Format1bppIndexed);

			// w formacie 1 bitowym dane są zmapowane bit do bitu a nie piksel do piksela, 
			// i są tak ponakładane i zapakowane że język nie ogarnia kolorów i tak samo nie działają operacje na bitmapach jak Bitmap.GetPixel czy Bitmap.SetPixel

			// w C# debilna biblioteka która nie pozwala manipulować pojedynczymi bitami i modyfikuje bajtami, więc i tak trzeba tworzyć  tablicę reprezentującą pojedynczy wiersz i później wyciągnąć tą tablicę z biblioteki

			// zakładamy że szerokość obrazka nie jest wielokrotnością 8 czyli przy zapisie wiersza zwachlarzymy szerokość do szerokości wynikającej z mapowania bitów 
			//(8 pikseli w jednym bajcie i zostaje jeden bajt którego bity nie koniecznie trzeba zmieniać)
			Byte[] bw = new Byte[(w + 7) / 8];
			for (int yi = 0; yi < h; yi++)
			{
				for (int xi = 0; xi < w; xi++)
				{
					// Clearing each byte at its first pixel also leaves zeros in the unused low
					// bits of a last partial byte.
					if (xi % 8 == 0)
					{
						//przy nowym bajcie czyścimy zawartość
						bw[xi / 8] = 0;
					}
					Color c = img.GetPixel(xi, yi);
					
					// With a balance of 0.5, a pixel of brightness 0.6 sets its bit in normal mode
					// and leaves it clear in negative mode.
					if (!cNegatyw.Checked)
					{
						if (c.GetBrightness() >= (float)nBalans.Value)	//GetBrightness zwraca float a balans jest typu decimal więc rzutujemy balans
						{
							bw[xi / 8] = (Byte)(bw[xi / 8] | (0x80 >> (xi % 8)));
						}
					}
					else //jak jest negatyw to nie definiujemy bita jeszcze raz tylko go negujemy
					{
						if (c.GetBrightness() < (float)nBalans.Value)
						{
							bw[xi / 8] = (Byte)(bw[xi / 8] | (0x80 >> (xi % 8)));
						}
					}
				}//wiersz
				// Rows in locked memory are Stride bytes apart, and Stride can be larger than
				// bw.Length because of row padding; only bw.Length bytes are copied, so the
				// padding is left as it is.
				IntPtr pNative = (IntPtr)((long)data.Scan0 + data.Stride * yi);
				Marshal.Copy(bw, 0, pNative, bw.Length);
			}//stronice
			bmp.UnlockBits(data);
			return bmp;
		}

		/// <summary>
		/// The dialog's own overwrite prompt is off. Instead the program asks with pytanie and
		/// deletes the existing file first on Yes, or returns without saving on any other answer.
		/// </summary>
		private void bZapisz_Click(object sender, EventArgs e)
		{
			SaveFileDialog d = new SaveFileDialog();
			d.Title = Lang.ustawTekst("imageConverterDialogSaveFileTitle");
			d.CheckFileExists = false;
			d.CheckPathExists = false;
			d.CreatePrompt = false;
			d.OverwritePrompt = false;
			d.DefaultExt = ".bmp";
			d.Filter = Lang.ustawTekst("imageConverterDialogSaveFileFilesType") + " (*.bmp)|*.bmp";
			d.FileName = "graphic_1.bmp";
			if (d.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			String name = d.FileName;


			if (File.Exists(name))
			{
				if (new pytanie(this, Lang.ustawTekst("writeFileFileExistsOverwrite")).ShowDialog() ==  DialogResult.Yes)
				{
					fileFunctions.skasujPlik(name, false);
				}
				else
				{
					return;
				}
			}
			// Saves the current i, so the file reflects the balance and negative settings at the
			// moment of the click.
			saveFile(name, i, 255);

			// Whether to confirm and whether to close afterwards both come from the shared
			// settings.
			if (MainWnd.ustawienia.potwierdzajZapis)
			{
				new info(this, Lang.ustawTekst("imageConverterDialogFileSaved")).ShowDialog();
			}
			if (MainWnd.ustawienia.zamykajOkna)
			{
				Close();
			}
		}

		/// <summary>
		/// Invalidate and DoEvents repaint the window before the modal dialog blocks it. Cancel
		/// keeps the previous image and save state. A missing file, or a load or conversion
		/// failure, clears the preview and disables saving, and a failure is logged first when
		/// logging is on.
		/// </summary>
		private void bOtworz_Click(object sender, EventArgs e)
		{
			this.Invalidate(true);
			Application.DoEvents();
			OpenFileDialog d = new OpenFileDialog();

			d.Title = Lang.ustawTekst("imageConverterDialogChooseGraphics");
			d.CheckFileExists = false;
			d.CheckPathExists = false;
			d.RestoreDirectory = true;
			d.Multiselect = false;
			d.Filter = Lang.ustawTekst("imageConverterDialogGraphicsFiles") + " (*.jpg, *.gif, *.bmp, *.png, *.tif)|*.jpg;*.jpeg;*.bmp;*.gif;*.png;*.tif;*.tiff";
			DialogResult r = d.ShowDialog();
			if (r ==  DialogResult.Cancel)
			{
				return;
			}
			if (!File.Exists(d.FileName))
			{
				new blad(this, Lang.ustawTekst("chooseFileFileNotExists")).ShowDialog();
				pictureBox.Image = null;
				bZapisz.Enabled = false;
				return;
			}
			try
			{
				// Any exception from decoding the file or converting it is caught below.
				zrodlo = (Bitmap)resizeImage(new Bitmap(d.FileName), new Size(width, height));
				konwersja();
			}
			catch (Exception ex)
			{
				if (MainWnd.logowanie)
				{
					fileFunctions.loguj(ex.ToString());
				}
				new blad(this, Lang.ustawTekst("imageConverterDialogGraphicsFileCorrupted")).ShowDialog();
				bZapisz.Enabled = false;
				pictureBox.Image = null;
				return;
			}
			pictureBox.Image = i;
			bZapisz.Enabled = true;
		}

		/// <summary>
		/// Hides the tooltip and then rebuilds i from zrodlo, so zrodlo must already be set.
		/// </summary>
		private void konwersja()
		{
			toolTip.Active = false;
			i = BitmapTo1Bpp(zrodlo);
			pictureBox.Image = i;
		}

		private void nBalans_ValueChanged(object sender, EventArgs e)
		{
			konwersja();
		}

		/// <summary>
		/// Keeps cNegatyw and nBalans enabled exactly when saving is enabled.
		/// </summary>
		private void bZapisz_EnabledChanged(object sender, EventArgs e)
		{
			toolTip.Active = false;
			cNegatyw.Enabled = nBalans.Enabled = bZapisz.Enabled;
		}

		#region dekaracje i inicjalizacja kontrolek

		private void cNegatyw_CheckedChanged(object sender, EventArgs e)
		{
			konwersja();
		}

		/// <summary>
		/// The tabs and line breaks in this text only set the size of the popup; toolTip_Draw
		/// paints the localized lines over it.
		/// </summary>
		private void bInfo_Click(object sender, EventArgs e)
		{
			toolTip.Active = true;
			toolTip.Show("\t\t\t\t\t\t\t\t\t\t\t\t" + "\t" +
				"na" + "\n" +
				"a" + "\n" +
				"a" + "\n" +
				"a" + "\n" +
				"a" + "\n" +
				"a" + "\n" +
				"a", this, bInfo.Location);

		}

		private void pictureBox_Click(object sender, EventArgs e)
		{
			toolTip.Active = false;
		}

		private void imageConverter_Click(object sender, EventArgs e)
		{
			toolTip.Active = false;
		}

		/// <summary>
		/// components owns the tooltip, so disposing it also releases the tooltip.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.bZapisz = new ZALVATIA.blButton();
			this.bZamknij = new ZALVATIA.blButton();
			this.bOtworz = new ZALVATIA.blButton();
			this.labelBalans = new ZALVATIA.mLabel();
			this.nBalans = new ZALVATIA.mNumericUpDown();
			this.cNegatyw = new ZALVATIA.mCheckBox();
			this.bInfo = new ZALVATIA.blButton();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nBalans)).BeginInit();
			this.SuspendLayout();
			// 
			// pClose
			// 
			this.pClose.Location = new System.Drawing.Point(393, 1);
			// 
			// pMax
			// 
			this.pMax.Location = new System.Drawing.Point(365, 1);
			// 
			// pMin
			// 
			this.pMin.Location = new System.Drawing.Point(337, 1);
			// 
			// pictureBox
			// 
			this.pictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox.Location = new System.Drawing.Point(0, 25);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(415, 136);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox.TabIndex = 3;
			this.pictureBox.TabStop = false;
			this.pictureBox.Click += new System.EventHandler(this.pictureBox_Click);
			// 
			// bZapisz
			// 
			this.bZapisz.AutoSize = true;
			this.bZapisz.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
			this.bZapisz.Enabled = false;
			this.bZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bZapisz.ForeColor = System.Drawing.Color.Yellow;
			this.bZapisz.Location = new System.Drawing.Point(130, 194);
			this.bZapisz.Name = "bZapisz";
			this.bZapisz.Size = new System.Drawing.Size(75, 25);
			this.bZapisz.TabIndex = 3;
			this.bZapisz.Text = "Z&achowaj";
			this.bZapisz.UseVisualStyleBackColor = false;
			this.bZapisz.EnabledChanged += new System.EventHandler(this.bZapisz_EnabledChanged);
			this.bZapisz.Click += new System.EventHandler(this.bZapisz_Click);
			// 
			// bZamknij
			// 
			this.bZamknij.AutoSize = true;
			this.bZamknij.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
			this.bZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bZamknij.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bZamknij.ForeColor = System.Drawing.Color.Yellow;
			this.bZamknij.Location = new System.Drawing.Point(277, 194);
			this.bZamknij.Name = "bZamknij";
			this.bZamknij.Size = new System.Drawing.Size(75, 25);
			this.bZamknij.TabIndex = 5;
			this.bZamknij.Text = "&Zamknij";
			this.bZamknij.UseVisualStyleBackColor = false;
			// 
			// bOtworz
			// 
			this.bOtworz.AutoSize = true;
			this.bOtworz.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
			this.bOtworz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bOtworz.ForeColor = System.Drawing.Color.Yellow;
			this.bOtworz.Location = new System.Drawing.Point(38, 194);
			this.bOtworz.Name = "bOtworz";
			this.bOtworz.Size = new System.Drawing.Size(75, 25);
			this.bOtworz.TabIndex = 2;
			this.bOtworz.Text = "&Otwórz plik";
			this.bOtworz.UseVisualStyleBackColor = false;
			this.bOtworz.Click += new System.EventHandler(this.bOtworz_Click);
			// 
			// labelBalans
			// 
			this.labelBalans.AutoSize = true;
			this.labelBalans.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelBalans.ForeColor = System.Drawing.Color.Yellow;
			this.labelBalans.Location = new System.Drawing.Point(35, 169);
			this.labelBalans.Name = "labelBalans";
			this.labelBalans.Size = new System.Drawing.Size(90, 16);
			this.labelBalans.TabIndex = 7;
			this.labelBalans.Text = "Balans bieli";
			// 
			// nBalans
			// 
			this.nBalans.BackColor = System.Drawing.Color.Black;
			this.nBalans.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nBalans.DecimalPlaces = 2;
			this.nBalans.Enabled = false;
			this.nBalans.ForeColor = System.Drawing.Color.Yellow;
			this.nBalans.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nBalans.Location = new System.Drawing.Point(156, 165);
			this.nBalans.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nBalans.Name = "nBalans";
			this.nBalans.ReadOnly = true;
			this.nBalans.Size = new System.Drawing.Size(49, 20);
			this.nBalans.TabIndex = 1;
			this.nBalans.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.nBalans.ValueChanged += new System.EventHandler(this.nBalans_ValueChanged);
			// 
			// cNegatyw
			// 
			this.cNegatyw.AutoSize = true;
			this.cNegatyw.Enabled = false;
			this.cNegatyw.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cNegatyw.ForeColor = System.Drawing.Color.Yellow;
			this.cNegatyw.Location = new System.Drawing.Point(265, 167);
			this.cNegatyw.Name = "cNegatyw";
			this.cNegatyw.Size = new System.Drawing.Size(87, 20);
			this.cNegatyw.TabIndex = 8;
			this.cNegatyw.Text = "&Negatyw";
			this.cNegatyw.UseVisualStyleBackColor = true;
			this.cNegatyw.CheckedChanged += new System.EventHandler(this.cNegatyw_CheckedChanged);
			// 
			// bInfo
			// 
			this.bInfo.AutoSize = true;
			this.bInfo.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
			this.bInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bInfo.ForeColor = System.Drawing.Color.Yellow;
			this.bInfo.Location = new System.Drawing.Point(211, 194);
			this.bInfo.Name = "bInfo";
			this.bInfo.Size = new System.Drawing.Size(25, 25);
			this.bInfo.TabIndex = 4;
			this.bInfo.Text = "&?";
			this.bInfo.UseVisualStyleBackColor = false;
			this.bInfo.Click += new System.EventHandler(this.bInfo_Click);
			// 
			// toolTip
			// 
			this.toolTip.OwnerDraw = true;
			this.toolTip.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip_Draw);
			// 
			// imageConverter
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.CancelButton = this.bZamknij;
			this.ClientSize = new System.Drawing.Size(415, 228);
			this.Controls.Add(this.bInfo);
			this.Controls.Add(this.pictureBox);
			this.Controls.Add(this.bOtworz);
			this.Controls.Add(this.bZapisz);
			this.Controls.Add(this.bZamknij);
			this.Controls.Add(this.labelBalans);
			this.Controls.Add(this.nBalans);
			this.Controls.Add(this.cNegatyw);
			this.Name = "imageConverter";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Click += new System.EventHandler(this.imageConverter_Click);
			this.Controls.SetChildIndex(this.cNegatyw, 0);
			this.Controls.SetChildIndex(this.nBalans, 0);
			this.Controls.SetChildIndex(this.labelBalans, 0);
			this.Controls.SetChildIndex(this.bZamknij, 0);
			this.Controls.SetChildIndex(this.bZapisz, 0);
			this.Controls.SetChildIndex(this.bOtworz, 0);
			this.Controls.SetChildIndex(this.pictureBox, 0);
			this.Controls.SetChildIndex(this.pClose, 0);
			this.Controls.SetChildIndex(this.pMax, 0);
			this.Controls.SetChildIndex(this.pMin, 0);
			this.Controls.SetChildIndex(this.bInfo, 0);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nBalans)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Paints six localized lines at fixed offsets in two fonts, ignoring the text passed to
		/// Show; both fonts are created anew on each paint.
		/// </summary>
		private void toolTip_Draw(object sender, DrawToolTipEventArgs e)
		{
			System.Drawing.Font font1 = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular);
			System.Drawing.Font font2 = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);

			Graphics g = e.Graphics;
			e.DrawBackground();
			e.DrawBorder();

			g.DrawString(Lang.ustawTekst("imageConverterDialogTipText1"), font1, Brushes.Black, new PointF(1, 1));
			g.DrawString(Lang.ustawTekst("imageConverterDialogTipText2"), font2, Brushes.Red, new PointF(10, 15));
			g.DrawString(Lang.ustawTekst("imageConverterDialogTipText3"), font1, Brushes.Black, new PointF(200, 15));
			g.DrawString(Lang.ustawTekst("imageConverterDialogTipText4"), font1, Brushes.Black, new PointF(1, 35));
			g.DrawString(Lang.ustawTekst("imageConverterDialogTipText5"), font1, Brushes.Black, new PointF(1, 50));
			g.DrawString(Lang.ustawTekst("imageConverterDialogTipText6"), font2, Brushes.Blue, new PointF(10, 65));
		}
		#endregion
	}

}
