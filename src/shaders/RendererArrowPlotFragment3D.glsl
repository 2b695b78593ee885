#version 130
// as RendererArrowPlotFragment2D, in the layer of the current step (r is the layer's start)
uniform sampler3D texFlow;
uniform sampler1D texTransfer;
uniform sampler2D texArrow;
uniform float arrowsX, arrowsY, angle;
uniform int debug, fixedSize, sizeBy, colorBy;
void main()
{
	vec2 cells	= vec2(arrowsX, arrowsY);
	vec2 cell	= floor(gl_TexCoord[0].st * cells);
	vec2 local	= gl_TexCoord[0].st * cells - cell - 0.5;
	vec3 n		= vec3(textureSize(texFlow, 0));
	vec4 v		= texture(texFlow, vec3(((cell + 0.5) / cells * (n.xy - 1.0) + 0.5) / n.xy, gl_TexCoord[0].p + 0.5 / n.z));
	float a		= debug == 1 ? radians(angle) : atan(v.g - 0.5, v.r - 0.5);
	float turn	= mod(a, 6.2831853) / 6.2831853;
	float size	= fixedSize == 1 ? 1.0 : (sizeBy == 0 ? v.a : turn);
	vec2 q		= vec2(dot(local, vec2(cos(a), sin(a))), dot(local, vec2(-sin(a), cos(a)))) / size;	// in the glyph
	if (abs(q.x) >= 0.5 || abs(q.y) >= 0.5) discard;
	float m		= float(textureSize(texTransfer, 0));
	float value	= colorBy == 0 ? v.a : turn;
	gl_FragColor	= texture(texTransfer, clamp(value, 0.5 / m, 1.0 - 0.5 / m)) * texture(texArrow, q + 0.5) * gl_Color;
}
