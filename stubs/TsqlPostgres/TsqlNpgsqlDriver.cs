// Stand-in for SQL Server: NHibernate's Npgsql driver whose commands take the code's T-SQL text
// unchanged and run it on PostgreSQL (see TsqlCommand).
using System.Data.Common;
using Npgsql;

namespace TsqlPostgres
{
    public class TsqlNpgsqlDriver : NHibernate.Driver.NpgsqlDriver
    {
        public override DbCommand CreateCommand()
        {
            return new TsqlCommand((NpgsqlCommand)base.CreateCommand());
        }
    }
}
