/*
 * Builds the data sources for a person's personal file report. GetPersonalInfo reads PersonaId and
 * GestionId from the parameter dictionary and loads the person through BusinessFactory. It copies
 * the person into a DTOPersona, upper-casing most text fields, then adds specialties, rank,
 * branch, promotion data, the posting for that gestion, a QR image and the photo.
 * GetHistorialDestinos turns each of the person's assignments into a posting history row. Both
 * methods return lists, and the personal info list always holds exactly one element.
 */
using Braradex.Utils.CodeBars;
using DORRARIO.AccesoDatos.Entidades.Reportes;
using DORRARIO.Reportes.Negocios.Shared;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;

using Braradex.DUA.AccesoDatos.Entidades;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.Negocios.Servicios;

namespace DORRARIO.Reportes.Negocios
{
    public class FilePersonalNegocios
    {
        public List<DTOPersona> GetPersonalInfo(Dictionary<string, string> param)
        {
            // Both ids come straight from the dictionary indexer and Convert.ToInt32. A missing
            // key throws KeyNotFoundException, and non-numeric text throws FormatException.
            int personaId = Convert.ToInt32(param[ReportParameterNames.PersonaId]);
            int gestionId = Convert.ToInt32(param[ReportParameterNames.GestionId]);
            var persona = BusinessFactory.Current.GetPersonaNegocios().ObtenerPorId(personaId);

            // Each upper-cased text field turns null or empty into String.Empty, so those fields
            // are never null. Missing FechaEgreso and FechaNacimiento fall back to the current
            // time. EstadoCivil appends the raw, non-upper-cased spouse name in parentheses, so
            // "casado" with a spouse gives "CASADO (name)". NombreConyuge instead comes from the
            // linked PersonaConyuge record and is upper-cased.
            DTOPersona personal = new DTOPersona()
            {
                ApellidoMaterno = !String.IsNullOrEmpty(persona.ApellidoMaterno) ? persona.ApellidoMaterno.ToUpper() : String.Empty,
                ApellidoPaterno = !String.IsNullOrEmpty(persona.ApellidoPaterno) ? persona.ApellidoPaterno.ToUpper() : String.Empty,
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
                LugarNacimiento = !String.IsNullOrEmpty(persona.LugarNacimiento) ? persona.LugarNacimiento.ToUpper() : String.Empty,
                Nombre1 = !String.IsNullOrEmpty(persona.Nombre1) ? persona.Nombre1.ToUpper() : String.Empty,
                Nombre2 = !String.IsNullOrEmpty(persona.Nombre2) ? persona.Nombre2.ToUpper() : String.Empty,
                NumAntiguedadEgreso = persona.NumAntiguedadEgreso,
                Peso = persona.Peso,
                Raza = persona.Raza,
                TipoSangre = !String.IsNullOrEmpty(persona.TipoSangre) ? persona.TipoSangre.ToUpper() : String.Empty,
                Alergias = !String.IsNullOrEmpty(persona.Alergias) ? persona.Alergias.ToUpper() : String.Empty,
                TelefFijo = persona.TelefFijo,
                TelefMovil = persona.TelefMovil,
                TipoVivienda = !String.IsNullOrEmpty(persona.TipoVivienda) ? persona.TipoVivienda.ToUpper() : String.Empty,
                EstadoCivil = (!String.IsNullOrEmpty(persona.EstadoCivil) ? persona.EstadoCivil.ToUpper() : String.Empty) + (!String.IsNullOrEmpty(persona.NombreConyuge) ? " ("+persona.NombreConyuge+")" : String.Empty),
                ProblemasSalud = persona.ProblemasSalud,
                ProfesionLibre = persona.ProfesionLibre,
                NumAntiguedadEntre = persona.NumAntiguedadEntre,
                NombreConyuge = persona.PersonaConyuge != null ? persona.PersonaConyuge.NombreCompleto.ToUpper() : String.Empty
            };

            // The specialties are materialized once here so the join below runs over a fixed list.
            var especialidad = BusinessFactory.Current.GetEspecialidadNegocios().GetPorPersonaId(personaId).ToList();
            var grado = BusinessFactory.Current.GetGradoNegocios().GetPorPersonaId(personaId);
            var arma = BusinessFactory.Current.GetArmaNegocios().GetPorPersonaId(personaId);
            // Only the first promotion record returned is used. With none, NumeroAntiguedadAscenso
            // becomes 0 and FechaAscenso stays null.
            var ultimoAscenso = BusinessFactory.Current.GetHistorialAscensoNegocios().GetPorPersonaId(personaId).FirstOrDefault();
            personal.NumeroAntiguedadAscenso = ultimoAscenso != null ? ultimoAscenso.NumAntiguedad : 0;
            personal.FechaAscenso = ultimoAscenso != null ? ultimoAscenso.FechaAscenso : (DateTime?)null;
            // Specialty names are joined with a comma and space: "A" and "B" give "A, B", and no
            // specialties give an empty string.
            personal.Especialidad = String.Join(", ", especialidad.Select(pobj => pobj.Nombre).ToArray());
            // Grado and Arma become empty when the record is missing or its name is empty.
            personal.Grado = grado != null ? (!String.IsNullOrEmpty(grado.Nombre) ? grado.Nombre.ToUpper() : String.Empty) : String.Empty;
            personal.Arma = arma != null ? (!String.IsNullOrEmpty(arma.Nombre) ? arma.Nombre.ToUpper() : String.Empty) : String.Empty;
            // Fuerza is the name of the branch's force, and it is empty only when there is no arma
            // record.
            personal.Fuerza = arma != null? (!String.IsNullOrEmpty(arma.Fuerza.Nombre) ? arma.Fuerza.Nombre.ToUpper() : String.Empty) : String.Empty;

            // The current posting depends on the chosen gestion. Without one, or when it has no
            // requirement configuration (so no unit), DestinoActual and RegionDestinoActual are left unset.
            var destinoActual = BusinessFactory.Current.GetDestinoAsignadoNegocios().GetDestinoActual(gestionId, personaId);
            if (destinoActual != null && destinoActual.RequerimientoConfig != null)
            {
                // No space separates the unit from its region: unit "U" in region "R" gives
                // "U(R)".
                personal.DestinoActual = String.Format("{0}({1})", destinoActual.RequerimientoConfig.UnidadMilitar.Nombre, destinoActual.RequerimientoConfig.UnidadMilitar.Region.Nombre);
                personal.RegionDestinoActual = destinoActual.RequerimientoConfig.UnidadMilitar.Region.Nombre;
            }
            // The QR text is built after upper-casing, so it matches the printed names. CI "123"
            // gives "123-PATERNO MATERNO NOMBRE1".
            string qrText = personal.CI + "-" + personal.ApellidoPaterno + " " + personal.ApellidoMaterno + " " + personal.Nombre1;
            personal.CodigoQR = Braradex.Utils.CodeBars.Common.GenerateQRCode(qrText, ImageFormat.Png);

            // The photo is looked up by the person's Guid, and Fotografia is left unset when no
            // media exists.
            var media = BusinessFactory.Current.GetMediaNegocios().ObtenerPorGuid(persona.Guid);
            if (media != null)
                personal.Fotografia = media.Recurso;
            return new List<DTOPersona>() { personal };
        }

