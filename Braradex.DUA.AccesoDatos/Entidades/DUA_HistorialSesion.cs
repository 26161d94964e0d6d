/*
 * Entity for one logged step within a user session: URL, access time, action, controller,
 * parameters and a description. It is linked to its session by both a key and an object, and the
 * SesionUsuario setter copies the session's Id into SesionUsuarioId_FK. Unlike the other entities
 * here it has no Guid property, and its constructor sets nothing.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Braradex.DUA.AccesoDatos.Entidades
{
	public class DUA_HistorialSesion
	{

        DUA_SesionUsuario SesionUsuarioId_obj;

		/// <summary>
		/// Leaves every field at its default: the key and Id at 0, strings and FechaAcceso null.
		/// </summary>
		public DUA_HistorialSesion()
		{
        }

        int  SesionUsuarioId_FK_;
        public virtual int SesionUsuarioId_FK { 
            get { return SesionUsuarioId_FK_; }
            set { SesionUsuarioId_FK_ = value; }
        }
         
        public virtual DUA_SesionUsuario SesionUsuario 
    { 
            get { return SesionUsuarioId_obj; } 
            // Copies the session's Id when assigned. A session with Id 0 gives key 0, and null
            // leaves the previous key in place.
            set { 
                    SesionUsuarioId_obj = value;
                    if (SesionUsuarioId_obj != null)
                         SesionUsuarioId_FK = SesionUsuarioId_obj.Id;
                    
                } 
    }

		int  Id_;
		public virtual int Id { 
			get { return Id_; }
			set { Id_ = value; }
		}

		string  Descripcion_;
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Descripcion")]
		public virtual string Descripcion { 
			get { return Descripcion_; }
			set { Descripcion_ = value; }
		}

		string  URL_;
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="URL")]
		public virtual string URL { 
			get { return URL_; }
			set { URL_ = value; }
		}

		/// <summary>
		/// Nullable and not filled in by the constructor, so a record keeps null here unless the
		/// caller sets the time.
		/// </summary>
		DateTime?  FechaAcceso_;
        [Display(Name="FechaAcceso")]
		public virtual DateTime? FechaAcceso { 
			get { return FechaAcceso_; }
			set { FechaAcceso_ = value; }
		}

		string  Accion_;
        [StringLength(50, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Accion")]
		public virtual string Accion { 
			get { return Accion_; }
			set { Accion_ = value; }
		}

		string  Controlador_;
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Controlador")]
		public virtual string Controlador { 
			get { return Controlador_; }
			set { Controlador_ = value; }
		}

		string  Parametros_;
        /// <summary>
        /// Validation limits this to 2 to 100 characters, so longer parameter strings fail it.
        /// </summary>
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Parametros")]
		public virtual string Parametros { 
			get { return Parametros_; }
			set { Parametros_ = value; }
		}

    }
}
