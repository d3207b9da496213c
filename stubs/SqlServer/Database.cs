// Part of the SQL Server stand-in: runs T-SQL statements on one SQLite database.
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer;

/// <summary>One result set (Names set) or one statement's row count.</summary>
public sealed class Result
{
    public string[] Names;
    public ColumnType[] Types;
    public List<object[]> Rows = new List<object[]>();
    public int RecordsAffected;
}

public enum ColumnType { Int, BigInt, Bit, DateTime, Float, Text, Binary }

/// <summary>Thrown for a statement that SQL Server would refuse; goes back as a TDS error.</summary>
public sealed class SqlError : Exception
{
    public readonly int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}

public sealed class Database
{
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
    readonly SqliteConnection conn;

    Database(string file)
    {
        conn = new SqliteConnection("Data Source=" + file);
        conn.Open();
    }

    public static Database Create(string file, string schema)
    {
        if (File.Exists(file)) File.Delete(file);
        Database db = new Database(file);
        db.Execute(schema, new Dictionary<string, object>());
        db.DeleteThroughViews();
        return db;
    }

    /// <summary>SQL Server deletes through a view over one table from that table; SQLite needs a trigger for it.</summary>
    void DeleteThroughViews()
    {
        List<string> views = new List<string>();
        using (SqliteCommand list = conn.CreateCommand())
        {
            list.CommandText = "select name from sqlite_master where type='view'";
            using SqliteDataReader reader = list.ExecuteReader();
            while (reader.Read()) views.Add(reader.GetString(0));
        }
        foreach (string view in views)
        {
            using SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = "select * from [" + view + "]";
            DataTable columns;
            using (SqliteDataReader reader = cmd.ExecuteReader(CommandBehavior.SchemaOnly)) columns = reader.GetSchemaTable();
            var origins = columns.Rows.Cast<DataRow>()
                .Select(c => (View: (string)c["ColumnName"], Table: c["BaseTableName"] as string, Column: c["BaseColumnName"] as string)).ToList();
            if (origins.Any(o => string.IsNullOrEmpty(o.Column)) || origins.Select(o => o.Table).Distinct().Count() != 1) continue;
            cmd.CommandText = "create trigger [" + view + " delete] instead of delete on [" + view + "] begin delete from [" + origins[0].Table + "] where "
                + string.Join(" and ", origins.Select(o => "[" + o.Column + "] is old.[" + o.View + "]")) + "; end";
            cmd.ExecuteNonQuery();
        }
    }

