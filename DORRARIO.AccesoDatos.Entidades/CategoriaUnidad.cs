/*
 * Holds one unit-category row and the region it belongs to. The RegionUnidad object and the
 * RegionUnidadId_FK number describe the same link, and they are kept in step only when a non-null
 * region is assigned through the property.
 */
using System;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.CategoriaUnidad (see CategoriaUnidadMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class CategoriaUnidad
    {
        #region Relaciones

        private RegionUnidad RegionUnidadId_obj;

        public virtual int RegionUnidadId_FK { get; set; }

        public virtual RegionUnidad RegionUnidad
        {
            get
            {
                return RegionUnidadId_obj;
            }
            set
            {
                // The Id is copied only once, when the region is assigned, so if the region's Id
                // changes afterwards, RegionUnidadId_FK keeps the old value.
                RegionUnidadId_obj = value;
                // Assigning null leaves RegionUnidadId_FK unchanged.
                if (RegionUnidadId_obj != null)
                    RegionUnidadId_FK = RegionUnidadId_obj.Id;
            }
        }

        #endregion

        #region Propiedades

        public virtual int Id { get; set; }

        public virtual string Guid { get; set; }

        public virtual string Codigo { get; set; }

        public virtual string Nombre { get; set; }

        public virtual string Descripcion { get; set; }

        public virtual string Categoria { get; set; }

        #endregion
    }
}
