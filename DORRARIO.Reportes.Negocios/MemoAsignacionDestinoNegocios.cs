/*
 * Builds the one-row data source for an assignment memo, found by the GuidAsignacion parameter.
 * The person is taken from the loaded assignment, and the fields are copied without upper-casing.
 * It then adds the same specialty, rank, branch and promotion lookups as the personal file report.
 * The current posting is set to fixed text and the next posting comes from the assignment's unit.
 * The QR code is generated last because its text includes Grado, Arma, Especialidad and
 * DestinoProximo, which are only filled in by then.
 */
using Braradex.Utils.CodeBars;
using DORRARIO.AccesoDatos.Entidades.Reportes;
using DORRARIO.Negocios.Servicios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Imaging;
using Braradex.DUA.AccesoDatos.Entidades;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.Reportes.Negocios.Shared;

namespace DORRARIO.Reportes.Negocios
{
    public class MemoAsignacionDestinoNegocios
    {
        public List<DTOPersona> GetMemoPersonalInfo(Dictionary<string, string> param)
        {
            string guidAsignacion = param[ReportParameterNames.GuidAsignacion];
            var asignacion = BusinessFactory.Current.GetDestinoAsignadoNegocios().ObtenerPorGuid(guidAsignacion);
            var persona = asignacion.Persona;
            int personaId = persona.Id;
            // CargoActual and CargoProximo both take the assignment's configured post type. This
            // means the assignment must have a RequerimientoConfig.
            DTOPersona personal = new DTOPersona()
            {
                ApellidoMaterno = persona.ApellidoMaterno,
                ApellidoPaterno = persona.ApellidoPaterno,
                CI = persona.CI,
                CIMilitar = persona.CIMilitar,
                Codigo = persona.Codigo,
                Email = persona.Email,
                EsPersonaCivil = persona.EsPersonaCivil,
                Estatura = persona.Estatura,
                Etnia = persona.Etnia,
                FechaEgreso = persona.FechaEgreso ?? DateTime.Now,
                FechaNacimiento = persona.FechaNacimiento ?? DateTime.Now,
                Genero = persona.Genero,
                LugarNacimiento = persona.LugarNacimiento,
                Nombre1 = persona.Nombre1,
                Nombre2 = persona.Nombre2,
                NumAntiguedadEgreso = persona.NumAntiguedadEgreso,
                Peso = persona.Peso,
                Raza = persona.Raza,
                CargoActual = asignacion.RequerimientoConfig.TipoCargoComando.Nombre,
                CargoProximo = asignacion.RequerimientoConfig.TipoCargoComando.Nombre
            };

            var especialidad = BusinessFactory.Current.GetEspecialidadNegocios().GetPorPersonaId(personaId).ToList();
            var grado = BusinessFactory.Current.GetGradoNegocios().GetPorPersonaId(personaId);
            var arma = BusinessFactory.Current.GetArmaNegocios().GetPorPersonaId(personaId);
            var ultimoAscenso = BusinessFactory.Current.GetHistorialAscensoNegocios().GetPorPersonaId(personaId).FirstOrDefault();
            personal.NumeroAntiguedadAscenso = ultimoAscenso != null ? ultimoAscenso.NumAntiguedad : 0;
            personal.FechaAscenso = ultimoAscenso != null ? ultimoAscenso.FechaAscenso : (DateTime?)null;
            personal.Especialidad = String.Join(", ", especialidad.Select(pobj => pobj.Nombre).ToArray());
            // Grado, Arma and Fuerza are read directly, so this path needs rank and branch records
            // to exist for the person.
            personal.Grado = grado.Nombre;
            personal.Arma = arma.Nombre;
            personal.Fuerza = arma.Fuerza.Nombre;

            #region asignacion actual y proxima
            if (asignacion != null)
            {
                // The current posting and its region are fixed text, whatever the assignment
                // holds.
                personal.DestinoActual = "VELRONIX";
                personal.RegionDestinoActual = "La Paz";

                // TrimEnd(' ') removes trailing spaces, so "UNIT   " becomes "UNIT" before it
                // reaches the memo and the QR text.
                personal.DestinoProximo = asignacion.RequerimientoConfig.UnidadMilitar.Nombre.TrimEnd(' ');
                personal.RegionDestinoProximo = asignacion.RequerimientoConfig.UnidadMilitar.Region.Nombre.TrimEnd(' ');
            }
            #endregion asignacion actual y proxima


            var media = BusinessFactory.Current.GetMediaNegocios().ObtenerPorGuid(persona.Guid);
            if (media != null)
                personal.Fotografia = media.Recurso;

            // Example: CI "123", Grado "G", Arma "A", specialties "E1, E2" and next posting "UNIT"
            // give "123-G-A-E1, E2 PATERNO MATERNO NOMBRE1-UNIT".
            string qrText = personal.CI + "-" + personal.Grado + "-" + personal.Arma + "-" + personal.Especialidad +  " " + personal.ApellidoPaterno + " " + personal.ApellidoMaterno + " " + personal.Nombre1 + "-" + personal.DestinoProximo;
            personal.CodigoQR = Braradex.Utils.CodeBars.Common.GenerateQRCode(qrText, ImageFormat.Png);

            return new List<DTOPersona>() { personal };
        }
    }
}
