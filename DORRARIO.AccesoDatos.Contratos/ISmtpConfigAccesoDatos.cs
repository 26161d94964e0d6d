/*
 * Data-access contract for SmtpConfig: the inherited base and transaction members, plus a
 * string-filtered list search.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface ISmtpConfigAccesoDatos : IDataAccessBase<SmtpConfig>, IDataTransaction 
    {
        IList<SmtpConfig> BuscarPorFiltro(string filtro);
    }
}
