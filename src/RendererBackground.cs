/*
 * Background layer of the view. Update reacts to the tab's buttons in two ways: it lets the user
 * pick a solid color, which is shown in a preview box and passed to the viewer, or a bitmap file,
 * which is loaded into a lazily created texture and shown in an image box. Dispose destroys that
 * texture.
 */
using System.Drawing;  
using System.Windows.Forms;   using System;
namespace DordaBex
{
	public partial class RendererBackground : Renderer
	{
		string 			filename;
		System.Drawing.Color			color;
		Texture2D		texImage;
		Viewer			viewer;
		public RendererBackground(TabPage Object, Viewer _viewer)
		{	filename		= null;
			texImage		= null;
			SetInteractor(new Interactor(Object));
			viewer			= _viewer;
		}
		public override void Resize(int width, int height){}
		public override void Update(object arg0) 
		{
			foreach (Control ctrl in GetInteractor().GetTab().Controls)
			{	if (ctrl.Name == "chkTabBackgdEnable") bActive = ((CheckBox)ctrl).Checked;
				if(ctrl.Name == "trbTabBackgdAlpha") fAlpha = ((TrackBar)ctrl).Value/100f;

				if(ctrl.Name == "btnTabBackgdLoadColor" && ctrl.Equals(arg0))
				{	ColorDialog dialog = new ColorDialog();
					dialog.SolidColorOnly = true;
					// A cancelled dialog ends the scan without changing the color.
					if (dialog.ShowDialog() != DialogResult.OK) break;
{					color=dialog.Color;
					PictureBox colorBox = (PictureBox)GetInteractor().GetControl("picTabBackgdColor");
					// If the preview box is missing, the loop ends here, before the viewer's
					// background is set.
					if (colorBox == null) break;
					colorBox.BackColor = color;
					viewer.SetBackgroundColor(color);
}					break;
				}
				if(ctrl.Name == "btnTabBackgdLoadImg" && ctrl.Equals(arg0))
				{	OpenFileDialog openFileDialog = new OpenFileDialog();
					openFileDialog.InitialDirectory = Application.StartupPath;
					openFileDialog.Filter = "Bitmap Files (*.bmp)|*.bmp|All Files (*.*)|*.*||";
					openFileDialog.FilterIndex = 1;
					openFileDialog.RestoreDirectory = true;
					if (openFileDialog.ShowDialog() == DialogResult.OK)
{					filename = openFileDialog.FileName;
					// The texture object is created on the first image load and reused for later
					// loads.
					if(texImage == null) texImage = new Texture2D();
					LoadTexture(filename);
{					PictureBox imageBox = (PictureBox)GetInteractor().GetControl("picTabBackgdImage");
					if(imageBox!=null)
{					imageBox.SizeMode = PictureBoxSizeMode.StretchImage;
					// The previous preview image is disposed before the new one replaces it, which
					// releases its resources, including the file that Image.FromFile keeps open.
					if(imageBox.Image != null) imageBox.Image.Dispose();
					imageBox.Image = System.Drawing.Image.FromFile(filename);
					break;
}}}}}}
		public System.Drawing.Color GetColor()
		{	return color;
		}
		protected override void Dispose(System.Boolean disposing)
		{	if (disposing)
			{	try
				{	if (texImage != null) texImage.destroy();
					// Nulling the field keeps a later Dispose call from destroying the texture
					// twice.
					texImage = null;
				}
				finally { base.Dispose(true); }
				return;
			} base.Dispose(disposing);
		}
	} // RendererBackground
} // DordaBex
