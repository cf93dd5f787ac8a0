/*
 * Registers Java package-to-managed type lookups with the interop TypeManager; both arrays passed
 * here are empty, so no package is registered.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages(
				new string[] {  },
				new global::System.Converter<string, global::System.Type>[] {  }
			);
		}

		static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			var managedType = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// Returns null when no mapping exists for javaType.
			return managedType == null ? null : global::System.Type.GetType (managedType);
		}
	}
}
