/*
 * Looks up DUA_ConfiguracionAcceso rows through the NHibernate Session inherited from
 * DataAccessBasic. Its one query of its own is a prefix search on Nombre.
 */
using System.Collections.Generic;
using Braradex.DataAccess.Hibernate;
using Braradex.DUA.AccesoDatos.Contratos;
using Braradex.DUA.AccesoDatos.Entidades;
using NHibernate;
using NHibernate.Criterion;

namespace Braradex.DUA.AccesoDatos.Contexto
{
    /// <summary>
    /// Mapea las configuracionaccesos por medio de NHibernate
    /// </summary>
    public class DUA_ConfiguracionAccesoAccesoDatos : DataAccessBasic<DUA_ConfiguracionAcceso>, IDUA_ConfiguracionAccesoAccesoDatos
    {
        #region Constructores

        public DUA_ConfiguracionAccesoAccesoDatos() { }

        #endregion

        public IList<DUA_ConfiguracionAcceso> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof (DUA_ConfiguracionAcceso));
            // Appending % makes this a prefix match, so "Adm" finds "Administrador". A null or
            // empty filter becomes "%" and returns every row whose Nombre is not NULL.
            criteria.Add(Restrictions.Like("Nombre", (filtro) + "%"));
            return criteria.List<DUA_ConfiguracionAcceso>();
        }
    }
}
