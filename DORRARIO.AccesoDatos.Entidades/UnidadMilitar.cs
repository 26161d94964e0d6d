/*
 * Holds one military unit row: its plain columns and five relations, each kept twice, as a related
 * object and as an integer key. Assigning a relation object copies that object's Id into the
 * matching _FK property at that moment. Code can therefore link a row either by assigning the
 * object or by writing the key alone. Writing the key does not load or change the object, so the
 * two can disagree until the object is assigned again. UnidadPadre points to another
 * UnidadMilitar, which lets units nest under one another.
 */
using System;
using Braradex.DUA.AccesoDatos.Entidades;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.UnidadMilitar (see UnidadMilitarMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class UnidadMilitar
    {
        #region Relaciones

        /// <summary>
        /// Backing field for CategoriaUnidad; only that property's setter writes it, and only
        /// through that setter does the key below follow it.
        /// </summary>
        private CategoriaUnidad CategoriaUnidadId_obj;

        /// <summary>
        /// Can be set on its own to link a category by Id without loading it; CategoriaUnidad then
        /// stays as it was.
        /// </summary>
        public virtual int CategoriaUnidadId_FK { get; set; }

        public virtual CategoriaUnidad CategoriaUnidad
        {
            get
            {
                return CategoriaUnidadId_obj;
            }
            set
            {
                // The Id is copied at assignment: a category whose Id is still 0 sets the key to
                // 0, and saving that category later does not update this key.
                CategoriaUnidadId_obj = value;
                // Assigning null leaves CategoriaUnidadId_FK unchanged.
                if (CategoriaUnidadId_obj != null)
                    CategoriaUnidadId_FK = CategoriaUnidadId_obj.Id;
            }
        }

        private DUA_Region RegionId_obj;

        public virtual int RegionId_FK { get; set; }

        public virtual DUA_Region Region
        {
            get
            {
                return RegionId_obj;
            }
            set
            {
                RegionId_obj = value;
                // Assigning null leaves RegionId_FK unchanged.
                if (RegionId_obj != null)
                    RegionId_FK = RegionId_obj.Id;
            }
        }

        private Fuerza FuerzaId_obj;

        public virtual int FuerzaId_FK { get; set; }

        public virtual Fuerza Fuerza
        {
            get
            {
                return FuerzaId_obj;
            }
            set
            {
                FuerzaId_obj = value;
                // Assigning null leaves FuerzaId_FK unchanged.
                if (FuerzaId_obj != null)
                    FuerzaId_FK = FuerzaId_obj.Id;
            }
        }

        private TipoUnidad TipoUnidadId_obj;

        public virtual int TipoUnidadId_FK { get; set; }

        public virtual TipoUnidad TipoUnidad
        {
            get
            {
                return TipoUnidadId_obj;
            }
            set
            {
                TipoUnidadId_obj = value;
                // Assigning null leaves TipoUnidadId_FK unchanged.
                if (TipoUnidadId_obj != null)
                    TipoUnidadId_FK = TipoUnidadId_obj.Id;
            }
        }

        /// <summary>
        /// Parent unit, of this same type; together with UnidadPadreId_FK it places the unit in a
        /// tree of units.
        /// </summary>
        private UnidadMilitar UnidadPadreId_obj;

        public virtual int UnidadPadreId_FK { get; set; }

        public virtual UnidadMilitar UnidadPadre
        {
            get
            {
                return UnidadPadreId_obj;
            }
            set
            {
                UnidadPadreId_obj = value;
                // Assigning null leaves UnidadPadreId_FK unchanged.
                if (UnidadPadreId_obj != null)
                    UnidadPadreId_FK = UnidadPadreId_obj.Id;
            }
        }

        #endregion

        #region Propiedades

        public virtual int Id { get; set; }

        public virtual string Guid { get; set; }

        public virtual string Codigo { get; set; }

        public virtual string Nombre { get; set; }

        public virtual string NombreLegal { get; set; }

        public virtual string Direccion { get; set; }

        public virtual string Telefonos { get; set; }

        public virtual string Email { get; set; }

        public virtual string Descripcion { get; set; }

        /// <summary>
        /// Nullable, so a unit may have no coordinates, and null stays distinct from 0, which is a
        /// real position.
        /// </summary>
        public virtual float? Latitud { get; set; }

        public virtual float? Longitud { get; set; }

        public virtual bool AceptaEntradas { get; set; }

        #endregion
    }
}
