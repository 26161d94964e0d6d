/*
 * Reads HistorialEspecialidad rows on the inherited NHibernate session, either by text found
 * anywhere in Descripcion or as all rows of one person identified by Guid.
 */
using Braradex.DataAccess.Contracts;
using Braradex.DataAccess.Hibernate;
using DORRARIO.AccesoDatos.Contratos;
using DORRARIO.AccesoDatos.Entidades;
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class HistorialEspecialidadAccesoDatos : DataAccessBasic<HistorialEspecialidad>, IHistorialEspecialidadAccesoDatos
    {
        public HistorialEspecialidadAccesoDatos() : base() { }



        public IList<HistorialEspecialidad> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof(HistorialEspecialidad));
            // Wildcards on both sides make this a contains match, unlike the prefix searches
            // elsewhere. 'ero' matches both 'Ingeniero' and 'Mensajero'.
            criteria.Add(NHibernate.Criterion.Restrictions.Like("Descripcion", "%" + filtro + "%"));
            return criteria.List<HistorialEspecialidad>();
        }

        public IList<HistorialEspecialidad> GetPorPersonaGuid(string guid)
        {
            var hql = "from HistorialEspecialidad ha where ha.Persona.Guid = :guid";
            var query = Session.CreateQuery(hql);
            // Matches the person's Guid exactly. An unknown Guid gives an empty list.
            query.SetAnsiString("guid", guid);
            return query.List<HistorialEspecialidad>();
        }
    }
}
