/*
 * Builds the report viewer URL by serializing the parameter dictionary with DicParams and
 * URL-encoding the result. The encoded text goes after the DeploymentURL app setting and the
 * VerReporte.aspx path.
 */
using Braradex.Mvc.Security;
using System.Collections.Generic;
using System.Web.Configuration;
using System.Web;
using DORRARIO.Negocios.Servicios;


namespace DORRARIO.Reportes.Negocios.Shared
{
    public class ReportBuilder
    {
        public static string GetDeploymentURL()
        {
            return WebConfigurationManager.AppSettings["DeploymentURL"];
        }

        public static string BuildURL(Dictionary<string, string> dictionary)
        {
            string param = DicParams.BuildParam(dictionary);
            string encodedParam = HttpUtility.UrlEncode(param);
            // The parts are joined without a separator, so DeploymentURL must end with "/" to give
            // ".../Reportes/VerReporte.aspx?param=...".
            return GetDeploymentURL() + "Reportes/VerReporte.aspx?param=" + encodedParam;
        }
    }
}
