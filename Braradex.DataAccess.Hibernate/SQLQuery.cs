/*
 * Extension methods over NHibernate queries. One fills a list of T from a native SQL query by
 * property name. The other splits a two-query multi-query into a page of items and a total count.
 */
using NHibernate;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Braradex.DataAccess.Hibernate
{
    public static class SQLQuery
    {
        /// <summary>
        /// Sets the alias-to-bean transformer, then registers one scalar for each writable public
        /// property of a recognised type, named after the property, so the SQL must alias its
        /// columns to match. Strings are read as AnsiString. Int16, Int32 and Int64 also match
        /// their nullable forms, and so do DateTime and decimal. Other nullable types, such as
        /// bool?, get no scalar.
        /// </summary>
        public static IList<T> ListBeanTransformer<T>(this ISQLQuery query)
        {
            query.SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean(typeof(T)));
            PropertyInfo[] pi = typeof(T).GetProperties();
            for (int i = 0; i < pi.Count() ; i++)
            {

                // Read-only properties are skipped because the transformer could not set them.
                if (!pi[i].CanWrite)
                    continue;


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

                if (pi[i].PropertyType == typeof(Single))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Single);

                if (pi[i].PropertyType == typeof(Guid))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Guid);

                if (pi[i].PropertyType == typeof(Int16)  || (pi[i].PropertyType == typeof(Nullable<Int16>)))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Int16);

                if (pi[i].PropertyType == typeof(Int32) || (pi[i].PropertyType == typeof(Nullable<Int32>)) || (pi[i].PropertyType == typeof(Nullable<int>)))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Int32);


                if (pi[i].PropertyType == typeof(Int64) || (pi[i].PropertyType == typeof(Nullable<Int64>)))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Int64);

                if (pi[i].PropertyType == typeof(Single))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Single);


                if (pi[i].PropertyType == typeof(TimeSpan))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.TimeSpan);

                if (pi[i].PropertyType == typeof(Nullable<DateTime>))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.DateTime);

                if (pi[i].PropertyType == typeof(Nullable<Decimal>))
                    query.AddScalar(pi[i].Name, NHibernate.NHibernateUtil.Decimal);



            }
                       

            return query.List<T>();
        }


        /// <summary>
        /// Expects the first query to return the page rows and the second a single count value. For
        /// example, with a page of 10 rows and a count query returning 42, Items holds those 10
        /// rows cast to T and Count is 42.
        /// </summary>
        public static Braradex.Core.Data.DataPager<T> DoDataPager<T>(this IMultiQuery multiquery)
        {
            IList result = multiquery.List();
            List<T> items = ((IList)result[0]).Cast<T>().ToList();
            // Convert.ToInt32 accepts the count whatever numeric type the driver returns, and
            // throws OverflowException above Int32.MaxValue.
            int count = Convert.ToInt32(((IList)result[1])[0]);
            Braradex.Core.Data.DataPager<T> p = new Braradex.Core.Data.DataPager<T>();

            p.Count = count;
            p.Items = items;
                        
            return p;

            
        }
    }
}
