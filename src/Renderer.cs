namespace DordaBex {

	using System;
	
	using Tao.OpenGl;
	using System.Collections;
	
	/// <summary>
	/// Base for one rendering pass. It owns the textures and shaders registered through add and
	/// releases them in destroy.
	/// </summary>
	public class Renderer : System.IDisposable {
		private ArrayList TextureList;
		private ArrayList ShaderList;
		private Interactor mInteractor;
		protected bool bActive;
		protected float fAlpha;
		protected int iIndexChanged;

		public Renderer()
		{
			TextureList = null;
			ShaderList = null;
			mInteractor = null;
			// bActive and fAlpha stay at their defaults, false and 0. Viewer.Render skips this
			// renderer until a subclass sets both.
			iIndexChanged = 0;
		}
		
		/// <summary>
		/// Renderer class. Rendering pass for single OpenGL scene.
		/// </summary>
		public virtual void Render()
		{
		}

		public void renderTexturedQuad(float sizeX, float sizeY)
		{
			Gl.glBegin( Gl.GL_QUADS );
            
			// Color set inside glBegin applies to all four vertices. White leaves the texture
			// colors alone, so only fAlpha varies per renderer.
			Gl.glColor4f( 1.0f, 1.0f, 1.0f, fAlpha);
			
			Gl.glTexCoord2f( 0.0f, 0.0f );
			// The quad spans -size to +size on each axis, so sizes 1,1 give a 2x2 quad centred on
			// the origin. Texture corners run 0..1 counter-clockwise from bottom-left.
			Gl.glVertex3f( -sizeX, -sizeY, 0.0f );
           
			Gl.glTexCoord2f( 1.0f, 0.0f );
			Gl.glVertex3f( sizeX, -sizeY, 0.0f );
            
			Gl.glTexCoord2f( 1.0f, 1.0f );
			Gl.glVertex3f( sizeX, sizeY, 0.0f );
           
			Gl.glTexCoord2f( 0.0f, 1.0f );
			Gl.glVertex3f( -sizeX, sizeY, 0.0f );

			Gl.glEnd();
		}

		public void renderTexturedQuad(Flow flow, bool is3D)
		{
			float texturePosition;

			if(is3D)
				texturePosition = (float)flow.GetCurrIndex()/flow.GetNbSelDatasets();	

			else texturePosition = 0.0f;


			Gl.glBegin( Gl.GL_QUADS );
            
			Gl.glColor4f( 1.0f, 1.0f, 1.0f, fAlpha);
			
			if(is3D)
				Gl.glTexCoord3f( 0.0f, 0.0f, texturePosition );

			else Gl.glTexCoord2f( 0.0f, 0.0f);

			Gl.glVertex2f( -flow.GetRatioX(), -flow.GetRatioY());
           
			if(is3D)
				Gl.glTexCoord3f( 1.0f, 0.0f , texturePosition);

			else Gl.glTexCoord2f( 1.0f, 0.0f);

			Gl.glVertex2f( flow.GetRatioX(), -flow.GetRatioY());
            
			if(is3D)
				Gl.glTexCoord3f( 1.0f, 1.0f, texturePosition);

			else Gl.glTexCoord2f( 1.0f, 1.0f);

			Gl.glVertex2f( flow.GetRatioX(), flow.GetRatioY());
           
			if(is3D)
				Gl.glTexCoord3f( 0.0f, 1.0f, texturePosition);

			else Gl.glTexCoord2f( 0.0f, 1.0f);

			Gl.glVertex2f( -flow.GetRatioX(), flow.GetRatioY());

			Gl.glEnd();
		}

		public void renderTexturedQuad(Flow flow)
		{
			Gl.glBegin( Gl.GL_QUADS );
            
			Gl.glColor4f( 1.0f, 1.0f, 1.0f, fAlpha);

			Gl.glTexCoord2f( 0.0f, 0.0f);
			Gl.glVertex2f( -flow.GetRatioX(), -flow.GetRatioY());
           
			Gl.glTexCoord2f( 1.0f, 0.0f);
			Gl.glVertex2f( flow.GetRatioX(), -flow.GetRatioY());
            
			Gl.glTexCoord2f( 1.0f, 1.0f);
			Gl.glVertex2f( flow.GetRatioX(), flow.GetRatioY());
           
			Gl.glTexCoord2f( 0.0f, 1.0f);
			Gl.glVertex2f( -flow.GetRatioX(), flow.GetRatioY());

			Gl.glEnd();
		}

		/// <summary>
		/// Update renderer size.
		/// </summary>
		public virtual void Resize(int width, int height)
		{

		}

		/// <summary>
		/// Destroyer. Resource deallocation.
		/// </summary>
		public void destroy()
		{
			// Each list is nulled after release, so a second call, such as destroy followed by
			// Dispose, does nothing.
			if(TextureList != null) {
				foreach(Texture iter in TextureList) {
					iter.destroy();
				}
				TextureList.Clear();
				TextureList = null;
			}
			if(ShaderList != null) {
				foreach(ShaderProgram iter in ShaderList) {
					iter.destroy();
				}
				ShaderList.Clear();
				ShaderList = null;
			}
		}

		/// <summary>
		/// Get Interactor attached to this Renderer
		/// </summary>
		public Interactor GetInteractor()
		{
			return mInteractor;
		}

		/// <summary>
		/// Set Interactor attached to the Renderer
		/// </summary>
		public void SetInteractor(Interactor _Interactor)
		{
			mInteractor = _Interactor;
		}

		/// <summary>
		/// Get status, active or suspended
		/// </summary>
		public bool GetActive()
		{
			return bActive;
		}

		/// <summary>
		/// Get total alpha value.
		/// </summary>
		public float GetAlpha()
		{
			return fAlpha;
		}

		/// <summary>
		/// Set change made: 0=none, 1=inspect, 2=render
		/// </summary>
		public void SetIndexChanged(int index)
		{
			// Not range-checked; any int is stored.
			iIndexChanged = index;
		}

		/// <summary>
		/// Get change made: 0=none, 1=inspect, 2=render
		/// </summary>
		public int GetIndexChanged()
		{
			return iIndexChanged;
		}

		/// <summary>
		/// Update function.
		/// </summary>
		public virtual void Update(object arg0)
		{
		}

		/// <summary>
		/// Update function without argument.
		/// </summary>
		public virtual void Update()
		{
		}

		/// <summary>
		/// Memory Management: add shader.
		/// </summary>
		protected void add(ShaderProgram prog)
		{
			// list management
			if(ShaderList == null)
				ShaderList = new ArrayList();
			// Lists are created on first add, so destroy must accept a null list.
			ShaderList.Add(prog);
		}

		/// <summary>
		/// Memory Management: add texture.
		/// </summary>
		protected void add(Texture texture)
		{
			// list management
			if(TextureList == null)
				TextureList = new ArrayList();
			TextureList.Add(texture);
		}

		/// <summary>
		/// Cleanup. Call destructor (virtual!) and do object cleanup.
		/// </summary>
		/// <param name="managed">true if called normally</param>
		protected virtual void Dispose(bool managed) {
			// Resources are released only on the managed path. With false nothing is touched.
			if (managed)
				destroy();
		}

		/// <summary>
		/// Cleanup. Call destructor (virtual!), clean object.
		/// </summary>
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
