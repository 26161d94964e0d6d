using System.Collections.Generic;
using System.Linq;
using Braradex.DataAccess.Hibernate;
using Braradex.DUA.AccesoDatos.Contratos;
using Braradex.DUA.AccesoDatos.Entidades;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;

namespace Braradex.DUA.AccesoDatos.Contexto
{
    /// <summary>
    /// Mapea los accesomaestro por medio de NHibernate
    /// </summary>
    public class DUA_AccesoMaestroAccesoDatos : DataAccessBasic<DUA_AccesoMaestro>, IDUA_AccesoMaestroAccesoDatos
    {
        #region Constructores

        public DUA_AccesoMaestroAccesoDatos() { }

        #endregion


        /// <summary>
        /// Prefix match on Nombre; an empty filter returns every master access.
        /// </summary>
        public IList<DUA_AccesoMaestro> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof (DUA_AccesoMaestro));
            criteria.Add(Restrictions.Like("Nombre", (filtro) + "%"));
            return criteria.List<DUA_AccesoMaestro>();
        }


        /// <summary>
        /// Obtiene el acceso maestro para un controlador determinado
        /// </summary>
        /// <param name="controlador">Controlador del que se desea obtener el acceso maestro</param>
        /// <returns>Acceso maestro del controlador</returns>
        public DUA_AccesoMaestro BuscarPorControlador(string controlador)
        {
            // The controller name must match exactly, as in the access checks, so "Rol" does not
            // find "RolAcceso"'s master access.
            ICriteria criteria = Session.CreateCriteria(typeof (DUA_AccesoMaestro));
            criteria.Add(Restrictions.Eq("Controlador", controlador));
            return criteria.List<DUA_AccesoMaestro>().FirstOrDefault();
        }
    }
}
