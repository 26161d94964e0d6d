/*
 * Contract for reading session history records, extending the generic entity base and transaction
 * contracts.
 */
using System.Collections.Generic;
using Braradex.DataAccess.Contracts;
using Braradex.DUA.AccesoDatos.Entidades;

namespace Braradex.DUA.AccesoDatos.Contratos
{
    public interface IDUA_HistorialSesionAccesoDatos : IDataAccessBase<DUA_HistorialSesion>, IDataTransaction
    {
        IList<DUA_HistorialSesion> BuscarPorFiltro(string filtro);
        /// <summary>
        /// Returns a list, not one record, for the given id.
        /// </summary>
        IList<DUA_HistorialSesion> ListaHistorialPorId(int Id);
    }
}