    public List<Result> Execute(string sql, IDictionary<string, object> parameters)
    {
        lock (conn)
        {
            using SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = Rewrite(sql);
            foreach (KeyValuePair<string, object> p in parameters)
            {
                // DateTime values are sent as text in DateFormat, where SQL Server would take them
                // as a date type.
                object value = p.Value is DateTime d ? d.ToString(DateFormat, CultureInfo.InvariantCulture) : p.Value;
                cmd.Parameters.AddWithValue(p.Key, value ?? DBNull.Value);
            }
            List<Result> results = new List<Result>();
            try
            {
                using SqliteDataReader reader = cmd.ExecuteReader();
                do
                {
                    if (reader.FieldCount == 0) continue;
                    Result r = new Result { Names = new string[reader.FieldCount] };
                    string[] declared = new string[reader.FieldCount];
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        r.Names[i] = reader.GetName(i);
                        try { declared[i] = reader.GetDataTypeName(i); } catch (InvalidOperationException) { declared[i] = ""; }
                    }
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        r.Rows.Add(row);
                    }
                    r.Types = new ColumnType[r.Names.Length];
                    for (int i = 0; i < r.Types.Length; i++) r.Types[i] = TypeOf(declared[i], r.Rows, i);
                    r.RecordsAffected = r.Rows.Count;
                    results.Add(r);
                } while (reader.NextResult());
                if (results.Count == 0) results.Add(new Result { RecordsAffected = Math.Max(0, reader.RecordsAffected) });
            }
            catch (SqliteException e)
            {
                // Every SQLite failure is raised as error number 50000 with SQLite's message,
                // whereas SQL Server reports each kind of error under its own number and text.
                throw new SqlError(50000, e.Message);
            }
            return results;
        }
    }

    static ColumnType TypeOf(string declared, List<object[]> rows, int column)
    {
        string d = (declared ?? "").ToLowerInvariant();
        object first = rows.Select(r => r[column]).FirstOrDefault(v => v != null && v != DBNull.Value);
        if (d.Contains("int") || (d == "integer") || (d.Length == 0 && first is long))
            return rows.Any(r => r[column] is long l && (l > int.MaxValue || l < int.MinValue)) ? ColumnType.BigInt : ColumnType.Int;
        if (d == "bit") return ColumnType.Bit;
        if (d.Contains("date") || d.Contains("time")) return ColumnType.DateTime;
        if (d.Contains("float") || d.Contains("real") || d.Contains("double") || d.Contains("decimal") || d.Contains("numeric") || d.Contains("money")
            || (d.Length == 0 && first is double))
            return ColumnType.Float;
        if (d.Contains("binary") || d.Contains("blob") || d.Contains("image") || (d.Length == 0 && first is byte[]))
            return ColumnType.Binary;
        return ColumnType.Text;
    }

    // The T-SQL forms of this site's statements that SQLite reads otherwise.
    static readonly Regex Dbo = new Regex(@"\bdbo\.", RegexOptions.IgnoreCase);
    static readonly Regex DeleteWithoutFrom = new Regex(@"^(\s*delete)\s+(?!from\b)", RegexOptions.IgnoreCase | RegexOptions.Multiline);
    static readonly Regex PlusAfterString = new Regex(@"('(?:[^']|'')*')\s*\+");
    static readonly Regex PlusBeforeString = new Regex(@"\+\s*('(?:[^']|'')*')");
    static readonly Regex Identity = new Regex(@"\bint\s+identity\s*\(\s*\d+\s*,\s*\d+\s*\)\s+primary\s+key\b", RegexOptions.IgnoreCase);
    static readonly Regex InsertWithoutColumns = new Regex(@"^(\s*insert\s+into\s+)(\[[^\]]+\]|[^\s(]+)(\s+values\s*\()", RegexOptions.IgnoreCase | RegexOptions.Multiline);
    static readonly Regex EmptyInList = new Regex(@"\bin\s*\(\s*\)", RegexOptions.IgnoreCase);

    string Rewrite(string sql)
    {
        if (EmptyInList.IsMatch(sql)) throw new SqlError(102, "Incorrect syntax near ')'.");
        sql = Dbo.Replace(sql, "");
        sql = DeleteWithoutFrom.Replace(sql, "$1 from ");
        // Only a + next to a quoted literal becomes ||. A + between two columns or parameters is
        // left as it is, so SQLite adds the values as numbers where SQL Server would join two
        // strings.
        sql = PlusAfterString.Replace(sql, "$1 ||");
        sql = PlusBeforeString.Replace(sql, "|| $1");
        // The seed and step inside identity(...) are dropped, so ids start at 1 and rise by 1
        // whatever the schema says, unlike SQL Server, which honours both.
        sql = Identity.Replace(sql, "INTEGER PRIMARY KEY AUTOINCREMENT");
        return InsertWithoutColumns.Replace(sql, m => m.Groups[1].Value + m.Groups[2].Value + "(" + string.Join(",", InsertableColumns(m.Groups[2].Value)) + ")" + m.Groups[3].Value);
    }

    /// <summary>The table's columns in order, less an identity id (which SQL Server fills).</summary>
    IEnumerable<string> InsertableColumns(string table)
    {
        using SqliteCommand cmd = conn.CreateCommand();
        cmd.CommandText = "select name, type, pk from pragma_table_info(@t)";
        cmd.Parameters.AddWithValue("@t", table.Trim('[', ']'));
        List<string> columns = new List<string>();
        using SqliteDataReader reader = cmd.ExecuteReader();
        while (reader.Read())
        {
            if (reader.GetInt64(2) == 1 && reader.GetString(1).Equals("INTEGER", StringComparison.OrdinalIgnoreCase)) continue;
            columns.Add("[" + reader.GetString(0) + "]");
        }
        return columns;
    }
}
