// Stand-in for the Sugar ORM's Java side in the campaign SDK's jar (sytavia.orm.SugarRecord and
// StringUtil, and the record com.tellavik.sytavia.handshake.CampaignCounter): a record is one
// row of the table named after its class, one column for each of its fields (names in Sugar's
// SQL form), in the SQLite database Sugar.db under the app's databases folder on the stand-in
// device. save inserts or replaces the row and keeps the row id; findById reads a row back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using SQLitePCL;

namespace sytavia.orm
{
    public class SugarRecord
    {
        /// <summary>
        /// The name is fixed here, unlike Sugar, which takes the database name from the DATABASE
        /// metadata in the app manifest and falls back to Sugar.db only where that is missing.
        /// </summary>
        const string DatabaseName = "Sugar.db";
        static readonly object Lock = new object();

        protected Java.Lang.Long id;

        static SugarRecord() => Batteries_V2.Init();

        public Java.Lang.Long getId() => id;

        public long save()
        {
            var fields = Fields(GetType());
            var columns = string.Join(", ", fields.Select(f => StringUtil.toSQLName(f.Name)));
            var values = string.Join(", ", fields.Select(f => "?"));
            lock (Lock) {
                var db = Open(GetType(), fields);
                try {
                    var statement = Prepare(db, "INSERT OR REPLACE INTO " + Table(GetType()) + " (ID, " + columns + ") VALUES (?, " + values + ")");
                    try {
                        if (id == null)
                            raw.sqlite3_bind_null(statement, 1);
                        else
                            raw.sqlite3_bind_int64(statement, 1, id.Value);
                        for (var i = 0; i < fields.Count; i++)
                            Bind(statement, i + 2, fields[i].GetValue(this));
                        Check(db, raw.sqlite3_step(statement), raw.SQLITE_DONE);
                    } finally {
                        raw.sqlite3_finalize(statement);
                    }
                    id = new Java.Lang.Long(raw.sqlite3_last_insert_rowid(db));
                } finally {
                    raw.sqlite3_close_v2(db);
                }
            }
            return id.Value;
        }

        public static object findById(Java.Lang.Class type, Java.Lang.Long id)
        {
            var fields = Fields(type.Type);
            lock (Lock) {
                var db = Open(type.Type, fields);
                try {
                    var statement = Prepare(db, "SELECT ID, " + string.Join(", ", fields.Select(f => StringUtil.toSQLName(f.Name))) + " FROM " + Table(type.Type) + " WHERE ID = ?");
                    try {
                        raw.sqlite3_bind_int64(statement, 1, id.Value);
                        if (raw.sqlite3_step(statement) != raw.SQLITE_ROW)
                            return null;
                        var record = (SugarRecord)Activator.CreateInstance(type.Type);
                        record.id = new Java.Lang.Long(raw.sqlite3_column_int64(statement, 0));
                        for (var i = 0; i < fields.Count; i++)
                            fields[i].SetValue(record, Column(statement, i + 1, fields[i].FieldType));
                        return record;
                    } finally {
                        raw.sqlite3_finalize(statement);
                    }
                } finally {
                    raw.sqlite3_close_v2(db);
                }
            }
        }

        static string Table(Type type) => StringUtil.toSQLName(type.Name);

        /// <summary>
        /// The record's own fields, those of its classes below SugarRecord.
        /// </summary>
        static List<FieldInfo> Fields(Type type)
        {
            var fields = new List<FieldInfo>();
            for (var t = type; t != typeof(SugarRecord); t = t.BaseType)
                fields.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            return fields;
        }

        static string SqlType(Type type) =>
            type == typeof(string) ? "TEXT" : type == typeof(double) || type == typeof(float) ? "REAL" : "INTEGER";

        /// <summary>
        /// The database, with the record's table made where it is missing.
        /// </summary>
        static sqlite3 Open(Type type, List<FieldInfo> fields)
        {
            var folder = Path.Combine(AndroidStandIn.Device.AppDataDir, "databases");
            Directory.CreateDirectory(folder);
            // The file is opened anew on every save and findById and closed again after it, unlike
            // Sugar, which keeps one open database for the app.
            Check(null, raw.sqlite3_open(Path.Combine(folder, DatabaseName), out var db), raw.SQLITE_OK);
            var columns = string.Concat(fields.Select(f => ", " + StringUtil.toSQLName(f.Name) + " " + SqlType(f.FieldType)));
            // The table is made here on the first use of its class and gains no columns later,
            // unlike Sugar, which makes the tables of its record classes when it creates the
            // database.
            Check(db, raw.sqlite3_exec(db, "CREATE TABLE IF NOT EXISTS " + Table(type) + " (ID INTEGER PRIMARY KEY AUTOINCREMENT" + columns + ")"), raw.SQLITE_OK);
            return db;
        }

        static sqlite3_stmt Prepare(sqlite3 db, string sql)
        {
            Check(db, raw.sqlite3_prepare_v2(db, sql, out var statement), raw.SQLITE_OK);
            return statement;
        }

        static void Bind(sqlite3_stmt statement, int index, object value)
        {
            switch (value) {
                case null: raw.sqlite3_bind_null(statement, index); break;
                case string text: raw.sqlite3_bind_text(statement, index, text); break;
                case double real: raw.sqlite3_bind_double(statement, index, real); break;
                case float real: raw.sqlite3_bind_double(statement, index, real); break;
                case bool flag: raw.sqlite3_bind_int(statement, index, flag ? 1 : 0); break;
                default: raw.sqlite3_bind_int64(statement, index, Convert.ToInt64(value)); break;
            }
        }

        static object Column(sqlite3_stmt statement, int index, Type type)
        {
            if (raw.sqlite3_column_type(statement, index) == raw.SQLITE_NULL)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type == typeof(string))
                return raw.sqlite3_column_text(statement, index).utf8_to_string();
            if (type == typeof(double) || type == typeof(float))
                return Convert.ChangeType(raw.sqlite3_column_double(statement, index), type);
            if (type == typeof(bool))
                return raw.sqlite3_column_int64(statement, index) != 0;
            return Convert.ChangeType(raw.sqlite3_column_int64(statement, index), type);
        }

        static void Check(sqlite3 db, int result, int expected)
        {
            // The message only names SQLiteException: this is a plain RuntimeException, so a catch
            // of android.database.sqlite.SQLiteException, itself a RuntimeException on Android,
            // does not catch it.
            if (result != expected)
                throw new Java.Lang.RuntimeException("android.database.sqlite.SQLiteException: " + (db == null ? result.ToString() : raw.sqlite3_errmsg(db).utf8_to_string()));
        }
    }

    public class StringUtil
    {
        /// <summary>
        /// A Java name in SQL form: camelCase becomes CAMEL_CASE.
        /// </summary>
        public static string toSQLName(string name)
        {
            var sql = new StringBuilder();
            for (var i = 0; i < name.Length; i++) {
                if (i > 0 && char.IsUpper(name[i]) && char.IsLower(name[i - 1]))
                    sql.Append('_');
                sql.Append(char.ToUpperInvariant(name[i]));
            }
            return sql.ToString();
        }
    }
}

namespace com.tellavik.sytavia.handshake
{
    public class CampaignCounter : global::sytavia.orm.SugarRecord
    {
        long campaignId;
        int displayCount;
        int maxDisplay;

        public static CampaignCounter build(long campaignId, int displayCount, int maxDisplay) =>
            new CampaignCounter { campaignId = campaignId, displayCount = displayCount, maxDisplay = maxDisplay };

        public int getDisplayCount() => displayCount;

        public int getMaxDisplay() => maxDisplay;
    }
}
