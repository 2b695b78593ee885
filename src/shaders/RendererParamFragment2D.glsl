#version 130
// the parameter's value at the quad's point, coloured by the transfer function, with the renderer's alpha
uniform sampler2D texFlow;
uniform sampler1D texTransfer;
void main()
{
	vec2 n		= vec2(textureSize(texFlow, 0));
	float value	= texture(texFlow, (gl_TexCoord[0].st * (n - 1.0) + 0.5) / n).r;	// quad's edges on the first and last grid points
	float m		= float(textureSize(texTransfer, 0));
	gl_FragColor	= texture(texTransfer, clamp(value, 0.5 / m, 1.0 - 0.5 / m)) * gl_Color;
}
