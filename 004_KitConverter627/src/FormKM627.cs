/*
 * Converts a football kit texture from one game's layout into another's by cutting it into twelve
 * part rectangles and rescaling each into the slot the target layout uses. The user loads a 512 or
 * 768 square bitmap, picks the input game, then the output game and GK count, and presses Convert.
 * Convert allocates a blank output bitmap, looks up each part's rectangle for both layouts and
 * fills the destination rectangle pixel by pixel with bilinear samples of the source. Loading a
 * new image or changing any output option discards the previous result, so Save is only enabled
 * after a Convert. The chosen layouts travel from the radio buttons to the rectangle tables
 * through two enum fields.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using FileMaster07;

namespace KitConverter627
{
	public class FormKM627 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panelSrc;
		private System.Windows.Forms.Splitter splitterV;
		private System.Windows.Forms.Panel panelDest;
		private System.Windows.Forms.Button buttonLoad;
		private System.Windows.Forms.Button buttonConvert;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuAbout;
		private RadioButton radioFM06;
		private RadioButton radioFIFA06;
		private GroupBox groupPixels;
		private GroupBox groupGame;
		private RadioButton radiog2k;
		private RadioButton radiog1k;
		private RadioButton radio768x768;
		private RadioButton radio512x512;
		private ToolTip toolTip1;
		private GroupBox groupFMWC;
		private RadioButton radioInputFM06;
		private RadioButton radioInputWC06;
		private RadioButton radioWC06;
		private RadioButton radioInputFIFA06;
		private PictureBox pictureSrc;
		private RadioButton radioFIFA07;
		private PictureBox pictureDest;
		private RadioButton radioInputFIFA07;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Each value pairs a game layout with a goalkeeper variant; the selection code pairs 1GK
		/// with a 512 x 512 bitmap and 2GK with 768 x 768. For FIFA 06 the 2GK rectangles are the
		/// 1GK ones scaled by 1.5, e.g. 81 x 72 becomes 121 x 108.
		/// </summary>
		enum EKit 
			{ 
			FIFA05_1GK, 
			FIFA05_2GK, 
			FIFA06_1GK, 
			FIFA06_2GK, 
			FM06_1GK, 
			FM06_2GK, 
			WC06_1GK, 
			WC06_2GK, 
			FIFA07_1GK, 
			FIFA07_2GK };

		/// <summary>
		/// Layout of the loaded image, set by the Convert handler from the size and input-game
		/// radio buttons just before remapping.
		/// </summary>
		private EKit m_InputKit;
		/// <summary>
		/// Target layout, set by ResizeOutputKit from the GK-count and output-game radio buttons.
		/// </summary>
		private EKit m_OutputKit;

		/// <summary>
		/// Path of the loaded image; the Save dialog opens in its folder.
		/// </summary>
		private string m_FileNameSrc;
		/// <summary>
		/// Image being converted; pictureSrc shows the same object, which lets Load restore it
		/// after rejecting a file.
		/// </summary>
		private Bitmap m_BitmapSrc;
		
		private string m_FileNameDest;
		/// <summary>
		/// Converted image, replaced by a fresh blank bitmap on every ResizeOutputKit call, so any
		/// output option change drops the previous result.
		/// </summary>
		private Bitmap m_BitmapDest;


		public FormKM627()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose; the finalizer path
			// skips managed objects.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormKM627));
			this.panelSrc = new System.Windows.Forms.Panel();
			this.groupFMWC = new System.Windows.Forms.GroupBox();
			this.radioInputFIFA07 = new System.Windows.Forms.RadioButton();
			this.radioInputFIFA06 = new System.Windows.Forms.RadioButton();
			this.radioInputWC06 = new System.Windows.Forms.RadioButton();
			this.radioInputFM06 = new System.Windows.Forms.RadioButton();
			this.radio768x768 = new System.Windows.Forms.RadioButton();
			this.radio512x512 = new System.Windows.Forms.RadioButton();
			this.pictureSrc = new System.Windows.Forms.PictureBox();
			this.buttonLoad = new System.Windows.Forms.Button();
			this.splitterV = new System.Windows.Forms.Splitter();
			this.panelDest = new System.Windows.Forms.Panel();
			this.groupGame = new System.Windows.Forms.GroupBox();
			this.radioWC06 = new System.Windows.Forms.RadioButton();
			this.radioFIFA06 = new System.Windows.Forms.RadioButton();
			this.radioFM06 = new System.Windows.Forms.RadioButton();
			this.radioFIFA07 = new System.Windows.Forms.RadioButton();
			this.groupPixels = new System.Windows.Forms.GroupBox();
			this.radiog2k = new System.Windows.Forms.RadioButton();
			this.radiog1k = new System.Windows.Forms.RadioButton();
			this.pictureDest = new System.Windows.Forms.PictureBox();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonConvert = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuAbout = new System.Windows.Forms.MenuItem();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panelSrc.SuspendLayout();
			this.groupFMWC.SuspendLayout();
			this.panelDest.SuspendLayout();
			this.groupGame.SuspendLayout();
			this.groupPixels.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelSrc
			// 
			this.panelSrc.AutoScroll = true;
			this.panelSrc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelSrc.Controls.Add(this.groupFMWC);
			this.panelSrc.Controls.Add(this.radio768x768);
			this.panelSrc.Controls.Add(this.radio512x512);
			this.panelSrc.Controls.Add(this.pictureSrc);
			this.panelSrc.Controls.Add(this.buttonLoad);
			this.panelSrc.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelSrc.Location = new System.Drawing.Point(0, 0);
			this.panelSrc.Name = "panelSrc";
			this.panelSrc.Size = new System.Drawing.Size(432, 649);
			this.panelSrc.TabIndex = 0;
			// 
			// groupFMWC
			// 
			this.groupFMWC.Controls.Add(this.radioInputFIFA07);
			this.groupFMWC.Controls.Add(this.radioInputFIFA06);
			this.groupFMWC.Controls.Add(this.radioInputWC06);
			this.groupFMWC.Controls.Add(this.radioInputFM06);
			this.groupFMWC.Location = new System.Drawing.Point(184, 0);
			this.groupFMWC.Name = "groupFMWC";
			this.groupFMWC.Size = new System.Drawing.Size(160, 64);
			this.groupFMWC.TabIndex = 7;
			this.groupFMWC.TabStop = false;
			// 
			// radioInputFIFA07
			// 
			this.radioInputFIFA07.Location = new System.Drawing.Point(88, 8);
			this.radioInputFIFA07.Name = "radioInputFIFA07";
			this.radioInputFIFA07.Size = new System.Drawing.Size(64, 16);
			this.radioInputFIFA07.TabIndex = 3;
			this.radioInputFIFA07.Text = "FIFA 07";
			this.toolTip1.SetToolTip(this.radioInputFIFA07, "Select the input kit type");
			this.radioInputFIFA07.CheckedChanged += new System.EventHandler(this.radioInputFIFA07_CheckedChanged);
			// 
			// radioInputFIFA06
			// 
			this.radioInputFIFA06.Checked = true;
			this.radioInputFIFA06.Location = new System.Drawing.Point(8, 8);
			this.radioInputFIFA06.Name = "radioInputFIFA06";
			this.radioInputFIFA06.Size = new System.Drawing.Size(64, 16);
			this.radioInputFIFA06.TabIndex = 2;
			this.radioInputFIFA06.TabStop = true;
			this.radioInputFIFA06.Text = "FIFA 06";
			this.toolTip1.SetToolTip(this.radioInputFIFA06, "Select the input kit type");
			this.radioInputFIFA06.CheckedChanged += new System.EventHandler(this.radioInputFIFA06_CheckedChanged);
			// 
			// radioInputWC06
			// 
			this.radioInputWC06.Location = new System.Drawing.Point(8, 40);
			this.radioInputWC06.Name = "radioInputWC06";
			this.radioInputWC06.Size = new System.Drawing.Size(64, 16);
			this.radioInputWC06.TabIndex = 1;
			this.radioInputWC06.Text = "WC 06";
			this.toolTip1.SetToolTip(this.radioInputWC06, "Select the input kit type");
			this.radioInputWC06.CheckedChanged += new System.EventHandler(this.radioInputWC06_CheckedChanged);
			// 
			// radioInputFM06
			// 
			this.radioInputFM06.Location = new System.Drawing.Point(8, 24);
			this.radioInputFM06.Name = "radioInputFM06";
			this.radioInputFM06.Size = new System.Drawing.Size(64, 16);
			this.radioInputFM06.TabIndex = 0;
			this.radioInputFM06.Text = "FM 06";
			this.toolTip1.SetToolTip(this.radioInputFM06, "Select the input kit type");
			this.radioInputFM06.CheckedChanged += new System.EventHandler(this.radioInputFM06_CheckedChanged);
			// 
			// radio768x768
			// 
			this.radio768x768.Enabled = false;
			this.radio768x768.Location = new System.Drawing.Point(104, 40);
			this.radio768x768.Name = "radio768x768";
			this.radio768x768.Size = new System.Drawing.Size(80, 16);
			this.radio768x768.TabIndex = 6;
			this.radio768x768.Text = "768 x 768";
			this.toolTip1.SetToolTip(this.radio768x768, "Source kit resolution");
			this.radio768x768.CheckedChanged += new System.EventHandler(this.radio768_CheckedChanged);
			// 
			// radio512x512
			// 
			this.radio512x512.Enabled = false;
			this.radio512x512.Location = new System.Drawing.Point(104, 16);
			this.radio512x512.Name = "radio512x512";
			this.radio512x512.Size = new System.Drawing.Size(80, 16);
			this.radio512x512.TabIndex = 5;
			this.radio512x512.Text = "512 x 512";
			this.toolTip1.SetToolTip(this.radio512x512, "Source kit resolution");
			this.radio512x512.CheckedChanged += new System.EventHandler(this.radio512_CheckedChanged);
			// 
			// pictureSrc
			// 
			this.pictureSrc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureSrc.Location = new System.Drawing.Point(8, 72);
			this.pictureSrc.Name = "pictureSrc";
			this.pictureSrc.Size = new System.Drawing.Size(512, 512);
			this.pictureSrc.TabIndex = 1;
			this.pictureSrc.TabStop = false;
			// 
			// buttonLoad
			// 
			this.buttonLoad.Location = new System.Drawing.Point(8, 8);
			this.buttonLoad.Name = "buttonLoad";
			this.buttonLoad.Size = new System.Drawing.Size(75, 56);
			this.buttonLoad.TabIndex = 0;
			this.buttonLoad.Text = "Load";
			this.toolTip1.SetToolTip(this.buttonLoad, "Load a kit to convert");
			this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
			// 
			// splitterV
			// 
			this.splitterV.Location = new System.Drawing.Point(432, 0);
			this.splitterV.Name = "splitterV";
			this.splitterV.Size = new System.Drawing.Size(8, 649);
			this.splitterV.TabIndex = 1;
			this.splitterV.TabStop = false;
			// 
			// panelDest
			// 
			this.panelDest.AutoScroll = true;
			this.panelDest.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelDest.Controls.Add(this.groupGame);
			this.panelDest.Controls.Add(this.groupPixels);
			this.panelDest.Controls.Add(this.pictureDest);
			this.panelDest.Controls.Add(this.buttonSave);
			this.panelDest.Controls.Add(this.buttonConvert);
			this.panelDest.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDest.Location = new System.Drawing.Point(440, 0);
			this.panelDest.Name = "panelDest";
			this.panelDest.Size = new System.Drawing.Size(444, 649);
			this.panelDest.TabIndex = 2;
			// 
			// groupGame
			// 
			this.groupGame.Controls.Add(this.radioWC06);
			this.groupGame.Controls.Add(this.radioFIFA06);
			this.groupGame.Controls.Add(this.radioFM06);
			this.groupGame.Controls.Add(this.radioFIFA07);
			this.groupGame.Location = new System.Drawing.Point(8, 0);
			this.groupGame.Name = "groupGame";
			this.groupGame.Size = new System.Drawing.Size(160, 64);
			this.groupGame.TabIndex = 8;
			this.groupGame.TabStop = false;
			// 
			// radioWC06
			// 
			this.radioWC06.Location = new System.Drawing.Point(8, 40);
			this.radioWC06.Name = "radioWC06";
			this.radioWC06.Size = new System.Drawing.Size(72, 16);
			this.radioWC06.TabIndex = 8;
			this.radioWC06.Text = "WC 06";
			this.toolTip1.SetToolTip(this.radioWC06, "Choose the output kit type");
			this.radioWC06.CheckedChanged += new System.EventHandler(this.radioWC06_CheckedChanged);
			// 
			// radioFIFA06
			// 
			this.radioFIFA06.Location = new System.Drawing.Point(8, 8);
			this.radioFIFA06.Name = "radioFIFA06";
			this.radioFIFA06.Size = new System.Drawing.Size(72, 16);
			this.radioFIFA06.TabIndex = 5;
			this.radioFIFA06.Text = "FIFA 06";
			this.toolTip1.SetToolTip(this.radioFIFA06, "Choose the output kit type");
			this.radioFIFA06.CheckedChanged += new System.EventHandler(this.radioFIFA06_CheckedChanged);
			// 
			// radioFM06
			// 
			this.radioFM06.Location = new System.Drawing.Point(8, 24);
			this.radioFM06.Name = "radioFM06";
			this.radioFM06.Size = new System.Drawing.Size(72, 16);
			this.radioFM06.TabIndex = 6;
			this.radioFM06.Text = "FM 06";
			this.toolTip1.SetToolTip(this.radioFM06, "Choose the output kit type");
			this.radioFM06.CheckedChanged += new System.EventHandler(this.radioFM06_CheckedChanged);
			// 
			// radioFIFA07
			// 
			this.radioFIFA07.Checked = true;
			this.radioFIFA07.Location = new System.Drawing.Point(88, 8);
			this.radioFIFA07.Name = "radioFIFA07";
			this.radioFIFA07.Size = new System.Drawing.Size(64, 16);
			this.radioFIFA07.TabIndex = 7;
			this.radioFIFA07.TabStop = true;
			this.radioFIFA07.Text = "FIFA 07";
			this.toolTip1.SetToolTip(this.radioFIFA07, "Choose the output kit type");
			this.radioFIFA07.CheckedChanged += new System.EventHandler(this.radioFIFA07_CheckedChanged);
			// 
			// groupPixels
			// 
			this.groupPixels.Controls.Add(this.radiog2k);
			this.groupPixels.Controls.Add(this.radiog1k);
			this.groupPixels.Location = new System.Drawing.Point(184, 0);
			this.groupPixels.Name = "groupPixels";
			this.groupPixels.Size = new System.Drawing.Size(64, 64);
			this.groupPixels.TabIndex = 7;
			this.groupPixels.TabStop = false;
			// 
			// radiog2k
			// 
			this.radiog2k.Location = new System.Drawing.Point(8, 40);
			this.radiog2k.Name = "radiog2k";
			this.radiog2k.Size = new System.Drawing.Size(48, 16);
			this.radiog2k.TabIndex = 1;
			this.radiog2k.Text = "2GK";
			this.toolTip1.SetToolTip(this.radiog2k, "Choose 1GK or 2GK");
			this.radiog2k.CheckedChanged += new System.EventHandler(this.radiog2k_CheckedChanged);
			// 
			// radiog1k
			// 
			this.radiog1k.Checked = true;
			this.radiog1k.Location = new System.Drawing.Point(8, 16);
			this.radiog1k.Name = "radiog1k";
			this.radiog1k.Size = new System.Drawing.Size(48, 16);
			this.radiog1k.TabIndex = 0;
			this.radiog1k.TabStop = true;
			this.radiog1k.Text = "1GK";
			this.toolTip1.SetToolTip(this.radiog1k, "Choose 1GK or 2GK");
			this.radiog1k.CheckedChanged += new System.EventHandler(this.radiog1k_CheckedChanged);
			// 
			// pictureDest
			// 
			this.pictureDest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureDest.Location = new System.Drawing.Point(8, 72);
			this.pictureDest.Name = "pictureDest";
			this.pictureDest.Size = new System.Drawing.Size(512, 512);
			this.pictureDest.TabIndex = 4;
			this.pictureDest.TabStop = false;
			// 
			// buttonSave
			// 
			this.buttonSave.Enabled = false;
			this.buttonSave.Location = new System.Drawing.Point(344, 8);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(75, 56);
			this.buttonSave.TabIndex = 3;
			this.buttonSave.Text = "Save";
			this.toolTip1.SetToolTip(this.buttonSave, "Save the converted kit");
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// buttonConvert
			// 
			this.buttonConvert.Enabled = false;
			this.buttonConvert.Location = new System.Drawing.Point(256, 8);
			this.buttonConvert.Name = "buttonConvert";
			this.buttonConvert.Size = new System.Drawing.Size(75, 56);
			this.buttonConvert.TabIndex = 2;
			this.buttonConvert.Text = "Convert";
			this.toolTip1.SetToolTip(this.buttonConvert, "Convert the kit");
			this.buttonConvert.Click += new System.EventHandler(this.buttonConvert_Click);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuAbout});
			// 
			// menuAbout
			// 
			this.menuAbout.Index = 0;
			this.menuAbout.Text = "About";
			this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
			// 
			// FormKM627
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(884, 649);
			this.Controls.Add(this.panelDest);
			this.Controls.Add(this.splitterV);
			this.Controls.Add(this.panelSrc);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "FormKM627";
			this.Text = "Kit Master 627";
			this.panelSrc.ResumeLayout(false);
			this.groupFMWC.ResumeLayout(false);
			this.panelDest.ResumeLayout(false);
			this.groupGame.ResumeLayout(false);
			this.groupPixels.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// WinForms and its common file dialogs need a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new FormKM627());
		}

		////////////////////////////////////////////////////////////////////////////////////////////////
		// REMAPPING CODE
		////////////////////////////////////////////////////////////////////////////////////////////////
		public void RemapRectangle(Bitmap srcBitmap, Rectangle srcRect, Bitmap destBitmap, Rectangle destRect)
		{
			int iDestWidth = destRect.Width;
			int iDestHeight = destRect.Height;

			int iSrcWidth = srcRect.Width;
			int iSrcHeight = srcRect.Height;

			// Factors map each destination pixel back into the source part. Copying an 81 x 72
			// part into a 126 x 128 slot gives factorX = 81/126 ≈ 0.643 and factorY = 72/128 =
			// 0.5625, so destination column 125 samples source column ≈ 80.36 from the part's left
			// edge.
			float factorX = (float)iSrcWidth / (float)iDestWidth;
			float factorY = (float)iSrcHeight / (float)iDestHeight;

			int iDestLeft = destRect.Left;
			int iDestTop = destRect.Top;

			// Iterating over destination pixels means every output pixel is written once, with no
			// gaps, whether the part is enlarged or shrunk; a zero-size destination rectangle
			// makes both loops draw nothing.
			for (int x = 0; x < destRect.Width; x++)
				for (int y = 0; y < destRect.Height; y++) 
				{
					// The source coordinates stay fractional so RemapPixel can blend the
					// neighbouring pixels instead of picking the nearest one.
					destBitmap.SetPixel(
						x + iDestLeft, 
						y + iDestTop, 
						RemapPixel(srcBitmap, (x * factorX + srcRect.Left), (y * factorY + srcRect.Top)));
				}
		}

		/// <summary>
		/// Bilinear sampling: blends the 2 x 2 block of source pixels around (x, y), each weighted
		/// by how close the point lies to it.
		/// </summary>
		private Color RemapPixel(Bitmap srcBitmap, float x, float y)
		{
			// Top-left pixel of the 2 x 2 block.
			int iX = (int)Math.Floor(x);
			int iY = (int)Math.Floor(y);

			// At the last column or row of the loaded image a right or lower neighbour would be
			// out of range, so the same pixel is reused, which turns the blend along that edge
			// into a plain copy.
			int iDeltaX = (iX + 1 == m_BitmapSrc.Width) ? 0 : 1;
			int iDeltaY = (iY + 1 == m_BitmapSrc.Height) ? 0 : 1;
			
			Color s11 = srcBitmap.GetPixel(iX, iY);
			Color s12 = srcBitmap.GetPixel(iX + iDeltaX, iY);
			Color s21 = srcBitmap.GetPixel(iX, iY + iDeltaY);
			Color s22 = srcBitmap.GetPixel(iX + iDeltaX, iY + iDeltaY);

			// Fractional offsets in [0, 1) measure how far the point lies from the top-left pixel.
			float tx = x - iX;
			float ty = y - iY;

			float ctx = 1.0f - tx;
			float cty = 1.0f - ty;

			// The four weights sum to 1, so each channel stays within 0..255. For tx = 0.25 and ty
			// = 0.5: f1 = 0.375, f2 = 0.125, f3 = 0.375, f4 = 0.125.
			float f1 = ctx * cty;
			float f2 = tx * cty;
			float f3 = ctx * ty;
			float f4 = tx * ty;

			// The cast truncates rather than rounds, so a blend of 127.9 is stored as 127.
			int iR = (int)(s11.R * f1 + s12.R * f2 + s21.R * f3 + s22.R * f4);
			int iG = (int)(s11.G * f1 + s12.G * f2 + s21.G * f3 + s22.G * f4);
			int iB = (int)(s11.B * f1 + s12.B * f2 + s21.B * f3 + s22.B * f4);

			// Only red, green and blue are blended and the result is fully opaque, so any
			// transparency in the source is not carried over.
			return Color.FromArgb(iR, iG, iB);
		}

		private void buttonLoad_Click(object sender, System.EventArgs e)
		{
			// Only one existing .bmp can be picked; on cancel the dialog is disposed and the
			// method returns before any state changes.
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Multiselect = false;
			ofd.CheckFileExists = true;
			ofd.Filter = "bitmap files (*.bmp)|*.bmp";
			ofd.FilterIndex = 1;
			ofd.Title ="Load Source Kit";
			if(ofd.ShowDialog() == DialogResult.OK) 
			{
				m_FileNameSrc = ofd.FileName;
			}
			else 
			{
				ofd.Dispose();
				return;
			}
			ofd.Dispose();
			
			// A Bitmap built from a path keeps that file locked while the image object is alive.
			m_BitmapSrc = new Bitmap(m_FileNameSrc);
			
			// Only 512 x 512 and 768 x 768 are accepted; this size alone later decides whether
			// Convert reads the input game's 1GK or 2GK layout.
			if ((m_BitmapSrc.Width == 512 && m_BitmapSrc.Height == 512) || (m_BitmapSrc.Width == 768 && m_BitmapSrc.Height == 768)) 
			{
				// The user cannot change these two disabled buttons, so this is where they are
				// set, and exactly one of them ends up checked.
				radio512x512.Checked = m_BitmapSrc.Width == 512 && m_BitmapSrc.Height == 512;
				radio768x768.Checked = m_BitmapSrc.Width == 768 && m_BitmapSrc.Height == 768;
				pictureSrc.Width = m_BitmapSrc.Width;
				pictureSrc.Height = m_BitmapSrc.Height;
				pictureSrc.Image = m_BitmapSrc;
				buttonConvert.Enabled = true;
				// A new source invalidates any earlier result, so Save stays off until the next
				// Convert.
				buttonSave.Enabled = false;
				pictureDest.Image = null;
			}
			else
			{
				// On a wrong size the rest of the form is left untouched, but m_BitmapSrc already
				// holds the rejected image, so it is set back to the one shown.
				Win32.MessageBox(0, "Invalid bitmap size.", "Kit Master 627 Error", 0);
				m_BitmapSrc = (Bitmap)pictureSrc.Image;
			}
		}

		private void buttonConvert_Click(object sender, System.EventArgs e)
		{
			// The wait cursor is set on the button under the pointer, because the remap runs
			// synchronously on the UI thread.
			buttonConvert.Cursor = Cursors.WaitCursor;
		
			// A 512 image selects the 1GK variant of the chosen input game and a 768 image the 2GK
			// one; for example, a 768 image with FM 06 checked becomes FM06_2GK.
			if (this.radio512x512.Checked)
			{
				if (this.radioInputFM06.Checked)
					m_InputKit = EKit.FM06_1GK;
				else if (this.radioInputFIFA06.Checked)
					m_InputKit = EKit.FIFA06_1GK;
				else if (this.radioInputWC06.Checked)
					m_InputKit = EKit.WC06_1GK;
				else if (this.radioInputFIFA07.Checked)
					m_InputKit = EKit.FIFA07_1GK;
			}
			else if (this.radio768x768.Checked)
			{
				if (this.radioInputFM06.Checked)
					m_InputKit = EKit.FM06_2GK;
				else if (this.radioInputFIFA06.Checked)
					m_InputKit = EKit.FIFA06_2GK;
				else if (this.radioInputWC06.Checked)
					m_InputKit = EKit.WC06_2GK;
				else if (this.radioInputFIFA07.Checked)
					m_InputKit = EKit.FIFA07_2GK;
			}

			// Must come before Remap: it sets m_OutputKit and allocates the blank m_BitmapDest
			// that Remap draws into.
			ResizeOutputKit();

			Remap();

			// The result is shown only after every region has been drawn.
			pictureDest.Image = m_BitmapDest;
			buttonSave.Enabled = true;

			buttonConvert.Cursor = Cursors.Default;
		}

		private void ResizeOutputKit()
		{			
			int iWidth;
			int iHeight;

			// 1GK targets get a 512 x 512 bitmap and 2GK targets 768 x 768, the sizes the
			// selection code pairs with each variant.
			if (this.radiog1k.Checked)
			{
				iWidth = 512;
				iHeight = 512;
				if (this.radioFIFA06.Checked)
					m_OutputKit = EKit.FIFA06_1GK;
				else if (this.radioFM06.Checked)
					m_OutputKit = EKit.FM06_1GK;
				else if (this.radioWC06.Checked)
					m_OutputKit = EKit.WC06_1GK;
				else if (this.radioFIFA07.Checked)
					m_OutputKit = EKit.FIFA07_1GK;
			}
			else
			{
				iWidth = 768;
				iHeight = 768;
				if (this.radioFIFA06.Checked)
					m_OutputKit = EKit.FIFA06_2GK;
				else if (this.radioFM06.Checked)
					m_OutputKit = EKit.FM06_2GK;
				else if (this.radioWC06.Checked)
					m_OutputKit = EKit.WC06_2GK;
				else if (this.radioFIFA07.Checked)
					m_OutputKit = EKit.FIFA07_2GK;
			}

			// A new bitmap on every call; pixels outside all twelve destination rectangles keep
			// the new bitmap's initial contents.
			m_BitmapDest = new Bitmap(iWidth, iHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			pictureDest.Width = m_BitmapDest.Width;
			pictureDest.Height = m_BitmapDest.Height;
		}

		/// <summary>
		/// Copies twelve parts one after another, each from its rectangle in the input layout to
		/// its rectangle in the output layout. Order matters where destination rectangles coincide:
		/// for FIFA07_1GK, ManicaCortaCapitano and ManicaSinistra both return (126, 0, 126, 128),
		/// so the later ManicaSinistra copy is what remains there.
		/// </summary>
		private void Remap()
		{
			Rectangle rectSrc;
			Rectangle rectDest;

			// Remap manica lunga capitano
			rectSrc = ManicaLungaCapitano(m_InputKit);
			rectDest = ManicaLungaCapitano(m_OutputKit);
			RemapRectangle(m_BitmapSrc, rectSrc, m_BitmapDest, rectDest);

			// Remap manica corta capitano
			rectSrc = ManicaCortaCapitano(m_InputKit);
			rectDest = ManicaCortaCapitano(m_OutputKit);
			RemapRectangle(m_BitmapSrc, rectSrc, m_BitmapDest, rectDest);

			// Remap manica destra lunga
			rectSrc = ManicaDestraLunga(m_InputKit);
			rectDest = ManicaDestraLunga(m_OutputKit);
			RemapRectangle(m_BitmapSrc, rectSrc, m_BitmapDest, rectDest);

			// Remap manica sinistra lunga
			rectSrc = ManicaSinistraLunga(m_InputKit);
			rectDest = ManicaSinistraLunga(m_OutputKit);
			RemapRectangle(m_BitmapSrc, rectSrc, m_BitmapDest, rectDest);

			// Remap manica destra
			rectSrc = ManicaDestra(m_InputKit);
			rectDest = ManicaDestra(m_OutputKit);
			RemapRectangle(m_BitmapSrc, rectSrc, m_BitmapDest, rectDest);

			// Remap manica sinistra
			rectSrc = ManicaSinistra(m_InputKit);
			rectDest = ManicaSinistra(m_OutputKit);
			RemapRectangle(m_BitmapSrc, rectSrc, m_BitmapDest, rectDest);

			// Remap pantalonce sinistra
			rectSrc = PantalonciniSinistra(m_InputKit);
			rectDest = PantalonciniSinistra(m_OutputKit);
			RemapRectangle(m_BitmapSrc, rectSrc, m_BitmapDest, rectDest);

			// Remap pantalonce destra
			rectSrc = PantalonciniDestra(m_InputKit);
			rectDest = PantalonciniDestra(m_OutputKit);
			RemapRectangle(m_BitmapSrc, rectSrc, m_BitmapDest, rectDest);

			// Remap retro maglia
			rectSrc = RetroMaglia(m_InputKit);
			rectDest = RetroMaglia(m_OutputKit);
			RemapRectangle(m_BitmapSrc, rectSrc, m_BitmapDest, rectDest);

			// Remap fronte maglia
			rectSrc = FronteMaglia(m_InputKit);
			rectDest = FronteMaglia(m_OutputKit);
			RemapRectangle(m_BitmapSrc, rectSrc, m_BitmapDest, rectDest);

			// Remap calzettone sinistra
			rectSrc = CalzettoneSinistra(m_InputKit);
			rectDest = CalzettoneSinistra(m_OutputKit);
			RemapRectangle(m_BitmapSrc, rectSrc, m_BitmapDest, rectDest);

			// Remap calzettone destra
			rectSrc = CalzettoneDestra(m_InputKit);
			rectDest = CalzettoneDestra(m_OutputKit);
			RemapRectangle(m_BitmapSrc, rectSrc, m_BitmapDest, rectDest);
		}

		/// <summary>
		/// Runs on every output-option change. It rebuilds a blank output for the new choice and
		/// clears the shown result, so a conversion made for other options cannot be saved.
		/// </summary>
		private void CleanOutputKit()
		{
			ResizeOutputKit();
			pictureDest.Image = null;
			buttonSave.Enabled = false;
		}

		/// <summary>
		/// CheckedChanged fires for both the button being cleared and the one being set, so one
		/// click runs CleanOutputKit twice; the second call only replaces the first blank bitmap.
		/// </summary>
		private void radiog1k_CheckedChanged(object sender, System.EventArgs e)
		{
			CleanOutputKit();
		}

		private void radiog2k_CheckedChanged(object sender, System.EventArgs e)
		{
			CleanOutputKit();
        }

		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			// Save is enabled only after a Convert, which needs a successful Load, so
			// m_FileNameSrc is set by the time this runs.
			sfd.InitialDirectory = Path.GetDirectoryName(m_FileNameSrc);
			sfd.Filter = "bitmap files (*.bmp)|*.bmp";
			sfd.FilterIndex = 1;
			sfd.Title ="Save Destination Kit";
			if(sfd.ShowDialog() == DialogResult.OK) 
			{
				m_FileNameDest = sfd.FileName;
				// Always written in BMP format, whatever extension the user types.
				m_BitmapDest.Save(m_FileNameDest, System.Drawing.Imaging.ImageFormat.Bmp);
			}
		}

		private void menuAbout_Click(object sender, System.EventArgs e)
		{
			Win32.MessageBox(0, "Release 2.0  by Selterel (from an idea of Brividex)", "Kit Master 627", 0);
		}

		private void EnableSelection()
		{
		}

		private void radio512_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableSelection();
		}

		private void radio768_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableSelection();
		}

		private void checkFM06_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableSelection();
		}

		/// <summary>
		/// Rectangle tables: each returns where one kit part sits in the given layout as (x, y,
		/// width, height). Source and destination rectangles for a part may differ in size;
		/// RemapRectangle rescales between them.
		/// </summary>
		Rectangle ManicaCortaCapitano(EKit kit)
		{
			switch (kit)
			{
				case EKit.FIFA05_1GK:
					return new Rectangle(0, 0, 107, 57 );
				case EKit.FM06_1GK:
					return new Rectangle(0, 328, 81, 72);
				case EKit.FIFA05_2GK:
					return new Rectangle(0, 0, 214, 114);
				case EKit.FM06_2GK:
					return new Rectangle(0, 492, 121, 108);
				case EKit.FIFA06_1GK:
					return new Rectangle(0, 72, 81, 72);
				case EKit.FIFA06_2GK:
					return new Rectangle(0, 108, 121, 108);
				case EKit.WC06_1GK:
					return new Rectangle(116, 0, 118, 149);
				case EKit.WC06_2GK:
					return new Rectangle(174, 0, 177, 224);
				case EKit.FIFA07_1GK:
					return new Rectangle(126, 0, 126, 128);
				case EKit.FIFA07_2GK:
					return new Rectangle(189, 0, 189, 192);
				// Reached only for values outside the enum; as a destination, the empty rectangle
				// makes RemapRectangle draw nothing.
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		/// <summary>
		/// For the WC06 layouts this table returns the same rectangles as ManicaCortaCapitano, so
		/// both captain-sleeve copies read or fill the same area.
		/// </summary>
		Rectangle ManicaLungaCapitano(EKit kit)
		{
			switch (kit)
			{
				case EKit.FIFA05_1GK:
					return new Rectangle(0, 123, 113, 40);
				case EKit.FM06_1GK:
					return new Rectangle(0, 256, 81, 72);
				case EKit.FIFA05_2GK:
					return new Rectangle(0, 246, 226, 79);
				case EKit.FM06_2GK:
					return new Rectangle(0, 384, 121, 108);
				case EKit.FIFA06_1GK:
					return new Rectangle(81, 328, 81, 72);
				case EKit.FIFA06_2GK:
					return new Rectangle(121, 492, 121, 108);
				case EKit.WC06_1GK:
					return new Rectangle(116, 0, 118, 149);
				case EKit.WC06_2GK:
					return new Rectangle(174, 0, 177, 224);
				case EKit.FIFA07_1GK:
					return new Rectangle(126, 256, 126, 128);
				case EKit.FIFA07_2GK:
					return new Rectangle(189, 384, 189, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		/// <summary>
		/// ManicaDestra and ManicaDestraLunga return the same WC06 rectangles, and so do
		/// ManicaSinistra and ManicaSinistraLunga.
		/// </summary>
		Rectangle ManicaDestra(EKit kit)
		{
			switch (kit)
			{
				case EKit.FIFA05_1GK:
					return new Rectangle(0, 57, 107, 66);
				case EKit.FM06_1GK:
					return new Rectangle(0, 0, 81, 72);
				case EKit.FIFA05_2GK:
					return new Rectangle(0, 114, 214, 132);
				case EKit.FM06_2GK:
					return new Rectangle(0, 0, 121, 108);
				case EKit.FIFA06_1GK:
					return new Rectangle(0, 0, 81, 72);
				case EKit.FIFA06_2GK:
					return new Rectangle(0, 0, 121, 108);
				case EKit.WC06_1GK:
					return new Rectangle(0, 371, 121, 141);
				case EKit.WC06_2GK:
					return new Rectangle(0, 557, 181, 211);
				case EKit.FIFA07_1GK:
					return new Rectangle(0, 0, 126, 128);
				case EKit.FIFA07_2GK:
					return new Rectangle(0, 0, 189, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		Rectangle ManicaSinistra(EKit kit)
		{
			switch (kit)
			{
				case EKit.FIFA05_1GK:
					return new Rectangle(0, 249, 122, 59);
				case EKit.FM06_1GK:
					return new Rectangle(0, 72, 81, 72);
				case EKit.FIFA05_2GK:
					return new Rectangle(0, 498, 244, 117);
				case EKit.FM06_2GK:
					return new Rectangle(0, 108, 121, 108);
				case EKit.FIFA06_1GK:
					return new Rectangle(81, 256, 81, 72);
				case EKit.FIFA06_2GK:
					return new Rectangle(121, 384, 121, 108);
				case EKit.WC06_1GK:
					return new Rectangle(0, 241, 135, 130);
				case EKit.WC06_2GK:
					return new Rectangle(0, 361, 203, 195);
				case EKit.FIFA07_1GK:
					return new Rectangle(126, 0, 126, 128);
				case EKit.FIFA07_2GK:
					return new Rectangle(189, 0, 189, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		Rectangle ManicaDestraLunga(EKit kit)
		{
			switch (kit)
			{
				case EKit.FIFA05_1GK:
					return new Rectangle(0, 163, 113, 86);
				case EKit.FM06_1GK:
					return new Rectangle(81, 256, 81, 72);
				case EKit.FIFA05_2GK:
					return new Rectangle(0, 326, 226, 172);
				case EKit.FM06_2GK:
					return new Rectangle(121, 384, 121, 108);
				case EKit.FIFA06_1GK:
					return new Rectangle(81, 0, 81, 72);
				case EKit.FIFA06_2GK:
					return new Rectangle(121, 0, 121, 108);
				case EKit.WC06_1GK:
					return new Rectangle(0, 371, 121, 141);
				case EKit.WC06_2GK:
					return new Rectangle(0, 557, 181, 211);
				case EKit.FIFA07_1GK:
					return new Rectangle(0, 256, 126, 128);
				case EKit.FIFA07_2GK:
					return new Rectangle(0, 384, 189, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		Rectangle ManicaSinistraLunga(EKit kit)
		{
			switch (kit)
			{
				case EKit.FIFA05_1GK:
					return new Rectangle(180, 249, 75, 129);
				case EKit.FM06_1GK:
					return new Rectangle(81, 328, 81, 72);
				case EKit.FIFA05_2GK:
					return new Rectangle(359, 498, 152, 258);
				case EKit.FM06_2GK:
					return new Rectangle(121, 492, 121, 108);
				case EKit.FIFA06_1GK:
					return new Rectangle(81, 72, 81, 72);
				case EKit.FIFA06_2GK:
					return new Rectangle(121, 108, 121, 108);
				case EKit.WC06_1GK:
					return new Rectangle(0, 241, 135, 130);
				case EKit.WC06_2GK:
					return new Rectangle(0, 361, 203, 195);
				case EKit.FIFA07_1GK:
					return new Rectangle(126, 256, 126, 128);
				case EKit.FIFA07_2GK:
					return new Rectangle(189, 384, 189, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		/// <summary>
		/// The FIFA06 and FM06 entries here are identical, as in PantalonciniSinistra, so
		/// converting shorts between those layouts is a copy with factors of 1.
		/// </summary>
		Rectangle PantalonciniDestra(EKit kit)
		{
			switch (kit)
			{
				case EKit.FIFA05_1GK:
					return new Rectangle(113, 123, 142, 126);
				case EKit.FM06_1GK:
					return new Rectangle(0, 144, 162, 112);
				case EKit.FIFA05_2GK:
					return new Rectangle(226, 247, 285, 252);
				case EKit.FM06_2GK:
					return new Rectangle(0, 216, 243, 168);
				case EKit.FIFA06_1GK:
					return new Rectangle(0, 144, 162, 112);
				case EKit.FIFA06_2GK:
					return new Rectangle(0, 216, 243, 168);
				case EKit.WC06_1GK:
					return new Rectangle(0, 148, 234, 94);
				case EKit.WC06_2GK:
					return new Rectangle(0, 222, 351, 141);
				case EKit.FIFA07_1GK:
					return new Rectangle(116, 128, 136, 128);
				case EKit.FIFA07_2GK:
					return new Rectangle(174, 192, 204, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		Rectangle PantalonciniSinistra(EKit kit)
		{
			switch (kit)
			{
				case EKit.FIFA05_1GK:
					return new Rectangle(107, 0, 148, 123);
				case EKit.FM06_1GK:
					return new Rectangle(0, 400, 162, 112);
				case EKit.FIFA05_2GK:
					return new Rectangle(214, 0, 297, 246);
				case EKit.FM06_2GK:
					return new Rectangle(0, 600, 243, 168);
				case EKit.FIFA06_1GK:
					return new Rectangle(0, 400, 162, 112);
				case EKit.FIFA06_2GK:
					return new Rectangle(0, 600, 243, 168);
				case EKit.WC06_1GK:
					return new Rectangle(120, 371, 149, 141);
				case EKit.WC06_2GK:
					return new Rectangle(180, 556, 224, 211);
				case EKit.FIFA07_1GK:
					return new Rectangle(116, 384, 136, 128);
				case EKit.FIFA07_2GK:
					return new Rectangle(174, 576, 204, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		/// <summary>
		/// In FM06_1GK and FIFA06_1GK the back is 350 x 256 at (162, 256), reaching the right and
		/// bottom edges of the 512 image (162 + 350 = 512, 256 + 256 = 512).
		/// </summary>
		Rectangle RetroMaglia(EKit kit)
		{
			switch (kit)
			{
				case EKit.FIFA05_1GK:
					return new Rectangle(0, 308, 122, 71);
				case EKit.FM06_1GK:
					return new Rectangle(162, 256, 350, 256);
				case EKit.FIFA05_2GK:
					return new Rectangle(0, 616, 244, 141);
				case EKit.FM06_2GK:
					return new Rectangle(243, 384, 525, 384);
				case EKit.FIFA06_1GK:
					return new Rectangle(162, 256, 350, 256);
				case EKit.FIFA06_2GK:
					return new Rectangle(243, 384, 525, 384);
				case EKit.WC06_1GK:
					return new Rectangle(268, 238, 244, 274);
				case EKit.WC06_2GK:
					return new Rectangle(402, 357, 366, 411);
				case EKit.FIFA07_1GK:
					return new Rectangle(252, 256, 260, 256);
				case EKit.FIFA07_2GK:
					return new Rectangle(378, 384, 390, 384);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		/// <summary>
		/// Converting the front from FM06_1GK (350 x 256) to FIFA07_1GK (260 x 256) gives factorX =
		/// 350/260 ≈ 1.346 and factorY = 1, so the shirt is narrowed while its height is copied row
		/// for row.
		/// </summary>
		Rectangle FronteMaglia(EKit kit)
		{
			switch (kit)
			{
				case EKit.FIFA05_1GK:
					return new Rectangle(0, 379, 255, 132);
				case EKit.FM06_1GK:
					return new Rectangle(162, 0, 350, 256);
				case EKit.FIFA05_2GK:
					return new Rectangle(0, 757, 511, 266);
				case EKit.FM06_2GK:
					return new Rectangle(243, 0, 525, 384);
				case EKit.FIFA06_1GK:
					return new Rectangle(162, 0, 350, 256);
				case EKit.FIFA06_2GK:
					return new Rectangle(243, 0, 525, 384);
				case EKit.WC06_1GK:
					return new Rectangle(233, 0, 279, 239);
				case EKit.WC06_2GK:
					return new Rectangle(349, 0, 419, 359);
				case EKit.FIFA07_1GK:
					return new Rectangle(252, 0, 260, 256);
				case EKit.FIFA07_2GK:
					return new Rectangle(378, 0, 390, 384);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		Rectangle CalzettoneSinistra(EKit kit)
		{
			switch (kit)
			{
				case EKit.FIFA05_1GK:
					return new Rectangle(122, 249, 56, 67);
				case EKit.FM06_1GK:
					return new Rectangle(81, 72, 81, 72);
				case EKit.FIFA05_2GK:
					return new Rectangle(244, 498, 112, 133);
				case EKit.FM06_2GK:
					return new Rectangle(121, 108, 121, 107);
				case EKit.FIFA06_1GK:
					return new Rectangle(0, 256, 81, 72);
				case EKit.FIFA06_2GK:
					return new Rectangle(0, 384, 121, 108);
				case EKit.WC06_1GK:
					return new Rectangle(0, 0, 117, 145);
				case EKit.WC06_2GK:
					return new Rectangle(0, 0, 176, 217);
				case EKit.FIFA07_1GK:
					return new Rectangle(0, 128, 116, 128);
				case EKit.FIFA07_2GK:
					return new Rectangle(0, 192, 174, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		/// <summary>
		/// Remap draws this part last, so where its destination rectangle overlaps an earlier
		/// part's, this part's pixels are the ones kept.
		/// </summary>
		Rectangle CalzettoneDestra(EKit kit)
		{
			switch (kit)
			{
				case EKit.FIFA05_1GK:
					return new Rectangle(122, 316, 56, 62);
				case EKit.FM06_1GK:
					return new Rectangle(81, 0, 81, 72);
				case EKit.FIFA05_2GK:
					return new Rectangle(244, 631, 112, 125);
				case EKit.FM06_2GK:
					return new Rectangle(121, 0, 121, 107);
				case EKit.FIFA06_1GK:
					return new Rectangle(0, 328, 81, 72);
				case EKit.FIFA06_2GK:
					return new Rectangle(0, 492, 121, 108);
				case EKit.WC06_1GK:
					return new Rectangle(134, 241, 135, 131);
				case EKit.WC06_2GK:
					return new Rectangle(201, 361, 202, 196);
				case EKit.FIFA07_1GK:
					return new Rectangle(0, 384, 116, 128);
				case EKit.FIFA07_2GK:
					return new Rectangle(0, 576, 174, 192);
				default:
					return new Rectangle(0, 0, 0, 0);
			}
		}

		/// <summary>
		/// Output-game changes clear the previous result through CleanOutputKit, just as the
		/// GK-count buttons do.
		/// </summary>
		private void radioFIFA07_CheckedChanged(object sender, System.EventArgs e)
		{
			CleanOutputKit();
        }

		private void radioFIFA06_CheckedChanged(object sender, System.EventArgs e)
		{
			CleanOutputKit();
        }

		private void radioFM06_CheckedChanged(object sender, System.EventArgs e)
		{
			CleanOutputKit();
        }

		private void radioInputFM06_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableSelection();
		}

		private void radioInputWC06_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableSelection();
		}

		private void radioWC06_CheckedChanged(object sender, System.EventArgs e)
		{
			CleanOutputKit();
        }

		private void radioInputFIFA06_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableSelection();
		}

		private void radioInputFIFA07_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableSelection();
		}
	}
}
