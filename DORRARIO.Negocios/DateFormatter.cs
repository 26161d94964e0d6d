/*
 * Parses date strings with DateTime.TryParse under the current culture; CastToDate falls back to
 * the current local time on failure, while CastToDateNullable returns null instead.
 */
using System;

namespace DORRARIO.Negocios
{
    public class DateFormatter
    {
        public static DateTime CastToDate(string stringDate)
        {
            DateTime dtm;
            if (DateTime.TryParse(stringDate, out dtm))            
                return dtm;
            else return DateTime.Now;
        }

        public static DateTime? CastToDateNullable(string stringDate)
        {
            DateTime dtm;
            if (DateTime.TryParse(stringDate, out dtm))
                return dtm;
            else return null;
        }
    }    
}
