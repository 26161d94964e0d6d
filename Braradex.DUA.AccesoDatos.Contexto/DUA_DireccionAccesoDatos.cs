/*
 * Reads DUA_Direccion records through the inherited NHibernate Session and adds a prefix search on
 * the Descripcion property.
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
    /// Mapea las direcciones por medio de NHibernate
    /// </summary>
    public class DUA_DireccionAccesoDatos : DataAccessBasic<DUA_Direccion>, IDUA_DireccionAccesoDatos
    {
        #region Constructores

        public DUA_DireccionAccesoDatos() { }

        #endregion


        public IList<DUA_Direccion> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof (DUA_Direccion));
            // The filter text goes into the LIKE pattern unchanged, so any % or _ in it acts as a
            // wildcard. An empty filter matches every non-NULL description.
            criteria.Add(Restrictions.Like("Descripcion", (filtro) + "%"));
            return criteria.List<DUA_Direccion>();
        }
    }
}
