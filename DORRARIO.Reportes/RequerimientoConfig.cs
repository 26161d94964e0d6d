/*
 * Builds a requirement configuration report. The constructor points the local report at the
 * embedded RequerimientoConfig layout. PrepareReport sets the session user's name as the Usuario
 * parameter, then fetches configuration rows through a business class and binds them as a data
 * source.
 */
using Braradex.Reporting.Utils;
using System.Web.UI.WebControls;
using Braradex.Reporting.Builders.Microsoft;
using DORRARIO.Negocios.Servicios;
using System.Web.UI;
using System.Collections.Generic;
using DORRARIO.Reportes.Core;
using Microsoft.Reporting.WebForms;
using DORRARIO.Reportes.Negocios;
using DORRARIO.AccesoDatos.Entidades.Reportes;
using DORRARIO.Negocios.Global;

namespace DORRARIO.Reportes
{
    [LayoutReport("DORRARIO.Reportes.Layout.RequerimientoConfig.rdlc")]
    public class RequerimientoConfig : ReportRenderator
    {

        #region Constructores
        public RequerimientoConfig()
            : base()
        {
            // The resource name is the same string given in the LayoutReport attribute above.
            this.LocalReport.ReportEmbeddedResource = "DORRARIO.Reportes.Layout.RequerimientoConfig.rdlc";
        }
        #endregion

        #region Implementación método abstracto PrepareReport

        public override void PrepareReport()
        {
            ReportParameter rp = new ReportParameter("Usuario", Session.UserInfo.Nombre);
            LocalReport.SetParameters(rp);
            RequerimientoConfigNegocios reporte = new RequerimientoConfigNegocios();
            // The inherited Parameters dictionary is handed to the business class, which uses it
            // to choose which configuration rows to return.
            List<DTORequerimientoConfig> DSRequerimientoConfig = reporte.GetConfig(Parameters);
            // The name DSRequerimientoConfig must match the dataset name defined in the rdlc
            // layout for the rows to bind.
            LocalReport.DataSources.Add(new ReportDataSource("DSRequerimientoConfig", DSRequerimientoConfig));
        }
        

        #endregion
    }
}
