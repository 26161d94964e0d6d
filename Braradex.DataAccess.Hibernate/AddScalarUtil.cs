/*
 * Runs a native SQL query and fills a list of TDTO objects, one per row, by matching result
 * columns to TDTO's public properties by name. The constructor attaches NHibernate's alias-to-bean
 * transformer to the query. GetList then registers each property of a recognised type as a typed
 * scalar and executes the query. The static List helper does both steps in one call.
 */
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Braradex.Core;
namespace Braradex.DataAccess.Hibernate
{
    [Obsolete("Tyr to use instead SQLQuery Extensions ScalarList<T> ")]
    public class AddScalarUtil<TDTO>
    {
        /// <summary>
        /// The caller's query object is changed in place: the transformer and the scalars are set
        /// on it directly.
        /// </summary>
        private ISQLQuery query;
        public AddScalarUtil(ISQLQuery query)
        {
            this.query = query;
             this.query.SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean(typeof(TDTO)));
        }


        /// <summary>
        /// Each property is checked against every listed type and gets at most one scalar, named
        /// after the property, so the query must return a column with that alias. Strings are read
        /// as AnsiString and chars as AnsiChar. Properties of other types, such as int? or bool?,
        /// get no scalar. For a DTO with string Name and int? Age, only Name is registered.
        /// </summary>
        public IList<TDTO> GetList()
        {
            PropertyInfo[] pi = typeof(TDTO).GetProperties();
            for (int i = 0; i < pi.Count(); i++)
            {


                if (pi[i].PropertyType == typeof(String))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.AnsiString);

                if (pi[i].PropertyType == typeof(Char))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.AnsiChar);

                if (pi[i].PropertyType == typeof(Boolean))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Boolean);

                if (pi[i].PropertyType == typeof(Byte))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Byte);

                if (pi[i].PropertyType == typeof(DateTime))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.DateTime);

                if (pi[i].PropertyType == typeof(Decimal))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Decimal);

                if (pi[i].PropertyType == typeof(Double))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Double);

                if (pi[i].PropertyType == typeof(Guid))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Guid);

                if (pi[i].PropertyType == typeof(Int16))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Int16);

                if (pi[i].PropertyType == typeof(Int32))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Int32);


                if (pi[i].PropertyType == typeof(Int64))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Int64);

                if (pi[i].PropertyType == typeof(Single))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Single);


                if(pi[i].PropertyType == typeof(TimeSpan))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.TimeSpan);

                if (pi[i].PropertyType == typeof(Nullable<DateTime>))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.DateTime);
                
                 if (pi[i].PropertyType == typeof(Nullable<Decimal>))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Decimal);


            }

            return query.List<TDTO>();
        }


        public static IList<TDTO> List(ISQLQuery query)
        {

            AddScalarUtil<TDTO> qry = new AddScalarUtil<TDTO>(query);
            return qry.GetList();

        }
    }

 
}
