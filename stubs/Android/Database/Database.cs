// Stand-in for android.database and android.database.sqlite: the types of the namespaces the Sugar
// ORM binding imports (their members are not called; the ORM's Java side keeps its records with
// SQLitePCLRaw).
namespace Android.Database
{
    public interface ICursor : Android.Runtime.IJavaObject
    {
    }
}

namespace Android.Database.Sqlite
{
    public sealed class SQLiteDatabase : Java.Lang.Object
    {
    }
}
