/*
 * Entity for a master access record: name, controller, image URL, application name and a GUID
 * generated at construction. It references no other entity. DUA_Acceso points at it by copying
 * this Id into its own key when a master is assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Braradex.DUA.AccesoDatos.Entidades
{
	public class DUA_AccesoMaestro
	{

		/// <summary>
		/// Each new instance gets a fresh 36-character GUID string.
		/// </summary>
		public DUA_AccesoMaestro()
		{
			Guid = System.Guid.NewGuid().ToString();
		}


		int  Id_;
		public virtual int Id { 
			get { return Id_; }
			set { Id_ = value; }
		}

		string  Nombre_;
        /// <summary>
        /// Accepts 2 to 50 characters; null passes, but an empty string fails the minimum length.
        /// </summary>
        [StringLength(50, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Nombre")]
		public virtual string Nombre { 
			get { return Nombre_; }
			set { Nombre_ = value; }
		}

		string  Controlador_;
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Controlador")]
		public virtual string Controlador { 
			get { return Controlador_; }
			set { Controlador_ = value; }
		}

		string  UrlImagen_;
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="UrlImagen")]
		public virtual string UrlImagen { 
			get { return UrlImagen_; }
			set { UrlImagen_ = value; }
		}

		string  NombreAplicacion_;
        [StringLength(50, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="NombreAplicacion")]
		public virtual string NombreAplicacion { 
			get { return NombreAplicacion_; }
			set { NombreAplicacion_ = value; }
		}

		string  Guid_;
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Guid")]
		public virtual string Guid { 
			get { return Guid_; }
			set { Guid_ = value; }
		}

    }
}
