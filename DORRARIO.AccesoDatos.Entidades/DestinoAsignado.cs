/*
 * Holds one posting row: a person, the period it falls in and the requirement configuration it
 * fills, with registration and assignment dates and notes. The link setters copy the assigned
 * object's Id into the matching _FK int. Code that builds a row by assigning objects gets the keys
 * filled, while code that only sets the keys leaves the object properties null.
 */
using System;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.DestinoAsignado (see DestinoAsignadoMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class DestinoAsignado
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
                // Persona takes its Id from the DUA_Persona base class, and a null assignment
                // keeps the old PersonaId_FK.
                if (PersonaId_obj != null)
                    PersonaId_FK = PersonaId_obj.Id;
            }
        }

        /// <summary>
        /// RequerimientoConfig carries a Gestion link of its own, and this class does not check
        /// that it names the same period as GestionId_FK here.
        /// </summary>
        private RequerimientoConfig RequerimientoConfigId_obj;

        public virtual int RequerimientoConfigId_FK { get; set; }

        public virtual RequerimientoConfig RequerimientoConfig
        {
            get
            {
                return RequerimientoConfigId_obj;
            }
            set
            {
                RequerimientoConfigId_obj = value;
                // Assigning null leaves RequerimientoConfigId_FK unchanged.
                if (RequerimientoConfigId_obj != null)
                    RequerimientoConfigId_FK = RequerimientoConfigId_obj.Id;
            }
        }

        #endregion

        #region Propiedades

        public virtual int Id { get; set; }

        public virtual string Guid { get; set; }

        public virtual DateTime? FechaRegistro { get; set; }

        public virtual DateTime? FechaAsignacion { get; set; }

        public virtual string RegistradoPor { get; set; }

        public virtual string Observaciones { get; set; }

        #endregion
    }
}
