using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    /// <summary>
    /// Data access for Fuerza records with free-text filtering.
    /// </summary>
    public interface IFuerzaAccesoDatos : IDataAccessBase<Fuerza>, IDataTransaction 
    {
        IList<Fuerza> BuscarPorFiltro(string filtro);
    }
}
