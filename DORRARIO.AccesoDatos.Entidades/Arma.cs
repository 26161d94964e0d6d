using System;

namespace DORRARIO.AccesoDatos.Entidades
{
    /// <summary>
    /// Entity of table dbo.Arma (see ArmaMap); members are virtual for NHibernate's lazy proxies.
    /// </summary>
    public class Arma
    {
        #region Relaciones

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

        #endregion

        #region Propiedades

        public virtual int Id { get; set; }

        public virtual string Guid { get; set; }

        public virtual string Codigo { get; set; }

        public virtual string Nombre { get; set; }

        public virtual string Descripcion { get; set; }

        #endregion
    }
}
