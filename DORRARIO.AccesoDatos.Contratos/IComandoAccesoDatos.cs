/*
 * Data-access contract for Comando: the inherited base and transaction members, plus a
 * string-filtered list search.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface IComandoAccesoDatos : IDataAccessBase<Comando>, IDataTransaction 
    {
        IList<Comando> BuscarPorFiltro(string filtro);
    }
}
