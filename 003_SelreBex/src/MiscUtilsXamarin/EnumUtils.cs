/*
 * Returns an enum value's DescriptionAttribute text, or its name when it has none.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace SelreBex.MiscUtilsXamarin
{
	public static class EnumUtils
	{
		public static string GetDescription<T>(this T enumerationValue)
			where T : struct
		{
			var type = enumerationValue.GetType();
			if (!type.IsEnum)
			{
				throw new ArgumentException("EnumerationValue must be of Enum type", "enumerationValue");
			}

			// Flag combinations and undefined values format as "A, B" or as a number. These match
			// no member and fall back to ToString.
			var memberInfo = type.GetMember(enumerationValue.ToString());
			if (memberInfo != null && memberInfo.Length > 0)
			{
				var attrs = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
				if (attrs != null && attrs.Length > 0)
				{
					return ((DescriptionAttribute)attrs[0]).Description;
				}
			}

			return enumerationValue.ToString();
		}
	}
}
