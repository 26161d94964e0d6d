/*
 * Reads Especialidad entities through the inherited Session, either by name prefix or through a
 * person's HistorialEspecialidad rows.
 */
using Braradex.DataAccess.Hibernate;
using NHibernate;
using DORRARIO.AccesoDatos.Contratos;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;
using System.Linq;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class EspecialidadAccesoDatos : DataAccessBasic<Especialidad>, IEspecialidadAccesoDatos
    {
        public IList<Especialidad> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof(Especialidad));
            criteria.Add(NHibernate.Criterion.Restrictions.Like("Nombre", filtro + "%"));
            return criteria.List<Especialidad>();
        }

        public IList<Especialidad> GetPorPersonaId(int PersonaIdSession)
        {
            // Projects the Especialidad of each history row for the person, so a speciality
            // recorded twice appears twice; a person with no history gives an empty list.
            return Session.QueryOver<HistorialEspecialidad>().Where(q => q.Persona.Id == PersonaIdSession).Select(q => q.Especialidad).List<Especialidad>();
        }
    }
}
