/*
 * Holds one evaluation of a posting, linked to its DestinoAsignado, with an optional score, text
 * and dates. Assigning a DestinoAsignado copies its Id into DestinoAsignadoId_FK once, and later
 * changes to that object's Id are not carried over.
 */
using System;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.EvaluacionDestino (see EvaluacionDestinoMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class EvaluacionDestino
    {
        #region Relaciones

        private DestinoAsignado DestinoAsignadoId_obj;

        public virtual int DestinoAsignadoId_FK { get; set; }

        public virtual DestinoAsignado DestinoAsignado
        {
            get
            {
                return DestinoAsignadoId_obj;
            }
            set
            {
                DestinoAsignadoId_obj = value;
                // Assigning null leaves DestinoAsignadoId_FK unchanged.
                if (DestinoAsignadoId_obj != null)
                    DestinoAsignadoId_FK = DestinoAsignadoId_obj.Id;
            }
        }

        #endregion

        #region Propiedades

        public virtual int Id { get; set; }

        public virtual string Guid { get; set; }

        public virtual string Descripcion { get; set; }

        /// <summary>
        /// This is a nullable decimal, so an evaluation can exist without a score, and the class
        /// sets no range on the value.
        /// </summary>
        public virtual decimal? NotaEvaluacion { get; set; }

        public virtual string Observaciones { get; set; }

        public virtual DateTime? FechaEvaluacion { get; set; }

        /// <summary>
        /// Kept apart from FechaEvaluacion, so the two dates can differ, and either may be null.
        /// </summary>
        public virtual DateTime? FechaRegistro { get; set; }

        #endregion
    }
}
