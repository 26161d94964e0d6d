/*
 * Holds one row of a speciality catalogue with no links to other entities. The five bool flags are
 * independent members, so nothing in the class stops a row from being marked, for example, both
 * EsCurso and EsProfesionCivil.
 */
using System;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.Especialidad (see EspecialidadMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class Especialidad
    {
        #region Propiedades

        public virtual int Id { get; set; }

        public virtual string Guid { get; set; }

        public virtual string Codigo { get; set; }

        public virtual string Nombre { get; set; }

        public virtual string Descripcion { get; set; }

        /// <summary>
        /// This is a non-nullable int, so a new instance holds 0 until it is set.
        /// </summary>
        public virtual int NumJerarquia { get; set; }

        public virtual bool EsEspecialidadMilitar { get; set; }

        public virtual bool EsEspecialidad { get; set; }

        public virtual bool EsCurso { get; set; }

        public virtual bool EsCursoMilitar { get; set; }

        public virtual bool EsProfesionCivil { get; set; }

        #endregion
    }
}
