/*
 * Holds one record pairing a code with a display name for each of six categories (grade,
 * specialty, branch, unit type, UM, post), plus two counts and a promotion date range. It has no
 * behavior, and every property is public and carries a required DataMember marking.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace DORRARIO.AccesoDatos.Entidades.Reportes
{
    public class DTORequerimientoConfig
    {
        [DataMember(IsRequired = true)]
        public string GradoCodigo { get; set; }
        [DataMember(IsRequired = true)]
        public string GradoNombre { get; set; }

        [DataMember(IsRequired = true)]
        public string EspecialidadCodigo { get; set; }
        [DataMember(IsRequired = true)]
        public string EspecialidadNombre { get; set; }

        [DataMember(IsRequired = true)]
        public string ArmaCodigo { get; set; }
        [DataMember(IsRequired = true)]
        public string ArmaNombre { get; set; }

        [DataMember(IsRequired = true)]
        public string TipoUnidadCodigo { get; set; }
        [DataMember(IsRequired = true)]
        public string TipoUnidadNombre { get; set; }

        [DataMember(IsRequired = true)]
        public string UMCodigo { get; set; }
        [DataMember(IsRequired = true)]
        public string UMNombre { get; set; }

        [DataMember(IsRequired = true)]
        public string CargoCodigo { get; set; }
        [DataMember(IsRequired = true)]
        public string CargoNombre { get; set; }

        /// <summary>
        /// Both counts are plain ints with no checks, so negative values or one exceeding the other
        /// are accepted as given.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int NumProgramadas { get; set; }
        [DataMember(IsRequired = true)]
        public int NumDestinadas { get; set; }

        /// <summary>
        /// The start and end dates are not checked for order, and either one is DateTime.MinValue
        /// if never set.
        /// </summary>
        [DataMember(IsRequired = true)]
        public DateTime PromocionDesde { get; set; }
        [DataMember(IsRequired = true)]
        public DateTime PromocionHasta { get; set; }
    }
}
