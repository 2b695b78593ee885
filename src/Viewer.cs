namespace DordaBex {

	using System;

	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Tao.OpenGl;
	
	public partial class Viewer : ViewerDevice {
		public enum ViewerInteraction {
			INTERACTION_NONE = 1,
			INTERACTION_ROTATE = 2,
			INTERACTION_PAN = 3,
			INTERACTION_ZOOM = 4,
		}

		/// <summary>
		/// With this factor, a drag across the full viewport width rotates by PE_PI.
		/// </summary>
		private const float PE_PI = 3.14159265f;

		private Matrix mmatInteractionZoom;
		private Matrix mmatInteractionPan;
		private Matrix mmatInteractionRotate;
		private Matrix mmatViewingMatrix;
		private Vector mvecPrevPoint;
		private Vector mvecCurrPoint;
		private ViewerInteraction meInteract;
		private float mfHeight;
		private float mfWidth;
		private ArrayList maRendererList;
		private bool mbViewPerspective;
		private System.Drawing.Color mclBackground;

		[DllImport("glew32.dll")]
		private static extern uint glewInit();
	
		public Viewer(System.Windows.Forms.PictureBox @object)
		{
		
            bool constructed = false;
            try {

			// Nice Creation
			if(CreateGLWindow(@object) == false) {
				Console.WriteLine("[{0}] {1}", "Viewer", "Window initialization failed.");
				Environment.Exit(-1);
			}
			
			// Glew
			if(glewInit() != 0) {
				Console.WriteLine("[{0}] {1}", "Viewer", "Glew initialization failed.");
				Environment.Exit(-1);
			}
			
			Console.WriteLine("[{0}] {1}", "Viewer", "Glew initialised");
			
			// GL
			if(InitGL() == false) {
				Console.WriteLine("[{0}] {1}", "Viewer", "OpenGL initialization failed.");
				Environment.Exit(-1);
			}
				
			Console.WriteLine("[{0}] {1}", "Viewer", "OpenGL initialised");
			
			// other initialisation
			mfHeight = @object.ClientRectangle.Width;
			mfWidth = @object.ClientRectangle.Height;
			mmatInteractionZoom = new Matrix();
			mmatInteractionPan = new Matrix();
			mmatInteractionRotate = new Matrix();
			mmatViewingMatrix = new Matrix();
			mvecCurrPoint = new Vector();
			mvecPrevPoint = new Vector();
			meInteract = ViewerInteraction.INTERACTION_NONE ;
			maRendererList = new ArrayList();
			mbViewPerspective = true;
			mclBackground = @object.BackColor;
		
			// make sure
			Resize(@object.ClientRectangle.Width, @object.ClientRectangle.Height);
            constructed = true;
            } finally {
                if (!constructed) {
                    base.Dispose(true);
                }
            }
		}
	
		/// <summary>
		/// Viewer destructor, do cleanup.
		/// </summary>
		private void DestroyViewer()
		{
			// prepare renderer
			if (maRendererList != null) {
				// Renderers are destroyed before KillGLWindow so their GL objects are deleted
				// while the context still exists.
				foreach (Renderer iter in maRendererList)
				{
					iter.destroy();
				}
				maRendererList.Clear();
				maRendererList = null;
			}
			
			// close window
			KillGLWindow();
		}

		/// <summary>
		/// Add renderer to viewer.
		/// </summary>
		public void add(DordaBex.Renderer Renderer)
		{
			if(Renderer == null) {
				Console.WriteLine("[{0}] {1}", "Viewer", String.Format("Can't attach Renderer \"{0}\" with ParameterPage \"{1}\" to Viewer \"{2}\"", Renderer, Renderer, this));
				return;
			}
			
			if(maRendererList == null)
				maRendererList = new ArrayList();
			
			maRendererList.Add(Renderer);
			
			// make new view
			mmatViewingMatrix = new Matrix();
			
			UpdateRenderer();
		}

		/// <summary>
		/// Update observable graphical renderers and call update their interactors as well.
		/// </summary>
		public void UpdateRenderer(System.Windows.Forms.TabPage Tab, object arg0)
		{
			// Every renderer must have an interactor with a tab set; otherwise these loops throw.
			foreach (Renderer iter in maRendererList) {
				if(iter.GetInteractor().GetTab() == Tab)
					iter.Update(arg0);
			}
		}

		/// <summary>
		/// Update observable graphical renderers and call update their interactors as well.
		/// </summary>
		public void UpdateRenderer(System.Windows.Forms.TabPage Tab)
		{
			foreach (Renderer iter in maRendererList) {
				if(iter.GetInteractor().GetTab().Equals(Tab))
					iter.Update();
			}
		}

		/// <summary>
		/// Update all renderers.
		/// </summary>
		public void UpdateRenderer()
		{
			foreach (Renderer iter in maRendererList) {
				iter.Update();
			}
		}

		/// <summary>
		/// Update all interactors.
		/// </summary>
		public void UpdateInteractor(System.Windows.Forms.TabPage activeTab)
		{
			// let all push out new representation
			foreach (Renderer iter in maRendererList) {
				if(iter.GetInteractor().GetTab().Equals(activeTab))
					iter.GetInteractor().Update(iter.GetActive(), iter.GetAlpha());
			}
		}

		/// <summary>
		/// Update all interactors.
		/// </summary>
		public void UpdateInteractor()
		{
			// let all push out new representation
			foreach (Renderer iter in maRendererList) {
				iter.GetInteractor().Update(iter.GetActive(), iter.GetAlpha());
			}
		}

		/// <summary>
		/// Remove renderer
		/// </summary>
		public void RemoveRenderer()
		{
			// only 1 renderer, destroy the first
			foreach (Renderer iter in maRendererList) {
				// The break right after Remove keeps the enumerator from advancing over the
				// changed list. Only the first renderer goes, and an empty list does nothing.
				iter.destroy();
				maRendererList.Remove(iter);
				break;
			}
		}

		/// <summary>
		/// Get active interactor.
		/// </summary>
		public Interactor getActiveInteractor(System.Windows.Forms.TabPage activeTab)
		{
			foreach (Renderer iter in maRendererList) {
				if(iter.GetInteractor().GetTab() == activeTab)
					return iter.GetInteractor();
			}
			
			return null;
		}

		/// <summary>
		/// Get active renderer.
		/// </summary>
		public Renderer getActiveRenderer(System.Windows.Forms.TabPage activeTab)
		{
			foreach (Renderer iter in maRendererList) {
				if(iter.GetInteractor().GetTab() == activeTab)
					return iter;
			}
			
			return null;
		}

		/// <summary>
		/// Should be called after reshape to ensure correct view aspect.
		/// </summary>
		public void Resize(int mfWidth, int mfHeight)
		{
			// Zero sizes are clamped to 1 so the aspect ratio below never divides by zero.
			if(mfHeight==0)
				mfHeight = 1;
			
			if(mfWidth==0)
				mfWidth = 1;
			
			// set visual area
			this.mfHeight = mfHeight;
			this.mfWidth = mfWidth;
			Gl.glViewport( 0, 0, mfWidth, mfHeight );
			
			// set projection
			Gl.glMatrixMode( Gl.GL_PROJECTION );
			Gl.glLoadIdentity();
			
			if( mbViewPerspective ) {
				// An 800x600 viewport gives aspect 1.333. The orthographic branch then spans
				// -1.333..1.333 horizontally and -1..1 vertically.
				Glu.gluPerspective( 45.0f, (double)this.mfWidth/this.mfHeight, 0.1f, 100.0f);
			}
			else	Gl.glOrtho( -(double)this.mfWidth/this.mfHeight, (double)this.mfWidth/this.mfHeight, -1.0f, 1.0f, 0.1f, 100.0f);
			
			Gl.glEnable(Gl.GL_DEPTH_TEST);
			
			// reset modelview to allow renderer to modify it at will.
			Gl.glMatrixMode( Gl.GL_MODELVIEW );
			Gl.glLoadIdentity();
			
			// Inform Renderer in case size needed
			if(maRendererList != null) {
				foreach (Renderer iter in maRendererList) {
					iter.Resize((int)this.mfWidth, (int)this.mfHeight);
				}
				Render();
			}
		}

		/// <summary>
		/// Perform render on attached renderers.
		/// </summary>
		public unsafe void Render()
		{
			// If the context cannot be made current, the whole frame is skipped.
			if(maRendererList != null && makeCurrent()) {

				Gl.glBlendFunc( Gl.GL_SRC_ALPHA_SATURATE, Gl.GL_ONE );
				Gl.glEnable(Gl.GL_BLEND);
	
				// clear all 
				Gl.glDisable(Gl.GL_DEPTH_TEST);
	
				//clear framebuffer with background color
				Gl.glClearColor( (float)(mclBackground.R/255.0),  (float)(mclBackground.G/255.0), (float)(mclBackground.B/255.0), 1.0f);
				
				Gl.glClearDepth( 1.0f );
	            
				Gl.glClear( Gl.GL_COLOR_BUFFER_BIT | Gl.GL_DEPTH_BUFFER_BIT );
	
				UpdateViewMatrix();
				
				// reset matrix model
				Gl.glMatrixMode( Gl.GL_MODELVIEW );
				Gl.glLoadIdentity();
				Gl.glMultMatrixf( mmatViewingMatrix.GetPtrToMatrix() );
	
				// render all
				{
					foreach (Renderer iter in maRendererList) {
						// Inactive or fully transparent renderers are skipped.
						if(iter.GetActive() && iter.GetAlpha() > 0.0f) {
							// Every attribute is saved and restored around each renderer, so state
							// one renderer changes never reaches the next.
							Gl.glPushAttrib(Gl.GL_ALL_ATTRIB_BITS);
							
							Gl.glBlendFunc( Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA );
							Gl.glEnable(Gl.GL_BLEND);
							
							iter.Render();
							
							Gl.glDisable(Gl.GL_BLEND);
							Gl.glPopAttrib();
						}
					}
				}
				
				// blending off
				Gl.glDisable(Gl.GL_BLEND);
				
				// Swap to front
			 	SwapBuffer();
			}
		}

		/// <summary>
		/// Render interactor part.
		/// </summary>
		public void RenderInteractor(System.Windows.Forms.TabPage activeTab)
		{
			foreach (Renderer iter in maRendererList) {
				if(iter.GetInteractor().GetTab().Equals(activeTab))
				{
					iter.GetInteractor().Update(iter.GetActive(), iter.GetAlpha());
					iter.GetInteractor().Render();
				}
			}
		}

		/// <summary>
		/// Update mouse positions. mode: 0=down, 1=up, 2=move
		/// </summary>
		public void OnMouse(MouseEventArgs button, int mode)
		{
			switch(mode)
			{
			case 0:
				// down
				switch(button.Button) {
				
				case MouseButtons.Left:
					meInteract = ViewerInteraction.INTERACTION_ROTATE;
					break;
			
				case MouseButtons.Right:
					meInteract = ViewerInteraction.INTERACTION_PAN;
					break;
			
				case MouseButtons.Middle:
					meInteract = ViewerInteraction.INTERACTION_ZOOM;
					break;
					
				default:
					meInteract = ViewerInteraction.INTERACTION_NONE;
					// An unknown button returns without recording a start point.
					return;
				}
				
				mvecPrevPoint = new Vector(button.X, button.Y);
				
				break;
			case 1:
				// up
				meInteract = ViewerInteraction.INTERACTION_NONE;
				break;
		
			case 2:
				Vector vecCurrPoint = new Vector(button.X, button.Y);
				mvecCurrPoint = vecCurrPoint;
				
				switch(meInteract) {
					
				case ViewerInteraction.INTERACTION_ROTATE:
					{
						Vector delta = new Vector(vecCurrPoint);
						delta.op_SubtractionAssignment(mvecPrevPoint);

						// The angle is the drag over the viewport size times PE_PI. 100 px across
						// a 400 px width gives 0.785, a quarter of PE_PI.
						Vector angle = new Vector(delta.GetX()/mfWidth*PE_PI, delta.GetY()/mfHeight*PE_PI);
				
						// Each drag increment is composed with the accumulated rotation rather
						// than replacing it.
						Matrix v = new Matrix().Rotate(angle.GetY(), angle.GetX());
						v.op_MultiplicationAssignment(mmatInteractionRotate);
						mmatInteractionRotate = v;
					}
					break;
			
				case ViewerInteraction.INTERACTION_PAN:
					{
						Vector delta = new Vector(vecCurrPoint);
						delta.op_SubtractionAssignment(mvecPrevPoint);
						
						// Both axes are scaled by height. Y is negated because screen Y grows
						// downward. 100 px on a 400 px height moves 0.375.
						Vector move = new Vector(delta.GetX()/mfHeight*1.5f, -delta.GetY()/mfHeight*1.5f);
	
						mmatInteractionPan = new Matrix().setTranslate(move).op_Multiply(mmatInteractionPan);
						break;

					}
				
				case ViewerInteraction.INTERACTION_ZOOM:
					{
						Vector delta = new Vector(vecCurrPoint);
						delta.op_SubtractionAssignment(mvecPrevPoint);

						Vector zoom = new Vector(delta.GetX()/mfHeight*PE_PI, -delta.GetY()/mfWidth*PE_PI);
				
						Vector center = new Vector();
				
						// Dragging up or right shrinks. dy = -40 on a 400 px width gives zoom y
						// 0.314 and scale 0.686. A sum of 1 or more gives a zero or negative
						// scale.
						float scale = 1 - (zoom.GetY() + zoom.GetX());
				
						Matrix v = new Matrix().setScale(scale, scale, scale, center);
						v.op_MultiplicationAssignment(mmatInteractionZoom);
						mmatInteractionZoom = v;
					}
					break;

				default:
					return;
				}
				
				// Reached only during an active interaction. The default case returns first and
				// leaves the previous point as it was.
				mvecPrevPoint = mvecCurrPoint;
			break;
			}
		}

		/// <summary>
		/// Clear viewing matrix and redraw.
		/// </summary>
		public void ClearView()
		{
			mmatInteractionPan.setIdentity();
			mmatInteractionRotate.setIdentity();
			mmatInteractionZoom.setIdentity();
			mmatViewingMatrix.setIdentity();
			
			Render();
		}

		/// <summary>
		/// Set view type. Orthogroaphic or perspective.
		/// </summary>
		public void SetView(bool ViewPerspective)
		{
			// The projection is built only in Resize, so this takes effect at the next Resize.
			mbViewPerspective = ViewPerspective;
		}

        /// <summary>
        /// Set background color default.
        /// </summary>
		public void SetBackgroundColor()
		{ }

		/// <summary>
		/// Set background color.
		/// </summary>
		public void SetBackgroundColor(System.Drawing.Color _Background)
		{
			mclBackground = _Background;
		}

		/// <summary>
		/// Get attached renderer.
		/// </summary>
		public ArrayList GetRenderer()
		{
			return maRendererList;
		}

		/// <summary>
		/// Set attached renderer.
		/// </summary>
		public void SetRenderer(ArrayList RendererList)
		{
			// Replaces the contents but keeps the same list instance, which GetRenderer hands out
			// live.
			maRendererList.Clear();
			maRendererList.AddRange(RendererList);
		}

		/// <summary>
		/// Update actual viewing matrix.
		/// </summary>
		private void UpdateViewMatrix()
		{
			mmatViewingMatrix = new Matrix();
			
			// The camera sits 2 units back along z, inside the 0.1..100 depth range. Pan, rotate
			// and zoom are applied in that order.
			mmatViewingMatrix.setTranslate(new Vector(0.0f, 0.0f, -2.0f));
			mmatViewingMatrix.op_MultiplicationAssignment(mmatInteractionPan);
			mmatViewingMatrix.op_MultiplicationAssignment(mmatInteractionRotate);
			mmatViewingMatrix.op_MultiplicationAssignment(mmatInteractionZoom);
		}

		/// <summary>
		/// Cleanup. Call destructor (virtual!) and do object cleanup.
		/// </summary>
		/// <param name="managed">true if called normally</param>
		protected override void Dispose(bool managed) {
			if (managed)
			{
				try
				{   DestroyViewer(); }
				finally
				{   base.Dispose(true); }
			}
			else
				base.Dispose(false);
		}
	}
}
