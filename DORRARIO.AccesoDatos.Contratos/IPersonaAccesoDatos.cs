using Braradex.Core.Data;
using Braradex.DataAccess.Contracts;
using DORRARIO.AccesoDatos.Entidades;
using System;
using System.Collections.Generic;

namespace DORRARIO.AccesoDatos.Contratos
{
    /// <summary>
    /// Data access for Persona, the people being assigned.
    /// </summary>
    public interface IPersonaAccesoDatos : IDataAccessBase<Persona>, IDataTransaction 
    {
        IList<Persona> BuscarPorFiltro(string filtro);
        #region Helpers
        Persona GetByGuid(string guid);
        /// <summary>
        /// Returns one page of filtered results; filas is the page size and numPagina selects the
        /// page.
        /// </summary>
        DataPager<Persona> PaginarPorFiltro(string filtro, int filas, int numPagina);
        /// <summary>
        /// People without a destination in the given Gestion, selected by seniority, graduation
        /// date and Arma id.
        /// </summary>
        IList<Persona> GetAntiguosNoDestinados(int numAntiguedad, int gestionId, DateTime FechaEgreso, int armaId);
        /// <summary>
        /// Overload that matches on given names and both surnames separately.
        /// </summary>
        IList<Persona> BuscarPorFiltro(string nombres, string apellidoPaterno, string apellidoMaterno);
        #endregion
    }
}
