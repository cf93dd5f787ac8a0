/*{
 "DESCRIPTION": "Warm",
 "CREDIT": "stand-in",
 "INPUTS": [
  {"NAME": "intensity", "TYPE": "float", "DEFAULT": 0.5, "MIN": 0.0, "MAX": 1.0}
 ]
}*/
varying highp vec2 textureCoordinate;
uniform sampler2D inputImageTexture;
uniform lowp float intensity;
void main()
{
    lowp vec4 color = texture2D(inputImageTexture, textureCoordinate);
    gl_FragColor = vec4(mix(color.rgb, color.rgb * vec3(1.1, 1.0, 0.85), intensity), color.a);
}
