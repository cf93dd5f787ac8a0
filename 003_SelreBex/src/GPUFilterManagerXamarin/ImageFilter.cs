/*
 * Describes an image filter that wraps a GPUImage filter and may expose one value adjustable
 * between a minimum and maximum, and lists the kinds of input a shader accepts.
 */
using GPUImage;

namespace SelreBex.GPUFilterManagerXamarin
{
    public interface ImageFilter
    {
        string Name { get; }
        GPUImageFilter Filter { get; }
        bool HasTunableValue { get; }
        float MinValue { get; }
        float MaxValue { get; }
        float Value { get; set; }
    }

    public enum ShaderInputType
    {
        ShaderInputTypeUnknown,
        ShaderInputTypeEvent,
        ShaderInputTypeBool,
        ShaderInputTypeLong,
    	ShaderInputTypeFloat,
        ShaderInputTypePoint2D,
        ShaderInputTypeColor,
        ShaderInputTypeImage,
    };
}
