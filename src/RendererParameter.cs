/*
 * Layer that colors one scalar parameter of the flow, chosen by index, through an editable
 * transfer function. The constructor builds the interactor with a transfer function over three
 * picture boxes and then runs initialize. initialize fetches the parameter, grid and transfer
 * textures and builds a 2D or 3D shader. Render binds those textures and draws a textured quad
 * through the shader.
 */
using System; using System.Windows.Forms; 
using Tao.OpenGl;
namespace DordaBex
{
////////////////////////////////////////////////////
	public class RendererParameter : Renderer
////////////////////////////////////////////////////
	{
		Texture			texFlow		= null;
		Texture			texTransfer	= null;
		Texture			texGrid		= null;
		/// <summary>
		/// The index selects both the flow parameter texture and the numbered control names on this
		/// layer's tab.
		/// </summary>
		int				index;
		Flow flow				= null;
		ShaderProgram	shader		= null;
		////////////////////////////////////////////////////
		public RendererParameter(TabPage Object, Flow _flow,int _index, PictureBox ColorBox, PictureBox ClickBox,PictureBox AlphaBox)
		////////////////////////////////////////////////////
		{	index			= _index;
			flow			= _flow;
			SetInteractor(new Interactor(Object, new TransferFunction(ColorBox, 300, ClickBox, AlphaBox)));
			// Called here so that the textures and shader exist before the first Render.
			initialize();
		}
		////////////////////////////////////////////////////
		public override void Resize(int width, int height){}
		////////////////////////////////////////////////////
		////////////////////////////////////////////////////
		public override void Update(object arg0) 
		////////////////////////////////////////////////////
		{
			foreach (Control ctrl in GetInteractor().GetTab().Controls)
			{	if (ctrl.Name == "chkTabParam"+index+"Enable") bActive = ((CheckBox)ctrl).Checked;
				if(ctrl.Name == "trbTabParam"+index+"Alpha") fAlpha = ((TrackBar)ctrl).Value/100f;
				if(ctrl.Name == "btnTabParam"+index+"Up" && ctrl.Equals(arg0)) { iIndexChanged = 1; break; }
				if(ctrl.Name == "btnTabParam"+index+"Down" && ctrl.Equals(arg0)) { iIndexChanged = -1; break; }
			}
		}
		////////////////////////////////////////////////////
		public override void Render()
		////////////////////////////////////////////////////
		{	Gl.glActiveTexture(Gl.GL_TEXTURE0);	texFlow.bind();
			Gl.glActiveTexture(Gl.GL_TEXTURE1);	texTransfer.bind();
			Gl.glActiveTexture(Gl.GL_TEXTURE2);	texGrid.bind();
			shader.bind();
			shader.setUniform("texFlow", 0);
			shader.setUniform("texTransfer", 1);
			renderTexturedQuad(flow, texFlow.Is3D());
			shader.unbind();
			// Unit 2 is still active at this point, so the grid texture unbinds first. Stepping
			// back through units 1 and 0 then leaves unit 0 active for whatever draws next.
			texGrid.unbind();
			Gl.glActiveTexture(Gl.GL_TEXTURE1);	texTransfer.unbind();
			Gl.glActiveTexture(Gl.GL_TEXTURE0);	texFlow.unbind();
		}
		////////////////////////////////////////////////////
		public void initialize()
		////////////////////////////////////////////////////
		{
			texFlow					= flow.GetTextureParameter(index);
			texGrid					= flow.GetTextureGrid();
			texTransfer				= GetInteractor().GetTransferfunction().GetTextureTransferFunction();
			// Replaces any shader left by an earlier initialize call. A texture that is neither 3D
			// nor 2D ends the program.
			if (shader != null) shader.destroy();
			if (texFlow.Is3D())
{			shader		= new ShaderProgram(new ShaderVertex ("RendererParamVertex.glsl"), new ShaderFragment("RendererParamFragment3D.glsl"));
				add(shader);
} 			else if (texFlow.Is2D()) 
{			shader		= new ShaderProgram(new ShaderVertex ("RendererParamVertex.glsl"), new ShaderFragment("RendererParamFragment2D.glsl"));
				add(shader);
} 			else
			{Console.WriteLine("[{0}] {1}", "RendererParameter", "Texture Flow has the wrong Type" );
				Globals.exit(-1);
			}
		}
		////////////////////////////////////////////////////		
		protected override void Dispose(System.Boolean disposing)
		////////////////////////////////////////////////////
		{	if (disposing)
			{
			} base.Dispose(disposing);
		}
	} // RendererParameter
} // DordaBex
