/*
 * Debug layer that bundles four helper renderers built from one flow: a coordinate cross, the flow
 * texture, the flow grid and the grid texture. Update copies the tab's check boxes into flags,
 * Render draws each enabled helper in a fixed order, and Dispose disposes all four helpers before
 * the base class.
 */
using System.Windows.Forms;  using System;
namespace DordaBex
{
////////////////////////////////////////////////////
	public class RendererDebug : Renderer
////////////////////////////////////////////////////
	{
		/// <summary>
		/// This is the OpenGL mask covering every attribute group, so a push/pop pair saves and
		/// restores all of them.
		/// </summary>
		private const uint GL_ALL_ATTRIB_BITS = 0x000FFFFF;
		RendererCoordSystem	RendererCoord;
		RendererGrid		RendererFlowGrid;
		RendererTexture		RendererFlowTexture;
		RendererGridTexture	RendererFlowGridTexture;
		bool bCross, bTexture, bGrid, bGridTexture;
		////////////////////////////////////////////////////
		public RendererDebug(TabPage Object, Flow _flow) 
		////////////////////////////////////////////////////
		{  RendererCoord = new RendererCoordSystem();
			RendererFlowGrid =  new RendererGrid(_flow);
			// The texture helper receives only the flow's three axis ratios, while the other
			// helpers receive the flow itself.
			RendererFlowTexture =  new RendererTexture(_flow.GetRatioX(), _flow.GetRatioY(), _flow.GetRatioZ());
			RendererFlowGridTexture = new RendererGridTexture(_flow);
			bCross = false;	bTexture=false; bGrid=false; bGridTexture=false;
			SetInteractor(new Interactor(Object));
		}
		////////////////////////////////////////////////////
		public override void Render() 
		////////////////////////////////////////////////////
		{ Console.WriteLine("render cr {0} te {1} gr {2}  alpha {3}",bCross,bTexture, bGrid,GetAlpha());
			if(bCross)
			{	Globals.glPushAttrib(GL_ALL_ATTRIB_BITS);
				RendererCoord.Render();
				Globals.glPopAttrib();
			}
			if(bTexture)
			{	Globals.glPushAttrib(GL_ALL_ATTRIB_BITS);
				RendererFlowTexture.Render();
				Globals.glPopAttrib();
			}
			if(bGrid)
			{	Globals.glPushAttrib(GL_ALL_ATTRIB_BITS);
				RendererFlowGrid.Render();
				Globals.glPopAttrib();
			}
			if(bGridTexture)
			{	Globals.glPushAttrib(GL_ALL_ATTRIB_BITS);
				RendererFlowGridTexture.Render();
				Globals.glPopAttrib();
			}
		}
		////////////////////////////////////////////////////
		public override void Resize(int width, int height){}
		////////////////////////////////////////////////////
		////////////////////////////////////////////////////
		public override void Update(object arg0) 
		////////////////////////////////////////////////////
		{
			// Every control is read on every call, whichever one sent arg0, so the flags always
			// mirror the whole tab.
			foreach (Control ctrl in GetInteractor().GetTab().Controls)
			{   if (ctrl.Name == "chkTabDebugEnable") bActive = ((CheckBox)ctrl).Checked;
				if(ctrl.Name == "trbTabDebugAlpha") fAlpha = ((TrackBar)ctrl).Value/100f;
				if(ctrl.Name == "chkTabDebugCross") bCross = ((CheckBox)ctrl).Checked;
				if(ctrl.Name == "chkTabDebugTexture") bTexture = ((CheckBox)ctrl).Checked;
				if(ctrl.Name == "chkTabDebugGrid") bGrid = ((CheckBox)ctrl).Checked;
				if(ctrl.Name == "chkTabDebugGridTexture") bGridTexture = ((CheckBox)ctrl).Checked;
				// The combo's zero-based selection picks which texture the texture helper shows.
				if(ctrl.Name == "cmbTabDebugTexture") RendererFlowTexture.SetActiveTexture(((ComboBox)ctrl).SelectedIndex);
				if(ctrl.Name == "cmbTabDebugDoGrid") RendererFlowGridTexture.bDoGrid = ((CheckBox)ctrl).Checked;
			
			}
		}
		////////////////////////////////////////////////////		
		protected override void Dispose(System.Boolean disposing)
		////////////////////////////////////////////////////
		{	if (disposing)
			{	RendererCoord.Dispose();	RendererFlowGrid.Dispose();
				RendererFlowTexture.Dispose();	RendererFlowGridTexture.Dispose();
			} base.Dispose(disposing);
		}
	} // RendererDebug
} // DordaBex
