/*
 * Entity for an access entry that belongs to a master access record, with name, action,
 * description, menu flag, image path and a GUID made at construction. The AccesoMaestro setter
 * keeps the foreign key in step with the assigned object. The data-annotation attributes supply
 * validation rules and display labels.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Braradex.DUA.AccesoDatos.Entidades
{
	public class DUA_Acceso
	{

        /// <summary>
        /// Backing field for AccesoMaestro, written only through that property's setter.
        /// </summary>
        DUA_AccesoMaestro AccesoMaestroId_obj;

		/// <summary>
		/// Each new entity gets a fresh 36-character GUID string, within the 100-character limit; a
		/// later assignment replaces it.
		/// </summary>
		public DUA_Acceso()
		{
			Guid = System.Guid.NewGuid().ToString();
        }

        int  AccesoMaestroId_FK_;
        /// <summary>
        /// Setting this key alone does not change AccesoMaestro, so the two can disagree until the
        /// object is reassigned.
        /// </summary>
        public virtual int AccesoMaestroId_FK { 
            get { return AccesoMaestroId_FK_; }
            set { AccesoMaestroId_FK_ = value; }
        }
         
        public virtual DUA_AccesoMaestro AccesoMaestro 
    { 
            get { return AccesoMaestroId_obj; } 
            // Copies the related Id at the moment of assignment: a master with Id 7 sets
            // AccesoMaestroId_FK to 7. A master whose Id is still 0 leaves the key at 0 even after
            // it is saved. Assigning null keeps the previous key.
            set { 
                    AccesoMaestroId_obj = value;
                    if (AccesoMaestroId_obj != null)
                         AccesoMaestroId_FK = AccesoMaestroId_obj.Id;
                    
                } 
    }

		int  Id_;
		public virtual int Id { 
			get { return Id_; }
			set { Id_ = value; }
		}

		string  Nombre_;
        /// <summary>
        /// {0} becomes the display name and {2} the MinimumLength, giving "Nombre debe tener al
        /// menos 2 caracteres."; a null value passes this check.
        /// </summary>
        [StringLength(50, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Nombre")]
		public virtual string Nombre { 
			get { return Nombre_; }
			set { Nombre_ = value; }
		}

		string  Accion_;
        [StringLength(250, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Accion")]
		public virtual string Accion { 
			get { return Accion_; }
			set { Accion_ = value; }
		}

		string  Descripcion_;
        [StringLength(255, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Descripcion")]
		public virtual string Descripcion { 
			get { return Descripcion_; }
			set { Descripcion_ = value; }
		}

		bool  MostrarEnMenu_;
        [Display(Name="MostrarEnMenu")]
		public virtual bool MostrarEnMenu { 
			get { return MostrarEnMenu_; }
			set { MostrarEnMenu_ = value; }
		}

		string  Guid_;
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Guid")]
		public virtual string Guid { 
			get { return Guid_; }
			set { Guid_ = value; }
		}

		string  URLImagen_;
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="URLImagen")]
		public virtual string URLImagen { 
			get { return URLImagen_; }
			set { URLImagen_ = value; }
		}

    }
}
