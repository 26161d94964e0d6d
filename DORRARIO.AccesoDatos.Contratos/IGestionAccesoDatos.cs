/*
 * Data-access contract for Gestion: the inherited base and transaction members, plus a
 * string-filtered list search.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface IGestionAccesoDatos : IDataAccessBase<Gestion>, IDataTransaction 
    {
        IList<Gestion> BuscarPorFiltro(string filtro);
    }
}
