/*
 * Four exception types for failed insert, update, save and delete, each fixing a message template
 * that the base class formats with the entity type. For example,
 * InsertDataException(typeof(Order), ex) reads "Could not insert data on " followed by the type's
 * full name, with ex as the inner exception.
 */
using System;

namespace Braradex.DataAccess.Hibernate.Exceptions
{
    public class InsertDataException:DetailsDBDataException
    {
        public InsertDataException(Type source, Exception innerException)
            : base(source,"Could not insert data on {0}",innerException)
        {
        }
    }

    public class UpdateDataException : DetailsDBDataException
    {
        public UpdateDataException(Type source, Exception innerException)
            : base(source, "Could not Save data on {0}", innerException)
        {
        }
    }

    public class SaveDataException : DetailsDBDataException
    {
        public SaveDataException(Type source, Exception innerException)
            : base(source, "Could not Save data on {0}", innerException)
        {
        }
    }

    public class DeleteDataException : DetailsDBDataException
    {
        public DeleteDataException(Type source, Exception innerException)
            : base(source, "Could not delete {0} data , there are other data that depends on this record. ", innerException)
        {
        }
    }
}
