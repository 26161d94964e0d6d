/*
 * Data-access contract for HistorialAntecedente: the inherited base and transaction members, plus
 * a string-filtered list search.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface IHistorialAntecedenteAccesoDatos : IDataAccessBase<HistorialAntecedente>, IDataTransaction 
    {
        IList<HistorialAntecedente> BuscarPorFiltro(string filtro);
    }
}
