using System.Collections.Generic;
using Braradex.DataAccess.Hibernate;
using Braradex.DUA.AccesoDatos.Contratos;
using Braradex.DUA.AccesoDatos.Entidades;
using NHibernate;
using NHibernate.Criterion;

namespace Braradex.DUA.AccesoDatos.Contexto
{
    /// <summary>
    /// Mapea las personas por medio de NHibernate
    /// </summary>
    public class DUA_PersonaAccesoDatos : DataAccessBasic<DUA_Persona>, IDUA_PersonaAccesoDatos
    {
        #region Constructores

        public DUA_PersonaAccesoDatos() { }

        #endregion


        /// <summary>
        /// Prefix match on Guid, the only text that names a DUA_Persona; an empty filter returns every person.
        /// </summary>
        public IList<DUA_Persona> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof (DUA_Persona));
            criteria.Add(Restrictions.Like("Guid", (filtro) + "%"));
            return criteria.List<DUA_Persona>();
        }
    }
}
