/*
 * Reads Arma entities through the inherited NHibernate Session, either by name prefix or as the
 * weapon a person currently holds.
 */
using Braradex.DataAccess.Hibernate;
using NHibernate;
using DORRARIO.AccesoDatos.Contratos;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;
using System.Linq;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class ArmaAccesoDatos : DataAccessBasic<Arma>, IArmaAccesoDatos
    {
        public IList<Arma> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof(Arma));
            // A null filtro becomes "%" and matches every non-null Nombre.
            criteria.Add(NHibernate.Criterion.Restrictions.Like("Nombre", filtro + "%"));
            return criteria.List<Arma>();
        }

        public Arma GetPorPersonaId(int PersonaIdSession)
        {
            // Projects Arma from the PersonaArma row marked EsActual; no such row gives null.
            return Session.QueryOver<PersonaArma>().Where(q => q.Persona.Id == PersonaIdSession && q.EsActual).Select(q => q.Arma).SingleOrDefault<Arma>();
        }

    }
}
