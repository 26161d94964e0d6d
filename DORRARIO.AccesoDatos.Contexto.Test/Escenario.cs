/*
 * Each entity is inserted through its own data access class, and every row exists before the rows
 * that refer to it. The order is force, branch, grade, period, unit type, units and requirements,
 * then the persons with their branch and promotion, and last the postings. Tag goes into names,
 * Guids and CIs, so every run writes distinct rows that tests can filter on. The session is closed
 * at the end, so the tests start on a new one.
 */
using System;
using Braradex.DataAccess.Hibernate.SessionManagement;
using DORRARIO.AccesoDatos.Entidades;

namespace DORRARIO.AccesoDatos.Contexto.Test
{
    /// <summary>
    /// One promotion of a branch in a period of its own: four people who graduated on the same day
    /// (seniority 1 to 4) with the same grade; a unit asking for two of them (one place taken by the
    /// third) and a unit asking for one (taken by the fourth).
    /// </summary>
    public class Escenario
    {
        /// <summary>
        /// It is static so tests can compare with it. It is each person's graduation and promotion
        /// day, and the centre of the requirements' promotion range.
        /// </summary>
        public static readonly DateTime Egreso = new DateTime(2019, 12, 14);

        /// <summary>
        /// The "N" format gives 32 hex digits, and the first 8 are kept.
        /// </summary>
        public string Tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        public Arma Arma;
        public Grado Grado;
        public Gestion Gestion;
        public UnidadMilitar Unidad, UnidadLlena;
        public RequerimientoConfig Requerimiento, RequerimientoLleno;
        /// <summary>
        /// Personas[i] has seniority i + 1.
        /// </summary>
        public Persona[] Personas = new Persona[4];
        public DestinoAsignado Destino;

        public Escenario()
        {
            var fuerza = new FuerzaAccesoDatos().Insert(new Fuerza { Nombre = "Ejercito " + Tag, Guid = Tag });
            Arma = new ArmaAccesoDatos().Insert(new Arma { Nombre = "Infanteria " + Tag, Codigo = "INF", Fuerza = fuerza });
            Grado = new GradoAccesoDatos().Insert(new Grado { Nombre = "Subteniente " + Tag, Codigo = "SBTTE", NivelJerarquico = 1, Fuerza = fuerza });
            Gestion = new GestionAccesoDatos().Insert(new Gestion { Nombre = "Gestion " + Tag, Codigo = "G-" + Tag });
            var tipo = new TipoUnidadAccesoDatos().Insert(new TipoUnidad { Nombre = "Regimiento", Codigo = "RI" });
            // Only Unidad gets coordinates, which the suggestions test reads back.
            Unidad = new UnidadMilitarAccesoDatos().Insert(new UnidadMilitar { Nombre = "Regimiento A " + Tag, Codigo = "RA", Guid = "ua" + Tag, Latitud = -16.5f, Longitud = -68.15f, TipoUnidad = tipo, Fuerza = fuerza });
            UnidadLlena = new UnidadMilitarAccesoDatos().Insert(new UnidadMilitar { Nombre = "Regimiento B " + Tag, Codigo = "RB", Guid = "ub" + Tag, TipoUnidad = tipo, Fuerza = fuerza });
            // Unidad has two places and UnidadLlena has one.
            Requerimiento = NuevoRequerimiento(Unidad, 2);
            RequerimientoLleno = NuevoRequerimiento(UnidadLlena, 1);

            for (int i = 0; i < 4; i++)
            {
                // ApellidoPaterno ends in A to D, so each person's surnames differ, and CI is Tag
                // followed by the index.
                Personas[i] = new PersonaAccesoDatos().Insert(new Persona
                {
                    Nombre1 = "Nombre" + i,
                    ApellidoPaterno = Tag + "Paterno" + (char)('A' + i),
                    ApellidoMaterno = "Materno" + i,
                    CI = Tag + i,
                    FechaEgreso = Egreso,
                    NumAntiguedadEgreso = i + 1
                });
                new PersonaArmaAccesoDatos().Insert(new PersonaArma { Persona = Personas[i], Arma = Arma, EsActual = true, FechaCreacion = DateTime.Now });
                // Each person is placed in Arma as their current branch and promoted to Grado on
                // Egreso, which are what the tests' branch and grade lookups match on.
                new HistorialAscensoAccesoDatos().Insert(new HistorialAscenso { Persona = Personas[i], Grado = Grado, FechaAscenso = Egreso, Guid = Tag + "a" + i });
            }
            // Personas[2] takes one of Unidad's two places and Personas[3] fills UnidadLlena, so
            // Personas[0] and [1] stay unposted.
            Destino = Asignar(Personas[2], Requerimiento);
            Asignar(Personas[3], RequerimientoLleno);
            DefaultNHSessionManager.Instance.CloseSession();
        }

        private RequerimientoConfig NuevoRequerimiento(UnidadMilitar unidad, int personas)
        {
            // The Guid is "rc" plus the unit's Guid, which contains Tag. The promotion range runs
            // from a year before Egreso to a year after.
            return new RequerimientoConfigAccesoDatos().Insert(new RequerimientoConfig
            {
                UnidadMilitar = unidad, Arma = Arma, Grado = Grado, Gestion = Gestion, NumPersonas = personas,
                Guid = "rc" + unidad.Guid, PromocionDesde = Egreso.AddYears(-1), PromocionHasta = Egreso.AddYears(1)
            });
        }

        private DestinoAsignado Asignar(Persona persona, RequerimientoConfig requerimiento)
        {
            // The Guid is "da" plus the person's CI, so it is unique for each person and each run.
            return new DestinoAsignadoAccesoDatos().Insert(new DestinoAsignado
            {
                Persona = persona, Gestion = Gestion, RequerimientoConfig = requerimiento,
                Guid = "da" + persona.CI, FechaAsignacion = DateTime.Now, Observaciones = "Asignado"
            });
        }
    }
}
