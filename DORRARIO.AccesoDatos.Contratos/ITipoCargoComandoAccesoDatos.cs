/*
 * Data-access contract for TipoCargoComando: the inherited base and transaction members, plus a
 * string-filtered list search.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface ITipoCargoComandoAccesoDatos : IDataAccessBase<TipoCargoComando>, IDataTransaction 
    {
        IList<TipoCargoComando> BuscarPorFiltro(string filtro);
    }
}
