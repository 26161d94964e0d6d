/*
 * Turns ADO errors into NHibernate exceptions. When the underlying error is a SqlException, three
 * specific error numbers map to constraint-violation, grammar and stale-object exceptions.
 * Everything else goes to NHibernate's generic handling.
 */
namespace Braradex.DataAccess.Hibernate.Helpers
{
    using System.Data.SqlClient;

    using NHibernate;
    using NHibernate.Exceptions;

    /// <summary>
    /// handles reusable exceptions for mssql
    /// </summary>
    public class SqlExceptionConverter : ISQLExceptionConverter
    {
        /// <summary>
        /// convert exception
        /// </summary>
        /// <param name="exInfo">exception information</param>
        /// <returns>
        /// detailed sql exception
        /// </returns>
        public System.Exception Convert(AdoExceptionContextInfo exInfo)
        {
            // Unwraps the exception chain down to the database exception. The as-cast yields null
            // for other providers, so they skip the switch.
            var sqlEx = ADOExceptionHelper.ExtractDbException(exInfo.SqlException) as SqlException;

            if (sqlEx != null)
            {
                switch (sqlEx.Number)
                {
                    case 547:
                        return new ConstraintViolationException(exInfo.Message, sqlEx.InnerException, exInfo.Sql, null);

                    case 208:
                        return new SQLGrammarException(exInfo.Message, sqlEx.InnerException, exInfo.Sql);

                    case 3960:  //stale data exception
                        // This exception is built from the entity name and id only; the SQL
                        // exception is not carried.
                        return  new StaleObjectStateException(exInfo.EntityName,exInfo.EntityId);
                }
            }

            return SQLStateConverter.HandledNonSpecificException(exInfo.SqlException, exInfo.Message, exInfo.Sql);
        }
    }
}
