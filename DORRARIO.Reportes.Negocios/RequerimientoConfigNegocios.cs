/*
 * Reads a gestion id and a comma-separated list of unit ids, then delegates to the business
 * layer's GetConfigReporte for the configuration rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.AccesoDatos.Entidades.Reportes;
using DORRARIO.Negocios.Servicios;
using Braradex.Mvc.Security;
using DORRARIO.Reportes.Negocios.Shared;

namespace DORRARIO.Reportes.Negocios
{
    public class RequerimientoConfigNegocios
    {
        public List<DTORequerimientoConfig> GetConfig(Dictionary<string, string> param)
        {
            int gestionId = Convert.ToInt32(param[ReportParameterNames.GestionId]);
            string unidadIds = param[ReportParameterNames.UnidadIds];
            // The ids stay strings: "3,7" becomes ["3","7"], spaces are not trimmed, and an empty
            // value yields one empty element.
            List<string> unidades = unidadIds.Split(',').ToList();
            return BusinessFactory.Current.GetRequerimientoConfigNegocios().GetConfigReporte(gestionId, unidades);
        }
    }
}
