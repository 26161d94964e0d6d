// Stand-in for SQL Server: T-SQL type names as PostgreSQL types and Npgsql parameter types.
using System.Text.RegularExpressions;
using NpgsqlTypes;

namespace TsqlPostgres
{
    public static class TsqlTypes
    {
        public static string PostgresType(string type)
        {
            switch (BaseName(type))
            {
                // tinyint and smallint widen to integer, so values outside their SQL Server ranges
                // (0 to 255, and 16-bit) are accepted here instead of raising an overflow.
                case "int": case "integer": case "smallint": case "tinyint": return "integer";
                case "bigint": return "bigint";
                case "bit": return "boolean";
                case "datetime": case "datetime2": case "smalldatetime": return "timestamp";
                case "date": return "date";
                case "float": case "real": return "double precision";
                case "decimal": case "numeric": case "money": return "numeric";
                default: return "text";
            }
        }

        public static NpgsqlDbType DbType(string type)
        {
            switch (PostgresType(type))
            {
                case "integer": return NpgsqlDbType.Integer;
                case "bigint": return NpgsqlDbType.Bigint;
                case "boolean": return NpgsqlDbType.Boolean;
                case "timestamp": return NpgsqlDbType.Timestamp;
                case "date": return NpgsqlDbType.Date;
                case "double precision": return NpgsqlDbType.Double;
                case "numeric": return NpgsqlDbType.Numeric;
                default: return NpgsqlDbType.Text;
            }
        }

        /// <summary>The column list of a table variable, with its T-SQL types made PostgreSQL's.</summary>
        public static string Translate(string columns)
        {
            return Regex.Replace(columns, @"\b(datetime2?|smalldatetime|bit|float|nvarchar|nchar|tinyint)\b", m => PostgresType(m.Value) == "text" ? m.Value.Substring(1) : PostgresType(m.Value), RegexOptions.IgnoreCase);
        }

        private static string BaseName(string type)
        {
            string name = type.Trim().ToLowerInvariant();
            int paren = name.IndexOf('(');
            return (paren < 0 ? name : name.Substring(0, paren)).Trim();
        }
    }
}
