/*
 * Finds Media records by text in TituloRecurso or by their GuidSolicitante value. It also offers a
 * lighter search that reads only four columns with native SQL and passes the rows to
 * ListBeanTransformer for MediaLite. The full-entity searches use NHibernate criteria and HQL on
 * the inherited session.
 */
using Braradex.DataAccess.Contracts;
using Braradex.DataAccess.Hibernate;
using DORRARIO.AccesoDatos.Contratos;
using DORRARIO.AccesoDatos.Entidades;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using DORRARIO.AccesoDatos.Entidades.Lites;
using NHibernate.Transform;

namespace DORRARIO.AccesoDatos.Contexto
{
    public class MediaAccesoDatos : DataAccessBasic<Media>, IMediaAccesoDatos
    {
        public MediaAccesoDatos() : base() { }


        public IList<Media> BuscarPorFiltro(string filtro)
        {
            ICriteria criteria = Session.CreateCriteria(typeof(Media));
            criteria.Add(NHibernate.Criterion.Restrictions.Like("TituloRecurso", "%" + filtro + "%"));
            return criteria.List<Media>();
        }

        public Media GetPorGuid(string guid)
        {
            var hql = "from Media where GuidSolicitante = :guid";
            var query = Session.CreateQuery(hql);
            query.SetAnsiString("guid", guid);
            // UniqueResult returns null when no row matches and throws when more than one does, so
            // each GuidSolicitante is expected to appear at most once.
            return query.UniqueResult<Media>();
        }


        public IList<MediaLite> BuscarPorFiltroLite(string filtro)
        {
            // This is native SQL, not HQL, so it uses table and column names. Id = m.MediaId is
            // the T-SQL alias form that names the first result column Id.
            var hql = @"select Id = m.MediaId,
                            m.GuidSolicitante,
                            m.FechaCreacion,
                            m.TituloRecurso
                       from Media m
                        where m.tituloRecurso like :filtro";
            var query = Session.CreateSQLQuery(hql);
            query.SetAnsiString("filtro", "%" + filtro + "%");
            return query.ListBeanTransformer<MediaLite>();

        }
    }
}
