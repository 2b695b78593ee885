#version 130
// the flow's quad: its texture coordinate and colour (alpha) on to the fragment shader
void main()
{
	gl_TexCoord[0]	= gl_MultiTexCoord0;
	gl_FrontColor	= gl_Color;
	gl_Position	= gl_ModelViewProjectionMatrix * gl_Vertex;
}
