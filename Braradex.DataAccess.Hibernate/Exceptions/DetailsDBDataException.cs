/*
 * Base for data-access exceptions whose message template takes the entity type as {0}; a null
 * template stays null.
 */
using System;

namespace Braradex.DataAccess.Hibernate.Exceptions
{
    public abstract class DetailsDBDataException:Exception
    {

        public DetailsDBDataException(Type source, String message, Exception exception):base (message == null ? null : String.Format(message, source), exception)
        {
            
        }
    }
}
