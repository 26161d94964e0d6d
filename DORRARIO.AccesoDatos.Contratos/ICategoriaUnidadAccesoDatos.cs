/*
 * Data-access contract for CategoriaUnidad: the inherited base data and transaction members, plus
 * BuscarPorFiltro for string-filtered lists.
 */
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    public interface ICategoriaUnidadAccesoDatos : IDataAccessBase<CategoriaUnidad>, IDataTransaction 
    {
        IList<CategoriaUnidad> BuscarPorFiltro(string filtro);
    }
}
