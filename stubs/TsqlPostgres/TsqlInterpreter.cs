// Stand-in for SQL Server: runs a T-SQL batch with variables and control flow one statement at a
// time on the command's connection and transaction. DECLARE (scalars and table variables), SET,
// IF [NOT] EXISTS ... ELSE and SELECT @v = ... are done here; every other statement is sent to
// PostgreSQL with its variables bound as typed parameters. Result sets are kept and returned
// together, in order. A variable that was never declared is an error, as in T-SQL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace TsqlPostgres
{
    public class TsqlResults : DataSet
    {
        public int RecordsAffected { get; set; }
    }

    public class TsqlInterpreter
    {
        private class Variable
        {
            public string PostgresType;
            public NpgsqlDbType DbType;
            public object Value;
            public string Table;
        }

        private readonly NpgsqlCommand command;
        private readonly List<List<Token>> statements;
        private readonly Dictionary<string, Variable> variables = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        private readonly TsqlResults results = new TsqlResults();

        public TsqlInterpreter(NpgsqlCommand command, TsqlBatch batch)
        {
            this.command = command;
            statements = batch.Statements;
        }

        public TsqlResults Run()
        {
            try
            {
                for (int i = 0; i < statements.Count;)
                    i = Execute(i, true);
            }
            finally
            {
                foreach (Variable table in variables.Values.Where(v => v.Table != null))
                    DropTable(table.Table);
            }
            // A batch that returns no result set still gets one empty table here, whereas filling
            // a DataSet from SQL Server leaves it with no tables.
            if (results.Tables.Count == 0)
                results.Tables.Add(new DataTable());
            return results;
        }

        /// <summary>Runs (or, when run is false, skips) the statement at index with its IF/ELSE bodies; returns the next index.</summary>
        private int Execute(int index, bool run)
        {
            List<Token> statement = statements[index];
            if (!statement[0].Is("if"))
            {
                if (run)
                    ExecuteSimple(statement);
                return index + 1;
            }
            bool condition = run && Convert.ToInt32(Scalar("case when (" + Sql(statement.Skip(1)) + ") then 1 else 0 end")) == 1;
            int next = Execute(index + 1, run && condition);
            if (next < statements.Count && statements[next].Count == 1 && statements[next][0].Is("else"))
                next = Execute(next + 1, run && !condition);
            return next;
        }

        private void ExecuteSimple(List<Token> statement)
        {
            if (statement[0].Is("declare"))
            {
                foreach (List<Token> part in SplitTopLevel(statement.Skip(1).ToList(), ","))
                    Declare(part);
            }
            else if (statement[0].Is("set"))
            {
                Variable variable = Find(statement[1]);
                variable.Value = Scalar("cast((" + Sql(statement.Skip(3)) + ") as " + variable.PostgresType + ")");
            }
            else if (statement[0].Is("select") && statement.Count > 2 && statement[1].Kind == TokenKind.Variable && statement[2].IsSymbol("="))
            {
                AssignFromSelect(statement);
            }
            else if (statement[0].Is("select"))
            {
                using (NpgsqlCommand sub = Command(Sql(statement)))
                using (NpgsqlDataReader reader = sub.ExecuteReader())
                    results.Tables.Add(Load(reader));
            }
            else
            {
                using (NpgsqlCommand sub = Command(Sql(statement)))
                    results.RecordsAffected += sub.ExecuteNonQuery();
            }
        }

        private void Declare(List<Token> part)
        {
            var variable = new Variable();
            // Declaring a name a second time replaces the earlier variable here, where SQL Server
            // rejects a second DECLARE of the same name in one batch.
            variables[part[0].Value] = variable;
            int typeStart = part.Count > 1 && part[1].Is("as") ? 2 : 1;
            if (part[typeStart].Is("table"))
            {
                // A table variable lives as a PostgreSQL temp table named after the variable, so a
                // table of that name already visible in the session is dropped and replaced, which
                // cannot happen to a SQL Server table variable.
                variable.Table = "tsql_" + part[0].Value.Substring(1).ToLowerInvariant();
                DropTable(variable.Table);
                string columns = TsqlTypes.Translate(Sql(part.Skip(typeStart + 1)));
                using (NpgsqlCommand sub = Command("create temp table " + variable.Table + " " + columns))
                    sub.ExecuteNonQuery();
                return;
            }
            int equals = part.FindIndex(t => t.IsSymbol("="));
            string type = TsqlBatch.Render(part.Skip(typeStart).Take((equals < 0 ? part.Count : equals) - typeStart));
            // Length, precision and scale are dropped from the type, so a varchar(n) or
            // decimal(p,s) variable keeps values that SQL Server would truncate or round on
            // assignment.
            variable.PostgresType = TsqlTypes.PostgresType(type);
            variable.DbType = TsqlTypes.DbType(type);
            if (equals > 0)
                variable.Value = Scalar("cast((" + Sql(part.Skip(equals + 1)) + ") as " + variable.PostgresType + ")");
        }

        /// <summary>SELECT @a = e1, @b = e2 FROM ...: the last row gives the values; no row leaves them as they were.</summary>
        private void AssignFromSelect(List<Token> statement)
        {
            int from = statement.FindIndex(t => t.Is("from"));
            List<Token> list = statement.Skip(1).Take((from < 0 ? statement.Count : from) - 1).ToList();
            var targets = new List<Variable>();
            var expressions = new List<string>();
            foreach (List<Token> item in SplitTopLevel(list, ","))
            {
                targets.Add(Find(item[0]));
                expressions.Add(Sql(item.Skip(2)));
            }
            string rest = from < 0 ? "" : " " + Sql(statement.Skip(from));
            using (NpgsqlCommand sub = Command("select " + string.Join(", ", expressions) + rest))
            using (NpgsqlDataReader reader = sub.ExecuteReader())
                while (reader.Read())
                    for (int i = 0; i < targets.Count; i++)
                        targets[i].Value = reader.IsDBNull(i) ? null : reader.GetValue(i);
        }

        private Variable Find(Token token)
        {
            Variable variable;
            if (!variables.TryGetValue(token.Value, out variable))
                throw new InvalidOperationException("Must declare the scalar variable \"" + token.Value + "\".");
            return variable;
        }

        /// <summary>PostgreSQL text of the tokens: variables become parameters, table variables their temp tables.</summary>
        private string Sql(IEnumerable<Token> tokens)
        {
            return TsqlBatch.Render(tokens.Select(t =>
            {
                if (t.Kind != TokenKind.Variable)
                    return t;
                Variable variable = Find(t);
                return new Token(TokenKind.Word, variable.Table ?? ":tsqlv_" + t.Value.Substring(1).ToLowerInvariant(), t.SpaceBefore);
            }));
        }

        private object Scalar(string expression)
        {
            using (NpgsqlCommand sub = Command("select " + expression))
            {
                object value = sub.ExecuteScalar();
                return value == DBNull.Value ? null : value;
            }
        }

        private NpgsqlCommand Command(string sql)
        {
            var sub = new NpgsqlCommand(sql, command.Connection, command.Transaction);
            sub.CommandTimeout = command.CommandTimeout;
            foreach (NpgsqlParameter parameter in command.Parameters)
                if (sql.IndexOf(":" + parameter.ParameterName.TrimStart(':'), StringComparison.OrdinalIgnoreCase) >= 0)
                    sub.Parameters.Add(parameter.Clone());
            foreach (KeyValuePair<string, Variable> variable in variables.Where(v => v.Value.Table == null))
            {
                string name = "tsqlv_" + variable.Key.Substring(1).ToLowerInvariant();
                if (sql.IndexOf(":" + name, StringComparison.Ordinal) >= 0)
                    sub.Parameters.Add(new NpgsqlParameter(name, variable.Value.DbType) { Value = variable.Value.Value ?? DBNull.Value });
            }
            return sub;
        }

        private void DropTable(string table)
        {
            using (NpgsqlCommand sub = Command("drop table if exists " + table))
                sub.ExecuteNonQuery();
        }

        private static DataTable Load(DbDataReader reader)
        {
            var table = new DataTable();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string name = reader.GetName(i);
                for (int n = 1; table.Columns.Contains(name); n++)
                    name = reader.GetName(i) + n;
                table.Columns.Add(name, reader.GetFieldType(i));
            }
            var values = new object[reader.FieldCount];
            while (reader.Read())
            {
                reader.GetValues(values);
                table.Rows.Add(values);
            }
            return table;
        }

        private static List<List<Token>> SplitTopLevel(List<Token> tokens, string separator)
        {
            var parts = new List<List<Token>> { new List<Token>() };
            int depth = 0;
            foreach (Token token in tokens)
            {
                if (token.IsSymbol("(")) depth++;
                if (token.IsSymbol(")")) depth--;
                if (depth == 0 && token.IsSymbol(separator))
                    parts.Add(new List<Token>());
                else
                    parts[parts.Count - 1].Add(token);
            }
            return parts;
        }
    }
}
