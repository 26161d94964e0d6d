/*
 * Builds result objects from query rows by position. Each comma-separated alias given to the
 * constructor is bound once to a setter on the result type. The row value at that same position is
 * then written through that setter.
 */
using Braradex.Core;
using NHibernate;
using NHibernate.Properties;
using NHibernate.Transform;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

namespace Braradex.DataAccess.Hibernate
{
    /// <summary> Resolves aliases to bean properties using property setter in the bean. </summary>
    [Serializable]
    public class AliasToBeanResultTransformer : IResultTransformer
    {
        private readonly System.Type resultClass;
        private readonly string[] aliases;
        /// <summary>
        /// Has the same length as the alias list. An empty entry leaves a null setter, and that
        /// column is skipped.
        /// </summary>
        private ISetter[] setters;
        private readonly IPropertyAccessor propertyAccessor;

        public AliasToBeanResultTransformer(System.Type resultClass, string commaSeparatedAliases)
        {


            const string separator = ",";
            if (resultClass == null)
            {
                throw new ArgumentNullException("resultClass");
            }
            this.resultClass = resultClass;
            if (commaSeparatedAliases == null)
            {
                throw new ArgumentNullException("commaSeparatedAliases");
            }
            aliases = commaSeparatedAliases.Split(separator.ToCharArray());
            // Each alias is resolved through the field accessor first, then through the default
            // accessor.
            propertyAccessor = new ChainedPropertyAccessor(new IPropertyAccessor[] { PropertyAccessorFactory.GetPropertyAccessor("field"), PropertyAccessorFactory.GetPropertyAccessor(null) });
            AssignSetters();
        }


        private void AssignSetters()
        {
            setters = new ISetter[aliases.Length];
            for (int i = 0; i < aliases.Length; i++)
            {
                string alias = aliases[i];
                if (!string.IsNullOrEmpty(alias))
                {
                    setters[i] = propertyAccessor.GetSetter(resultClass, alias.Trim());
                }

            }
        }

        /// <summary>
        /// Rows come back as they were built, and the list itself is not changed.
        /// </summary>
        public IList TransformList(IList collection)
        {
            return collection;
        }

        /// <summary>
        /// Ignores the aliases NHibernate passes and uses the constructor's order instead. With
        /// aliases "Id, Name" and tuple [5, "x"], Id gets 5 and Name gets "x". Values beyond the
        /// last setter are dropped. A tuple that lacks a position holding a setter raises
        /// IndexOutOfRangeException, which is turned into a HibernateException.
        /// </summary>
        public object TransformTuple(object[] tuple, string[] aliases)
        {
            object result = Reflection.InstanciateObjectFromAssembly(resultClass.FullName, resultClass.Assembly.GetName().ToString());
            try
            {
                for (int i = 0; i < setters.Length; i++)
                {
                    if (setters[i] != null)
                    {
                        setters[i].Set(result, tuple[i]);
                    }
                }
            }
            catch (IndexOutOfRangeException)
            {
                throw new HibernateException("Tuple have less scalars then trasformer class: " + resultClass.FullName);
            }
            return result;
        }
    }
}
