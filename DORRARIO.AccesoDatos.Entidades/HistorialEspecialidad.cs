/*
 * Holds one period in which a person held an entry from the Especialidad catalogue, bounded by
 * FechaDesde and FechaHasta. The Especialidad and Persona setters fill the matching _FK ints from
 * the object's Id.
 */
using System;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.HistorialEspecialidad (see HistorialEspecialidadMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class HistorialEspecialidad
    {
        #region Relaciones

        private Especialidad EspecialidadId_obj;

        public virtual int EspecialidadId_FK { get; set; }

        public virtual Especialidad Especialidad
        {
            get
            {
                return EspecialidadId_obj;
            }
            set
            {
                EspecialidadId_obj = value;
                // Assigning null leaves EspecialidadId_FK unchanged.
                if (EspecialidadId_obj != null)
                    EspecialidadId_FK = EspecialidadId_obj.Id;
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
                // Persona's Id is declared on DUA_Persona, and assigning null keeps the old key.
                if (PersonaId_obj != null)
                    PersonaId_FK = PersonaId_obj.Id;
            }
        }

        #endregion

        #region Propiedades

        public virtual int Id { get; set; }

        public virtual string Guid { get; set; }

        /// <summary>
        /// Both bounds are nullable and the class does not compare them. A period may therefore be
        /// open at either end, or have FechaHasta before FechaDesde, unless callers prevent it.
        /// </summary>
        public virtual DateTime? FechaDesde { get; set; }

        public virtual DateTime? FechaHasta { get; set; }

        public virtual DateTime? FechaRegistro { get; set; }

        public virtual string RegistradoPor { get; set; }

        public virtual string Descripcion { get; set; }

        #endregion
    }
}