        /// <summary>
        /// Produces one history row per assignment, in the order GetPorPersonaId returns them, and
        /// an empty list when there are none. Assignments with a requirement configuration show the
        /// configured unit and post type. Those without one show their Observaciones text as the
        /// unit and the fixed post "Sin Cargo Registrado". NotaFojaConcepto is always 0.
        /// </summary>
        public List<DTODestino> GetHistorialDestinos(Dictionary<string, string> param)
        {
            int personaId = Convert.ToInt32(param[ReportParameterNames.PersonaId]);

            var asignacionesNegocios = BusinessFactory.Current.GetDestinoAsignadoNegocios();
            var asignaciones = asignacionesNegocios.GetPorPersonaId(personaId);
            List<DTODestino> historialDestinos = new List<DTODestino>();

            foreach (var destino in asignaciones)
            {
                if (destino.RequerimientoConfig != null)
                {
                    historialDestinos.Add(
                        new DTODestino()
                        {
                            Gestion = destino.Gestion.Codigo,
                            UnidadMilitar = destino.RequerimientoConfig.UnidadMilitar.Nombre,
                            PersonaGuid = destino.Persona.Guid,
                            NotaFojaConcepto = 0,
                            Cargo = destino.RequerimientoConfig.TipoCargoComando.Nombre
                        }
                    );	
                }
                else
                {
                    historialDestinos.Add(
                        new DTODestino()
                        {
                            Gestion = destino.Gestion.Codigo,
                            UnidadMilitar = destino.Observaciones,
                            PersonaGuid = destino.Persona.Guid,
                            NotaFojaConcepto = 0,
                            Cargo = "Sin Cargo Registrado"
                        }
                    );                
                }


            }

            return historialDestinos;
        }

    }
}
