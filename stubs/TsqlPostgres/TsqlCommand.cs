// Stand-in for SQL Server: a command that translates T-SQL into PostgreSQL as it runs. A text
// without variables or control flow is rewritten and sent whole; a batch with DECLARE, SET, IF or
// variables is run statement by statement by TsqlInterpreter.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace TsqlPostgres
{
    public class TsqlCommand : DbCommand
    {
        private readonly NpgsqlCommand inner;

        public TsqlCommand(NpgsqlCommand inner)
        {
            this.inner = inner;
        }

        public override string CommandText { get; set; }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return inner.CommandType; }
            set { inner.CommandType = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return inner.UpdatedRowSource; }
            set { inner.UpdatedRowSource = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return inner.Connection; }
            set { inner.Connection = (NpgsqlConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return inner.Parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return inner.Transaction; }
            set { inner.Transaction = (NpgsqlTransaction)value; }
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        /// <summary>
        /// Does nothing here, whereas SqlCommand.Prepare creates a prepared version of the command
        /// on the server.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        public override int ExecuteNonQuery()
        {
            // An @name parameter marker is read as a variable, so a parameterized text goes to the
            // interpreter instead of being sent as one command, as SqlCommand would send it.
            TsqlBatch batch = TsqlBatch.Parse(CommandText);
            if (batch.NeedsInterpreter)
                return new TsqlInterpreter(inner, batch).Run().RecordsAffected;

            inner.CommandText = batch.ToPostgres();
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
                return reader.Read() ? reader.GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            TsqlBatch batch = TsqlBatch.Parse(CommandText);
            if (batch.NeedsInterpreter)
                return new TsqlInterpreter(inner, batch).Run().CreateDataReader();

            inner.CommandText = batch.ToPostgres();
            return inner.ExecuteReader(behavior);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
