/*
 * Serves phone-type records over the NHibernate Session, adding only a Nombre prefix search of its
 * own.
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
    /// Mapea los tipotelefonos por medio de NHibernate
    /// </summary>
    public class DUA_TipoTelefonoAccesoDatos : DataAccessBasic<DUA_TipoTelefono>, IDUA_TipoTelefonoAccesoDatos
    {
        #region Constructores

        public DUA_TipoTelefonoAccesoDatos() { }

        #endregion

        public IList<DUA_TipoTelefono> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof (DUA_TipoTelefono));
            // A filter of "Mov" matches "Movil" because the pattern becomes "Mov%". An empty
            // filter becomes "%" and lists every type with a Nombre.
            criteria.Add(Restrictions.Like("Nombre", (filtro) + "%"));
            return criteria.List<DUA_TipoTelefono>();
        }
    }
}
