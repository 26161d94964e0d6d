/*
 * Formats a date as Spanish text: month name, day, then "de" and the year.
 */
using System;

namespace DORRARIO.Negocios.Global
{
    public class Utils
    {
        /// <summary>
        /// Builds the text from the month name, the day without zero padding, and the year. For
        /// example, 5 March 2024 gives "Marzo 5 de 2024".
        /// </summary>
        public static string GetFechaLiteral(DateTime fecha)
        {
            string mesLiteral = string.Empty;
            // DateTime.Month is always 1 through 12, so one of the twelve cases always applies,
            // and the initial empty string never reaches the result.
            switch (fecha.Month)
            {
                case 1:
                    mesLiteral = "Enero";
                    break;
                case 2:
                    mesLiteral = "Febrero";
                    break;
                case 3:
                    mesLiteral = "Marzo";
                    break;
                case 4:
                    mesLiteral = "Abril";
                    break;
                case 5:
                    mesLiteral = "Mayo";
                    break;
                case 6:
                    mesLiteral = "Junio";
                    break;
                case 7:
                    mesLiteral = "Julio";
                    break;
                case 8:
                    mesLiteral = "Agosto";
                    break;
                case 9:
                    mesLiteral = "Septiembre";
                    break;
                case 10:
                    mesLiteral = "Octubre";
                    break;
                case 11:
                    mesLiteral = "Noviembre";
                    break;
                case 12:
                    mesLiteral = "Diciembre";
                    break;
            }
            return mesLiteral + " " + fecha.Day + " de " + fecha.Year;
        }
    }
}
