/*
 * Arrow plot layer of the flow view. Update copies the layer's tab controls into fields, and
 * initialize fetches the flow's vector and grid textures and the transfer function texture, then
 * builds a shader that matches the flow texture's dimensionality. Dispose releases the arrow
 * texture. Update reads the enable box, alpha slider and arrow combo on every call. The other
 * controls are read only when they are the sender passed in arg0, and the scan stops once that
 * sender is handled.
 */
using System.Windows.Forms;
namespace DordaBex
{
////////////////////////////////////////////////////
	public partial class RendererArrowPlot : Renderer
////////////////////////////////////////////////////
	{
		private Flow flow;
		private float iDebug;
		private int iArrowSize;
		private bool bDebug, bfixedSize;
		private int iArrowName;
		/// <summary>
		/// Both hold zero-based combo indices, unlike iArrowName, which stores the selection plus
		/// one.
		/// </summary>
		private int iArrowShaderSize, iArrowShaderColor;
		private Texture	texFlow			= null;
		private Texture2D	texArrow		= null;
		private Texture1D	texTransfer		= null;
		private Texture2D	texGrid			= null;
		private ShaderProgram	shader			= null;
		public override void Resize(int width, int height){}
		////////////////////////////////////////////////////
		////////////////////////////////////////////////////
		public override void Update(object arg0) 
		////////////////////////////////////////////////////
		{
			foreach (Control ctrl in GetInteractor().GetTab().Controls)
			{	if (ctrl.Name == "chkTabArrowPlotEnable") bActive = ((CheckBox)ctrl).Checked;
				// The trackbar value is read as a percentage, so 75 gives an alpha of 0.75.
				if(ctrl.Name == "trbTabArrowPlotAlpha") fAlpha = ((TrackBar)ctrl).Value/100f;
				if(ctrl.Name == "trbTabArrowPlotDebug" && ctrl.Equals(arg0)) { iDebug = ((TrackBar)ctrl).Value; break; }
				if(ctrl.Name == "trbTabArrowPlotArrowSize" && ctrl.Equals(arg0)) { iArrowSize = ((TrackBar)ctrl).Value; break; }
				if(ctrl.Name == "chkTabArrowPlotDODEBUG" && ctrl.Equals(arg0)) { bDebug = ((CheckBox)ctrl).Checked; break; }
				if(ctrl.Name == "chkTabArrowPlotFixedSize" && ctrl.Equals(arg0)) { bfixedSize = ((CheckBox)ctrl).Checked; break; }
				// This combo is read on every call, but the texture is regenerated only when the
				// selection changes. iArrowName starts at 0, so selecting the first entry (index
				// 0, stored as 1) triggers genTexture, while an empty selection (index -1) maps to
				// 0 and does not.
				if(ctrl.Name == "cmbTabArrowPlotArrow") { int t = ((ComboBox)ctrl).SelectedIndex +1; if(t!=iArrowName){iArrowName=t; genTexture();}}
				if(ctrl.Name == "cmbTabArrowPlotSize" && ctrl.Equals(arg0)) { iArrowShaderSize = ((ComboBox)ctrl).SelectedIndex; break; }
				if(ctrl.Name == "cmbTabArrowPlotColor" && ctrl.Equals(arg0)) { iArrowShaderColor = ((ComboBox)ctrl).SelectedIndex ; break; }
				if(ctrl.Name == "btnTabArrowPlotUp" && ctrl.Equals(arg0)) { iIndexChanged = 1; break; }
				if(ctrl.Name == "btnTabArrowPlotDown" && ctrl.Equals(arg0)) { iIndexChanged = -1; break; }
			}
		}
		////////////////////////////////////////////////////
		public void genFlowTexture(Texture2D tFlow, int arrowsX, int arrowsY)
		////////////////////////////////////////////////////
		{	System.Console.WriteLine("[{0}] {1}", "Renderer Arrow", string.Format("Error generating Texture {0} insufficient memory", texFlow.GetType()));
		}
		////////////////////////////////////////////////////
		public void initialize()
		////////////////////////////////////////////////////
		{	texFlow = flow.GetTextureVector();	texTransfer	= GetInteractor().GetTransferfunction().GetTextureTransferFunction();
			texGrid	= (Texture2D)flow.GetTextureGrid();
			// Destroying the previous program first lets initialize run again without leaving the
			// old shader alive.
			if (shader != null) shader.destroy();
			// Both variants share the vertex shader and differ only in the fragment shader. A flow
			// texture that is neither 3D nor 2D ends the program with code -1.
			if (texFlow.Is3D()) { shader = new ShaderProgram(new ShaderVertex ("RendererArrowPlotVertex.glsl"), new ShaderFragment("RendererArrowPlotFragment3D.glsl")); add(shader);
			} else if (texFlow.Is2D()) { shader = new ShaderProgram(new ShaderVertex ("RendererArrowPlotVertex.glsl"), new ShaderFragment("RendererArrowPlotFragment2D.glsl")); add(shader);
			} else { System.Console.WriteLine("[{0}] {1}", "RendererArrowPlot", "Texture Flow has the wrong Type" ); Globals.exit(-1);
			}
		}
		////////////////////////////////////////////////////		
		protected override void Dispose(System.Boolean disposing)
		////////////////////////////////////////////////////
		{	if (disposing)
			{	try
				{	texArrow.destroy();
				}
				finally { base.Dispose(true); }
				// The finally block has already run base.Dispose(true), so returning here keeps
				// the base disposal from running a second time.
				return;
			} base.Dispose(disposing);
		}
	} // RendererArrowPlot
} // DordaBex
