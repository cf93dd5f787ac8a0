/*
 * Reads a shader input's TYPE string into ShaderInputType by exact, case-sensitive match, and any
 * unlisted string becomes ShaderInputTypeUnknown.
 */
using System;
using SelreBex.MiscUtilsXamarin;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SelreBex.GPUFilterManagerXamarin
{
     [Preserve(AllMembers = true)]
    public class ShaderInputTypeConverter : CustomCreationConverter<ShaderInputType>
    {
        /// <summary>
        /// Not reached when reading, since ReadJson is overridden and builds the value itself.
        /// </summary>
        public override ShaderInputType Create(Type objectType)
        {
            throw new NotSupportedException();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A non-string token fails this cast with InvalidCastException, and a null token makes
            // val.Equals throw NullReferenceException. "Float" maps to Unknown, not to Float.
            string val = (string)reader.Value;

            if(val.Equals("event"))
            {
                return ShaderInputType.ShaderInputTypeEvent;
            }else if(val.Equals("bool"))
            {
                 return ShaderInputType.ShaderInputTypeBool;
            }
            else if (val.Equals("long"))
            {
                 return ShaderInputType.ShaderInputTypeLong;
            }
            else if (val.Equals("float"))
            {
                 return ShaderInputType.ShaderInputTypeFloat;
            }
            else if (val.Equals("point2D"))
            {
                 return ShaderInputType.ShaderInputTypePoint2D;
            }
            else if (val.Equals("color"))
            {
                 return ShaderInputType.ShaderInputTypeColor;
            }
            else if (val.Equals("image"))
            {
                 return ShaderInputType.ShaderInputTypeImage;
            }

            return ShaderInputType.ShaderInputTypeUnknown;
        }
    }
}
