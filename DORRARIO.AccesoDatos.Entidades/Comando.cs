/*
 * Holds one row that ties a person to a unit, a period and a kind of post, along with dates and
 * the names of who registered and issued it. Each of the four links is kept twice, as an object
 * field and as an int key. The property setters copy the object's Id into the key, but writing a
 * key directly leaves the object field as it was.
 */
using System;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.Comando (see ComandoMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class Comando
    {
        #region Relaciones

        private Gestion GestionId_obj;

        public virtual int GestionId_FK { get; set; }

        public virtual Gestion Gestion
        {
            get
            {
                return GestionId_obj;
            }
            set
            {
                GestionId_obj = value;
                // Assigning null leaves GestionId_FK unchanged.
                if (GestionId_obj != null)
                    GestionId_FK = GestionId_obj.Id;
            }
        }

        private Persona PersonaId_obj;

        /// <summary>
        /// The key is a plain int and cannot hold null, so a new Comando holds 0 here until a
        /// Persona is assigned or the key is set.
        /// </summary>
        public virtual int PersonaId_FK { get; set; }

        public virtual Persona Persona
        {
            get
            {
                return PersonaId_obj;
            }
            set
            {
                PersonaId_obj = value;
                // Persona declares no Id of its own and inherits it from DUA_Persona. As with the
                // other links, a null assignment leaves PersonaId_FK unchanged.
                if (PersonaId_obj != null)
                    PersonaId_FK = PersonaId_obj.Id;
            }
        }

        private TipoCargoComando TipoCargoComandoId_obj;

        public virtual int TipoCargoComandoId_FK { get; set; }

        public virtual TipoCargoComando TipoCargoComando
        {
            get
            {
                return TipoCargoComandoId_obj;
            }
            set
            {
                TipoCargoComandoId_obj = value;
                // Assigning null leaves TipoCargoComandoId_FK unchanged.
                if (TipoCargoComandoId_obj != null)
                    TipoCargoComandoId_FK = TipoCargoComandoId_obj.Id;
            }
        }

        private UnidadMilitar UnidadMilitarId_obj;

        public virtual int UnidadMilitarId_FK { get; set; }

        public virtual UnidadMilitar UnidadMilitar
        {
            get
            {
                return UnidadMilitarId_obj;
            }
            set
            {
                UnidadMilitarId_obj = value;
                // Assigning null leaves UnidadMilitarId_FK unchanged.
                if (UnidadMilitarId_obj != null)
                    UnidadMilitarId_FK = UnidadMilitarId_obj.Id;
            }
        }

        #endregion

        #region Propiedades

        public virtual int Id { get; set; }

        public virtual string Guid { get; set; }

        /// <summary>
        /// Both dates are nullable and independent, and nothing here orders the registration date
        /// against the assignment date.
        /// </summary>
        public virtual DateTime? FechaRegistro { get; set; }

        public virtual DateTime? FechaAsignacion { get; set; }

        public virtual string RegistradoPor { get; set; }

        public virtual string OrdenEmitidaPor { get; set; }

        /// <summary>
        /// This is a plain bool, false unless set, and the class does not relate it to other
        /// Comando rows.
        /// </summary>
        public virtual bool EsPredeterminado { get; set; }

        #endregion
    }
}
