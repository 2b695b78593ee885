#version 130
// as RendererParamFragment2D, in the layer of the current step (r is the layer's start)
uniform sampler3D texFlow;
uniform sampler1D texTransfer;
void main()
{
	vec3 n		= vec3(textureSize(texFlow, 0));
	vec3 p		= vec3((gl_TexCoord[0].st * (n.xy - 1.0) + 0.5) / n.xy, gl_TexCoord[0].p + 0.5 / n.z);
	float value	= texture(texFlow, p).r;
	float m		= float(textureSize(texTransfer, 0));
	gl_FragColor	= texture(texTransfer, clamp(value, 0.5 / m, 1.0 - 0.5 / m)) * gl_Color;
}
