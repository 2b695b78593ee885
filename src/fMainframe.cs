/*
 * Main window of a volume viewer, routing control events to a Viewer (3D render surface), an
 * Interactor that owns a color transfer function, and an Environment that holds the loaded volume
 * plus slice and ray-cast settings. Pressing on the render surface lowers ray-cast steps to 50 so
 * drags render quickly, and release restores 255 before a final render. Transfer-box edits go
 * through the color transfer function, whose updated flag the handlers read and clear after
 * re-rendering. View radio buttons and the slice slider write slice axis and index into the
 * Environment, then render. Handlers other than OnResize dereference TheViewer, TheInteractor and
 * TheEnv unchecked, so these must be set before the controls raise events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace DordaBex
{
	/// <summary>
	/// Zusammenfassung für fMain.
	/// </summary>
	public partial class fMainframe : System.Windows.Forms.Form
	{

		/// <summary>
		/// Render surface; its mouse and resize events drive the viewer's camera and redraws.
		/// </summary>
		public System.Windows.Forms.PictureBox OGLViewer;
		private Viewer TheViewer;
		private Interactor TheInteractor;
		/// <summary>
		/// Holds TheVolume, slice axis and index and the ray-cast step count; the save and load
		/// buttons also reach the interactor through it.
		/// </summary>
		private Environment TheEnv;
		private System.Windows.Forms.TabControl TabControl;
		private System.Windows.Forms.TabPage TabSlicer;
		private System.Windows.Forms.TabPage TabTransfer;
		private System.Windows.Forms.TrackBar ViewSlider;
		private System.Windows.Forms.TabPage TabData;
		private System.Windows.Forms.Label ViewSliderValue;
		private System.Windows.Forms.Label ViewlblSlider;
		private System.Windows.Forms.Button DataBtnLoadData;
		private System.Windows.Forms.PictureBox TransferBox;
		private System.Windows.Forms.PictureBox TranferHistoBox;
		private System.Windows.Forms.RadioButton ViewRbtn3D;
		private System.Windows.Forms.RadioButton ViewRbtn2DZ;
		private System.Windows.Forms.RadioButton ViewRbtn2DY;
		private System.Windows.Forms.RadioButton ViewRbtn2DX;
		private System.Windows.Forms.CheckBox ViewchkCross;
		private System.Windows.Forms.CheckBox ViewchkCube;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button DataBtnDEBUGLoadData;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.CheckBox Viewchk3DTexture;
		private System.Windows.Forms.CheckBox ViewchkShader;
		private System.Windows.Forms.PictureBox TransfTexture;
		private System.Windows.Forms.CheckBox ViewchkBBox;
        /// <summary>
        /// Hidden slider from 1 to 400 that sets the ray-cast step count directly through steps.
        /// </summary>
        private TrackBar trackBar1;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public void initialize()
		{
		}

		protected override void Dispose(bool disposing)
		{
			// Aufräumen des verwendeten Ressourcen. 
			if (disposing)
			{
				// Base disposal sits in finally so it still runs if disposing the designer
				// components throws.
				try
				{
					if(components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}








		public Viewer getViewer()
		{
			return this.TheViewer;
		}

		protected void UpdateMainframe()
		{
		}





					
		//  
		// Die Handler für die Events des Mainframes (Form) 
		// 

		

		protected void OnPaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}


		/// <summary>
		/// Mouse mode 0 is passed for presses; mode 1 and 2 are used by the release and move
		/// handlers.
		/// </summary>
		protected void OnMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (sender == OGLViewer)
			{
				TheViewer.OnMouse(e,0);
                TheEnv.setVolumeRayCastSteps(50);
			}
			else 
				if (sender == TransferBox)
			{
                

				// Right-click keeps full quality while the color dialog is open; the left-button
				// branch below overrides this with 50.
				TheEnv.setVolumeRayCastSteps(255);

				if (e.Button == MouseButtons.Right)
				{
					int ColorPointIndex = TheInteractor.getColorTransferFunction().GetPoint(e.X, e.Y);
					// GetPoint yields -1 when no color point lies under the cursor, and then
					// nothing happens.
					if (ColorPointIndex != -1)
					{
						ColorDialog dialog = new ColorDialog();
						if (dialog.ShowDialog() == DialogResult.OK)
						{
							Color SelectedColor = dialog.Color;
							TheInteractor.getColorTransferFunction().ChangePointColor(ColorPointIndex, SelectedColor);
							// UpdateColorArray must run before TheViewer.Render so the volume is
							// drawn with the new color; clearing updated afterwards stops the next
							// mouse move from rendering again.
							Refresh();
							TheInteractor.Render();
							TheInteractor.getColorTransferFunction().UpdateColorArray();
							TheViewer.Render();
							TheInteractor.getColorTransferFunction().updated = false;
						}
						// Disposed whether or not the user confirmed a color.
						dialog.Dispose();
					}
				}
				else
				{
					TheEnv.setVolumeRayCastSteps(50);
					TheInteractor.getColorTransferFunction().OnMouse(e,0);

				}
			}			
		}


		/// <summary>
		/// Release on either box restores 255 steps and renders once at full quality after the
		/// low-step interaction.
		/// </summary>
		protected void OnMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (sender == OGLViewer)
			{
				TheViewer.OnMouse(e,1);
                TheEnv.setVolumeRayCastSteps(255);
				TheViewer.Render();
			}
			// Transferfunction
			if (sender == TransferBox)
			{
				TheEnv.setVolumeRayCastSteps(255);
				TheViewer.Render();
			}
		}

		/// <summary>
		/// The render surface re-renders on every move while any button is held; the transfer box
		/// only renders when the transfer function reports a change through updated.
		/// </summary>
		protected void OnMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			bool TRUE = true; bool FALSE = false;
			if (sender == OGLViewer && e.Button != MouseButtons.None)
			{
				TheViewer.OnMouse(e,2);
				{	
					TheViewer.Render();
				}
			}
			else
				// Transferfunction only ClickOnline
				if (sender == TransferBox && (TheInteractor.getColorTransferFunction().updated == TRUE))
			{
				TheViewer.Render();
				TheInteractor.getColorTransferFunction().updated = FALSE;
			}

			// Transferfunction allways while draggin
			if (sender == TransferBox && e.Button != MouseButtons.None)
			{
                TheInteractor.getColorTransferFunction().OnMouse(e, 2);


				if (TheInteractor.getColorTransferFunction().updated == TRUE)
				{	
					TheViewer.Render();
					TheInteractor.getColorTransferFunction().updated = FALSE;
				}	

			}
			
		}



		/// <summary>
		/// The null check skips resize events raised before a viewer exists; Refresh repaints the
		/// form before the viewer adopts the new client size.
		/// </summary>
		protected void OnResize(object sender, System.EventArgs e)
		{
			if (sender == OGLViewer && TheViewer != null)
			{
				String heightText = OGLViewer.ClientRectangle.Height.ToString();
				String widthText = OGLViewer.ClientRectangle.Width.ToString();
				Debug.WriteLine("resizing Window {0}  {1}",widthText, heightText);
				Refresh();
				TheViewer.Resize(OGLViewer.ClientRectangle.Width, OGLViewer.ClientRectangle.Height);
				TheViewer.Render();
				TheInteractor.Render();
			}
		}

		protected void OnTabSlicerScroll(object sender, System.EventArgs e)
		{
		}

		protected void OnTabTransferButtonClick(object sender, System.EventArgs e)
		{
		}


		// There are some transferfunction function add/rem a colorpoint
		protected void OnTabTransferBoxClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Fires from MouseDoubleClick; the Clicks test keeps single clicks from reaching mode
			// 1.
			if (sender == TransferBox && e.Clicks == 2)
            {
				TheInteractor.getColorTransferFunction().OnMouse(e, 1);
            }
		}

		protected void OnTabControl(object sender, System.EventArgs e)
		{
			// Tabs are matched by their Name string, so renaming TabTransfer stops the transfer
			// box being redrawn when its tab is chosen.
			if (sender == TabControl) 
				if (TabControl.SelectedTab.Name == "TabTransfer")
			{
				TheInteractor.Render();
			}
			
		}

		/// <summary>
		/// One handler for the radio buttons, checkboxes and slice slider, dispatched by sender.
		/// Radio CheckedChanged also fires on the button being unchecked, so each branch tests
		/// Checked to act only for the newly selected view.
		/// </summary>
		protected void OnTabSlicer(object sender, System.EventArgs e)
		{
			bool TRUE = true; bool FALSE = false;
			if (sender == ViewRbtn3D && ViewRbtn3D.Checked == TRUE)
			{
				// Without a loaded volume the view choice changes nothing, not even the slider.
				if (TheEnv.TheVolume != null)
				{
				TheViewer.ClearView(Viewer.ViewerView.VIEW_3D);
				TheEnv.setViewerSlice(0);
				TheEnv.setViewerSliceAxis(Environment.SliceAxis.SLICE_AXIS_I);
				ViewlblSlider.Enabled = FALSE;
				ViewSlider.Enabled = FALSE;
				ViewSliderValue.Enabled = FALSE;
				ViewSlider.Minimum = 0;
				ViewSlider.Maximum = 0;
				ViewSliderValue.Text = (0).ToString();
				ViewSlider.Value = 0;
				ViewSlider.TickFrequency = 0;
				TheViewer.Render();
				}
			}
			else 
			if (sender == ViewRbtn2DX && ViewRbtn2DX.Checked == TRUE)
			{
				if (TheEnv.TheVolume != null)
				{
				TheViewer.ClearView(Viewer.ViewerView.VIEW_2D_X);
				// The largest of the three sizes only gates the slider set-up; the slider's range
				// uses the selected axis' size.
				float max = TheEnv.TheVolume.GetSizeX() 
					> TheEnv.TheVolume.GetSizeY() ? TheEnv.TheVolume.GetSizeX() : TheEnv.TheVolume.GetSizeY();

				max = max > TheEnv.TheVolume.GetSizeZ() ? max : TheEnv.TheVolume.GetSizeZ();

				// If every size is 0, the slider keeps its earlier range and value, and that old
				// value becomes the slice.
				if (max > 0)
				{
					ViewlblSlider.Enabled = TRUE;
					ViewSlider.Enabled = TRUE;
					ViewSliderValue.Enabled = TRUE;
					ViewSlider.Minimum = 1;
					ViewSlider.Maximum = (int) TheEnv.TheVolume.GetSizeX();
					ViewSliderValue.Text = (1).ToString();
					ViewSlider.Value = 1;
					// Integer division: a Z size of 113 gives Maximum 113 and a tick every 11
					// slices.
					ViewSlider.TickFrequency = ViewSlider.Maximum / 10;
				}
				TheEnv.setViewerSlice(ViewSlider.Value);
				TheEnv.setViewerSliceAxis(Environment.SliceAxis.SLICE_AXIS_X);
				TheViewer.Render();
				}
			}
			else 
			if (sender == ViewRbtn2DY && ViewRbtn2DY.Checked == TRUE)
			{
				if (TheEnv.TheVolume != null)
				{
				TheViewer.ClearView(Viewer.ViewerView.VIEW_2D_Y);
				float max = TheEnv.TheVolume.GetSizeX() 
					> TheEnv.TheVolume.GetSizeY() ? TheEnv.TheVolume.GetSizeX() : TheEnv.TheVolume.GetSizeY();

				max = max > TheEnv.TheVolume.GetSizeZ() ? max : TheEnv.TheVolume.GetSizeZ();

				if (max > 0)
				{
					ViewlblSlider.Enabled = TRUE;
					ViewSlider.Enabled = TRUE;
					ViewSliderValue.Enabled = TRUE;
					ViewSlider.Minimum = 1;
					ViewSlider.Maximum = (int) TheEnv.TheVolume.GetSizeY();
					ViewSliderValue.Text = (1).ToString();
					ViewSlider.Value = 1;
					ViewSlider.TickFrequency = ViewSlider.Maximum / 10;
				}
				TheEnv.setViewerSlice(ViewSlider.Value);
				TheEnv.setViewerSliceAxis(Environment.SliceAxis.SLICE_AXIS_Y);
				TheViewer.Render();
				}
			}
			else 
			if (sender == ViewRbtn2DZ && ViewRbtn2DZ.Checked == TRUE)
			{
				if (TheEnv.TheVolume != null)
				{
				TheViewer.ClearView(Viewer.ViewerView.VIEW_2D_Z);
				float max = TheEnv.TheVolume.GetSizeX() 
					> TheEnv.TheVolume.GetSizeY() ? TheEnv.TheVolume.GetSizeX() : TheEnv.TheVolume.GetSizeY();

				max = max > TheEnv.TheVolume.GetSizeZ() ? max : TheEnv.TheVolume.GetSizeZ();

				if (max > 0)
				{
					ViewlblSlider.Enabled = TRUE;
					ViewSlider.Enabled = TRUE;
					ViewSliderValue.Enabled = TRUE;
					ViewSlider.Minimum = 1;
					ViewSlider.Maximum = (int) TheEnv.TheVolume.GetSizeZ();
					ViewSliderValue.Text = (1).ToString();
					ViewSlider.Value = 1;
					ViewSlider.TickFrequency = ViewSlider.Maximum / 10;
				}
				TheEnv.setViewerSlice(ViewSlider.Value);
				TheEnv.setViewerSliceAxis(Environment.SliceAxis.SLICE_AXIS_Z);
				TheViewer.Render();
				}
			}
			else
				if (sender == Viewchk3DTexture)
			{
				
			}
			else
				if (sender == ViewchkShader)
			{
				// The cast cannot fail because sender was just matched to the checkbox.
				CheckBox shaderbox = (CheckBox) sender; 
				TheViewer.setEnableShaders(shaderbox.Checked);
				TheViewer.Render();
			}
			else
				if (sender == ViewchkCross)
			{
				CheckBox Crossbox = (CheckBox) sender; 
				TheViewer.setDrawCoordCross(Crossbox.Checked);
				TheViewer.Render();
			}
			else
				if (sender == ViewchkBBox)
			{
				CheckBox BBox = (CheckBox) sender; 
				TheViewer.setDrawDebugBBox(BBox.Checked);
				TheViewer.Render();
			}
			else
				if (sender == ViewchkCube)
			{
				CheckBox Cube = (CheckBox) sender; 
				TheViewer.setDrawDebugCube(Cube.Checked);
				TheViewer.Render();
			}
			else 
			if (sender == ViewSlider)
			{
				// ViewSlider scroll event - combobox no change event
				TrackBar tbar = (TrackBar) sender;
				// Scroll fires while dragging, so label and slice follow the thumb and each step
				// renders.
				int Value = tbar.Value;
				ViewSliderValue.Text = Value.ToString();
				TheEnv.setViewerSlice(ViewSlider.Value);
				TheViewer.Render();
			}
		}

		/// <summary>
		/// Several handlers are shared: both load buttons use OnTabDataLoadDataClick, and all view
		/// radios, checkboxes and ViewSlider use OnTabSlicer. ViewRbtn3D starts checked, and layout
		/// is suspended until every control is configured.
		/// </summary>
		protected void InitializeComponent()
        {
			this.OGLViewer = new System.Windows.Forms.PictureBox();
			this.TabControl = new System.Windows.Forms.TabControl();
			this.TabData = new System.Windows.Forms.TabPage();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.DataBtnDEBUGLoadData = new System.Windows.Forms.Button();
			this.DataBtnLoadData = new System.Windows.Forms.Button();
			this.TabSlicer = new System.Windows.Forms.TabPage();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.ViewchkBBox = new System.Windows.Forms.CheckBox();
			this.ViewchkShader = new System.Windows.Forms.CheckBox();
			this.Viewchk3DTexture = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ViewRbtn2DY = new System.Windows.Forms.RadioButton();
			this.ViewSlider = new System.Windows.Forms.TrackBar();
			this.ViewlblSlider = new System.Windows.Forms.Label();
			this.ViewRbtn3D = new System.Windows.Forms.RadioButton();
			this.ViewSliderValue = new System.Windows.Forms.Label();
			this.ViewRbtn2DZ = new System.Windows.Forms.RadioButton();
			this.ViewRbtn2DX = new System.Windows.Forms.RadioButton();
			this.ViewchkCube = new System.Windows.Forms.CheckBox();
			this.ViewchkCross = new System.Windows.Forms.CheckBox();
			this.TabTransfer = new System.Windows.Forms.TabPage();
			this.TransfTexture = new System.Windows.Forms.PictureBox();
			this.TranferHistoBox = new System.Windows.Forms.PictureBox();
			this.TransferBox = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.OGLViewer)).BeginInit();
			this.TabControl.SuspendLayout();
			this.TabData.SuspendLayout();
			this.TabSlicer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ViewSlider)).BeginInit();
			this.TabTransfer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TransfTexture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TranferHistoBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TransferBox)).BeginInit();
			this.SuspendLayout();
			// 
			// OGLViewer
			// 
			this.OGLViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.OGLViewer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.OGLViewer.Location = new System.Drawing.Point(238, 0);
			this.OGLViewer.Name = "OGLViewer";
			this.OGLViewer.Size = new System.Drawing.Size(470, 482);
			this.OGLViewer.TabIndex = 0;
			this.OGLViewer.TabStop = false;
			this.OGLViewer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
			this.OGLViewer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
			this.OGLViewer.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
			this.OGLViewer.Resize += new System.EventHandler(this.OnResize);
			this.OGLViewer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
			// 
			// TabControl
			// 
			this.TabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
			this.TabControl.Controls.Add(this.TabData);
			this.TabControl.Controls.Add(this.TabSlicer);
			this.TabControl.Controls.Add(this.TabTransfer);
			this.TabControl.Dock = System.Windows.Forms.DockStyle.Left;
			this.TabControl.HotTrack = true;
			this.TabControl.ItemSize = new System.Drawing.Size(19, 25);
			this.TabControl.Location = new System.Drawing.Point(0, 0);
			this.TabControl.Multiline = true;
			this.TabControl.Name = "TabControl";
			this.TabControl.SelectedIndex = 0;
			this.TabControl.Size = new System.Drawing.Size(239, 482);
			this.TabControl.TabIndex = 1;
			this.TabControl.Click += new System.EventHandler(this.OnTabControl);
			// 
			// TabData
			// 
			this.TabData.Controls.Add(this.button2);
			this.TabData.Controls.Add(this.button1);
			this.TabData.Controls.Add(this.DataBtnDEBUGLoadData);
			this.TabData.Controls.Add(this.DataBtnLoadData);
			this.TabData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TabData.Location = new System.Drawing.Point(29, 4);
			this.TabData.Name = "TabData";
			this.TabData.Padding = new System.Windows.Forms.Padding(3);
			this.TabData.Size = new System.Drawing.Size(206, 474);
			this.TabData.TabIndex = 2;
			this.TabData.Text = "Data";
			this.TabData.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(125, 417);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 3;
			this.button2.Text = "loadTF";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(125, 388);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = "save TF";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// DataBtnDEBUGLoadData
			// 
			this.DataBtnDEBUGLoadData.Location = new System.Drawing.Point(64, 52);
			this.DataBtnDEBUGLoadData.Name = "DataBtnDEBUGLoadData";
			this.DataBtnDEBUGLoadData.Size = new System.Drawing.Size(75, 23);
			this.DataBtnDEBUGLoadData.TabIndex = 1;
			this.DataBtnDEBUGLoadData.Text = "Debug Load";
			this.DataBtnDEBUGLoadData.UseVisualStyleBackColor = true;
			this.DataBtnDEBUGLoadData.Visible = false;
			this.DataBtnDEBUGLoadData.Click += new System.EventHandler(this.OnTabDataLoadDataClick);
			// 
			// DataBtnLoadData
			// 
			this.DataBtnLoadData.Location = new System.Drawing.Point(64, 23);
			this.DataBtnLoadData.Name = "DataBtnLoadData";
			this.DataBtnLoadData.Size = new System.Drawing.Size(75, 23);
			this.DataBtnLoadData.TabIndex = 0;
			this.DataBtnLoadData.Text = "Load Data";
			this.DataBtnLoadData.UseVisualStyleBackColor = true;
			this.DataBtnLoadData.Click += new System.EventHandler(this.OnTabDataLoadDataClick);
			// 
			// TabSlicer
			// 
			this.TabSlicer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.TabSlicer.Controls.Add(this.trackBar1);
			this.TabSlicer.Controls.Add(this.ViewchkBBox);
			this.TabSlicer.Controls.Add(this.ViewchkShader);
			this.TabSlicer.Controls.Add(this.Viewchk3DTexture);
			this.TabSlicer.Controls.Add(this.groupBox1);
			this.TabSlicer.Controls.Add(this.ViewchkCube);
			this.TabSlicer.Controls.Add(this.ViewchkCross);
			this.TabSlicer.Location = new System.Drawing.Point(29, 4);
			this.TabSlicer.Name = "TabSlicer";
			this.TabSlicer.Padding = new System.Windows.Forms.Padding(3);
			this.TabSlicer.Size = new System.Drawing.Size(206, 474);
			this.TabSlicer.TabIndex = 0;
			this.TabSlicer.Text = "View";
			this.TabSlicer.UseVisualStyleBackColor = true;
			// 
			// trackBar1
			// 
			this.trackBar1.BackColor = System.Drawing.SystemColors.Control;
			this.trackBar1.Location = new System.Drawing.Point(35, 350);
			this.trackBar1.Maximum = 400;
			this.trackBar1.Minimum = 1;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(133, 42);
			this.trackBar1.TabIndex = 21;
            this.trackBar1.TickFrequency = 100;
			this.trackBar1.Value = 1;
			this.trackBar1.Visible = false;
            this.trackBar1.Scroll += new System.EventHandler(this.steps);
			// 
			// ViewchkBBox
			// 
			this.ViewchkBBox.AutoSize = true;
			this.ViewchkBBox.Location = new System.Drawing.Point(12, 252);
			this.ViewchkBBox.Name = "ViewchkBBox";
			this.ViewchkBBox.Size = new System.Drawing.Size(116, 17);
			this.ViewchkBBox.TabIndex = 20;
			this.ViewchkBBox.Text = "Draw Boundingbox";
			this.ViewchkBBox.UseVisualStyleBackColor = true;
			this.ViewchkBBox.Visible = false;
			this.ViewchkBBox.CheckedChanged += new System.EventHandler(this.OnTabSlicer);
			// 
			// ViewchkShader
			// 
			this.ViewchkShader.AutoSize = true;
			this.ViewchkShader.Location = new System.Drawing.Point(12, 276);
			this.ViewchkShader.Name = "ViewchkShader";
			this.ViewchkShader.Size = new System.Drawing.Size(60, 17);
			this.ViewchkShader.TabIndex = 19;
			this.ViewchkShader.Text = "Shader";
			this.ViewchkShader.UseVisualStyleBackColor = true;
			this.ViewchkShader.Visible = false;
			this.ViewchkShader.CheckedChanged += new System.EventHandler(this.OnTabSlicer);
			// 
			// Viewchk3DTexture
			// 
			this.Viewchk3DTexture.AutoSize = true;
			this.Viewchk3DTexture.Location = new System.Drawing.Point(12, 228);
			this.Viewchk3DTexture.Name = "Viewchk3DTexture";
			this.Viewchk3DTexture.Size = new System.Drawing.Size(79, 17);
			this.Viewchk3DTexture.TabIndex = 18;
			this.Viewchk3DTexture.Text = "3D Texture";
			this.Viewchk3DTexture.UseVisualStyleBackColor = true;
			this.Viewchk3DTexture.Visible = false;
			this.Viewchk3DTexture.CheckedChanged += new System.EventHandler(this.OnTabSlicer);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ViewRbtn2DY);
			this.groupBox1.Controls.Add(this.ViewSlider);
			this.groupBox1.Controls.Add(this.ViewlblSlider);
			this.groupBox1.Controls.Add(this.ViewRbtn3D);
			this.groupBox1.Controls.Add(this.ViewSliderValue);
			this.groupBox1.Controls.Add(this.ViewRbtn2DZ);
			this.groupBox1.Controls.Add(this.ViewRbtn2DX);
			this.groupBox1.Location = new System.Drawing.Point(6, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(197, 160);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Views and Slices";
			// 
			// ViewRbtn2DY
			// 
			this.ViewRbtn2DY.AutoSize = true;
			this.ViewRbtn2DY.Location = new System.Drawing.Point(6, 65);
			this.ViewRbtn2DY.Name = "ViewRbtn2DY";
			this.ViewRbtn2DY.Size = new System.Drawing.Size(75, 17);
			this.ViewRbtn2DY.TabIndex = 12;
			this.ViewRbtn2DY.Text = "2D View Y";
			this.ViewRbtn2DY.UseVisualStyleBackColor = true;
			this.ViewRbtn2DY.CheckedChanged += new System.EventHandler(this.OnTabSlicer);
			// 
			// ViewSlider
			// 
			this.ViewSlider.BackColor = System.Drawing.SystemColors.Control;
			this.ViewSlider.Enabled = false;
			this.ViewSlider.Location = new System.Drawing.Point(29, 112);
			this.ViewSlider.Name = "ViewSlider";
			this.ViewSlider.Size = new System.Drawing.Size(133, 42);
			this.ViewSlider.TabIndex = 0;
			this.ViewSlider.Scroll += new System.EventHandler(this.OnTabSlicer);
			// 
			// ViewlblSlider
			// 
			this.ViewlblSlider.AutoSize = true;
			this.ViewlblSlider.Enabled = false;
			this.ViewlblSlider.Location = new System.Drawing.Point(2, 117);
			this.ViewlblSlider.Name = "ViewlblSlider";
			this.ViewlblSlider.Size = new System.Drawing.Size(30, 13);
			this.ViewlblSlider.TabIndex = 3;
			this.ViewlblSlider.Text = "Slice";
			// 
			// ViewRbtn3D
			// 
			this.ViewRbtn3D.AutoSize = true;
			this.ViewRbtn3D.Checked = true;
			this.ViewRbtn3D.Location = new System.Drawing.Point(6, 18);
			this.ViewRbtn3D.Name = "ViewRbtn3D";
			this.ViewRbtn3D.Size = new System.Drawing.Size(65, 17);
			this.ViewRbtn3D.TabIndex = 14;
			this.ViewRbtn3D.TabStop = true;
			this.ViewRbtn3D.Text = "3D View";
			this.ViewRbtn3D.UseVisualStyleBackColor = true;
			this.ViewRbtn3D.CheckedChanged += new System.EventHandler(this.OnTabSlicer);
			// 
			// ViewSliderValue
			// 
			this.ViewSliderValue.AutoSize = true;
			this.ViewSliderValue.Enabled = false;
			this.ViewSliderValue.Location = new System.Drawing.Point(160, 117);
			this.ViewSliderValue.Name = "ViewSliderValue";
			this.ViewSliderValue.Size = new System.Drawing.Size(13, 13);
			this.ViewSliderValue.TabIndex = 6;
			this.ViewSliderValue.Text = "0";
			// 
			// ViewRbtn2DZ
			// 
			this.ViewRbtn2DZ.AutoSize = true;
			this.ViewRbtn2DZ.Location = new System.Drawing.Point(6, 89);
			this.ViewRbtn2DZ.Name = "ViewRbtn2DZ";
			this.ViewRbtn2DZ.Size = new System.Drawing.Size(75, 17);
			this.ViewRbtn2DZ.TabIndex = 13;
			this.ViewRbtn2DZ.Text = "2D View Z";
			this.ViewRbtn2DZ.UseVisualStyleBackColor = true;
			this.ViewRbtn2DZ.CheckedChanged += new System.EventHandler(this.OnTabSlicer);
			// 
			// ViewRbtn2DX
			// 
			this.ViewRbtn2DX.AutoSize = true;
			this.ViewRbtn2DX.Location = new System.Drawing.Point(6, 41);
			this.ViewRbtn2DX.Name = "ViewRbtn2DX";
			this.ViewRbtn2DX.Size = new System.Drawing.Size(75, 17);
			this.ViewRbtn2DX.TabIndex = 11;
			this.ViewRbtn2DX.Text = "2D View X";
			this.ViewRbtn2DX.UseVisualStyleBackColor = true;
			this.ViewRbtn2DX.CheckedChanged += new System.EventHandler(this.OnTabSlicer);
			// 
			// ViewchkCube
			// 
			this.ViewchkCube.AutoSize = true;
			this.ViewchkCube.Location = new System.Drawing.Point(12, 180);
			this.ViewchkCube.Name = "ViewchkCube";
			this.ViewchkCube.Size = new System.Drawing.Size(79, 17);
			this.ViewchkCube.TabIndex = 16;
			this.ViewchkCube.Text = "Draw Cube";
			this.ViewchkCube.UseVisualStyleBackColor = true;
			this.ViewchkCube.Visible = false;
			this.ViewchkCube.CheckedChanged += new System.EventHandler(this.OnTabSlicer);
			// 
			// ViewchkCross
			// 
			this.ViewchkCross.AutoSize = true;
			this.ViewchkCross.Location = new System.Drawing.Point(12, 204);
			this.ViewchkCross.Name = "ViewchkCross";
			this.ViewchkCross.Size = new System.Drawing.Size(80, 17);
			this.ViewchkCross.TabIndex = 15;
			this.ViewchkCross.Text = "Draw Cross";
			this.ViewchkCross.UseVisualStyleBackColor = true;
			this.ViewchkCross.Visible = false;
			this.ViewchkCross.CheckedChanged += new System.EventHandler(this.OnTabSlicer);
			// 
			// TabTransfer
			// 
			this.TabTransfer.Controls.Add(this.TransfTexture);
			this.TabTransfer.Controls.Add(this.TranferHistoBox);
			this.TabTransfer.Controls.Add(this.TransferBox);
			this.TabTransfer.Location = new System.Drawing.Point(29, 4);
			this.TabTransfer.Name = "TabTransfer";
			this.TabTransfer.Padding = new System.Windows.Forms.Padding(3);
			this.TabTransfer.Size = new System.Drawing.Size(206, 474);
			this.TabTransfer.TabIndex = 1;
			this.TabTransfer.Text = "Transferfunction";
			this.TabTransfer.UseVisualStyleBackColor = true;
			// 
			// TransfTexture
			// 
			this.TransfTexture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TransfTexture.Location = new System.Drawing.Point(11, 258);
			this.TransfTexture.Name = "TransfTexture";
			this.TransfTexture.Size = new System.Drawing.Size(182, 177);
			this.TransfTexture.TabIndex = 2;
			this.TransfTexture.TabStop = false;
			this.TransfTexture.Visible = false;
			// 
			// TranferHistoBox
			// 
			this.TranferHistoBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TranferHistoBox.Location = new System.Drawing.Point(8, 206);
			this.TranferHistoBox.Name = "TranferHistoBox";
			this.TranferHistoBox.Size = new System.Drawing.Size(182, 36);
			this.TranferHistoBox.TabIndex = 1;
			this.TranferHistoBox.TabStop = false;
			this.TranferHistoBox.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
			// 
			// TransferBox
			// 
			this.TransferBox.BackColor = System.Drawing.Color.Black;
			this.TransferBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TransferBox.Location = new System.Drawing.Point(8, 16);
			this.TransferBox.Name = "TransferBox";
			this.TransferBox.Size = new System.Drawing.Size(183, 179);
			this.TransferBox.TabIndex = 0;
			this.TransferBox.TabStop = false;
			this.TransferBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
			this.TransferBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
			this.TransferBox.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
			this.TransferBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnTabTransferBoxClick);
			this.TransferBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
			// 
			// fMainframe
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(710, 482);
			this.Controls.Add(this.TabControl);
			this.Controls.Add(this.OGLViewer);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "fMainframe";
			this.Text = "fMainframe";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
			((System.ComponentModel.ISupportInitialize)(this.OGLViewer)).EndInit();
			this.TabControl.ResumeLayout(false);
			this.TabData.ResumeLayout(false);
			this.TabSlicer.ResumeLayout(false);
			this.TabSlicer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ViewSlider)).EndInit();
			this.TabTransfer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TransfTexture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TranferHistoBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TransferBox)).EndInit();
			this.ResumeLayout(false);

		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Writes the transfer function's color array to test.xml in the working directory.
			new XMLParser().writeToXML("test.xml",
				 TheEnv.TheInteractor.getColorTransferFunction().GetTFColorArray());						
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// Fills the same array from test.xml; UpdateColorArray must follow before rendering,
			// as in the color dialog path.
			new XMLParser().readFromXML("test.xml",
				TheEnv.TheInteractor.getColorTransferFunction().GetTFColorArray());
			TheEnv.TheInteractor.getColorTransferFunction().UpdateColorArray();
			TheViewer.Render();
		}

        private void steps(object sender, EventArgs e)
        {
            string steps = (trackBar1.Value).ToString();
            Debug.WriteLine(string.Format("steps {0}", steps));

            // The next press or release on either box overwrites this value with 50 or 255.
            TheEnv.setVolumeRayCastSteps(trackBar1.Value);
            TheViewer.Render();
        }
	}
}
