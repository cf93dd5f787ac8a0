using System;
using Akavache.Sqlite3;
using SelreBex.MiscUtilsXamarin;

namespace SelreBex.ProjectXShared
{
	/// <summary>
	/// Linker preserve.
	/// 
	/// Touches types in the referenced libraries so that they are not stripped during the linking step.
	/// </summary>
	[Preserve]
	public static class LinkerPreserve
	{
		/// <summary>
		/// Referencing the type keeps the linker from stripping it; the class is not meant to be
		/// initialised at run time.
		/// </summary>
		static LinkerPreserve ()
		{
			throw new Exception (typeof(SQLitePersistentBlobCache).FullName);
		}
	}
}
