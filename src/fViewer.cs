/*
 * Texture Viewer window with a picture box and two radio buttons that choose the front or back
 * texture. The constructor builds the controls, then keeps the flow volume and viewer it is given.
 * Each button's Click and CheckedChanged both reach OnCheckChange, which stores the choice in
 * iTexture.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DordaBex
{
	public class fViewer : Form
	{
		public PictureBox OGLViewer;
		public Viewer MainViewer;
		public Viewer OrigViewer;
		public Flow TheVolume;
		
		private RadioButton rdTexFront;
		private RadioButton rdTexBack;
		
		private int iTexture;
		
		private Container components = null;
		
		public fViewer(Flow _Volume, Viewer _Viewer)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			bool constructed = false;
			try{
				InitializeComponent();
				
				TheVolume = _Volume;
				OrigViewer = _Viewer;
				constructed = true;
			}finally{
				// If InitializeComponent throws, the half-built form is disposed before the
				// exception propagates.
				if (!constructed) {
					base.Dispose(true);
				}
			}
		}		
		
		private void DisposeComponents()
		{
			if (components != null) {
				components.Dispose();
			}
		}
		
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.OGLViewer = new System.Windows.Forms.PictureBox();
			this.rdTexFront = new System.Windows.Forms.RadioButton();
			this.rdTexBack = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.OGLViewer)).BeginInit();
			this.SuspendLayout();
			// 
			// OGLViewer
			// 
			this.OGLViewer.Location = new System.Drawing.Point(160, 12);
			this.OGLViewer.Name = "OGLViewer";
			this.OGLViewer.Size = new System.Drawing.Size(625, 518);
			this.OGLViewer.TabIndex = 0;
			this.OGLViewer.TabStop = false;
			this.OGLViewer.Click += new System.EventHandler(this.OnClick);
			// 
			// rdTexFront
			// 
			this.rdTexFront.AutoSize = true;
			this.rdTexFront.Location = new System.Drawing.Point(13, 13);
			this.rdTexFront.Name = "rdTexFront";
			this.rdTexFront.Size = new System.Drawing.Size(88, 17);
			this.rdTexFront.TabIndex = 1;
			this.rdTexFront.TabStop = true;
			this.rdTexFront.Text = "Texture Front";
			this.rdTexFront.UseVisualStyleBackColor = true;
			this.rdTexFront.Click += new System.EventHandler(this.OnCheckChange);
			this.rdTexFront.CheckedChanged += new System.EventHandler(this.OnCheckChange);
			// 
			// rdTexBack
			// 
			this.rdTexBack.AutoSize = true;
			this.rdTexBack.Location = new System.Drawing.Point(13, 36);
			this.rdTexBack.Name = "rdTexBack";
			this.rdTexBack.Size = new System.Drawing.Size(89, 17);
			this.rdTexBack.TabIndex = 2;
			this.rdTexBack.TabStop = true;
			this.rdTexBack.Text = "Texture Back";
			this.rdTexBack.UseVisualStyleBackColor = true;
			this.rdTexBack.Click += new System.EventHandler(this.OnCheckChange);
			this.rdTexBack.CheckedChanged += new System.EventHandler(this.OnCheckChange);
			// 
			// fViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(797, 542);
			this.Controls.Add(this.rdTexBack);
			this.Controls.Add(this.rdTexFront);
			this.Controls.Add(this.OGLViewer);
			this.Name = "fViewer";
			this.Text = "Texture Viewer";
			((System.ComponentModel.ISupportInitialize)(this.OGLViewer)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		void OnClick (object sender, EventArgs e)
		{
		
		}
		
		private void OnCheckChange(object sender, EventArgs e)
		{
			// Front maps to 1 and back to 0; the Checked test ignores events from the button being
			// cleared.
			if(sender == rdTexFront && rdTexFront.Checked == true){
				iTexture = 1;
			}else if(sender == rdTexBack && rdTexBack.Checked == true){
				iTexture = 0;
			}
		}
		private void Render(bool tex)
		{

		}
		protected override void Dispose(bool disposing) {
			if (disposing) {
				// The finally runs base disposal even if releasing components throws.
				try {
					DisposeComponents();
				} finally {
					base.Dispose(true);
				}
			}
			else base.Dispose(false);
		}
	}
}
