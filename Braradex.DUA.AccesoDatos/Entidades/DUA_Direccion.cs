/*
 * Entity for an address tied to a person, a region and an address type, with street name, number,
 * postal code, side, coordinates and a principal flag. Each of the three references pairs an
 * object with an int key, and each setter copies the object's Id into its key. Code that assigns
 * objects gets the keys filled in, while code that sets only keys leaves the objects null.
 * Coordinates are strings of up to 50 characters, and nothing here checks that they parse as
 * numbers.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Braradex.DUA.AccesoDatos.Entidades
{
	public class DUA_Direccion
	{

        /// <summary>
        /// Backing fields for the three navigation properties; each is written only by its matching
        /// setter.
        /// </summary>
        DUA_Persona PersonaId_obj;
        DUA_Region RegionId_obj;
        DUA_TipoDireccion TipoDireccionId_obj;

		/// <summary>
		/// Only the GUID is set here; all three keys start at 0 until a related object or key is
		/// assigned.
		/// </summary>
		public DUA_Direccion()
		{
			Guid = System.Guid.NewGuid().ToString();
        }

        int  PersonaId_FK_;
        public virtual int PersonaId_FK { 
            get { return PersonaId_FK_; }
            set { PersonaId_FK_ = value; }
        }
         
        public virtual DUA_Persona Persona 
    { 
            get { return PersonaId_obj; } 
            // Takes the person's Id at assignment: a person with Id 12 sets PersonaId_FK to 12. A
            // person whose Id is still 0 leaves the key at 0, and assigning null keeps the earlier
            // key.
            set { 
                    PersonaId_obj = value;
                    if (PersonaId_obj != null)
                         PersonaId_FK = PersonaId_obj.Id;
                    
                } 
    }

        int  RegionId_FK_;
        public virtual int RegionId_FK { 
            get { return RegionId_FK_; }
            set { RegionId_FK_ = value; }
        }
         
        public virtual DUA_Region Region 
    { 
            get { return RegionId_obj; } 
            // Same rule as Persona: the key mirrors the region's Id only at the moment of
            // assignment.
            set { 
                    RegionId_obj = value;
                    if (RegionId_obj != null)
                         RegionId_FK = RegionId_obj.Id;
                    
                } 
    }

        int  TipoDireccionId_FK_;
        public virtual int TipoDireccionId_FK { 
            get { return TipoDireccionId_FK_; }
            set { TipoDireccionId_FK_ = value; }
        }
         
        public virtual DUA_TipoDireccion TipoDireccion 
    { 
            get { return TipoDireccionId_obj; } 
            // Same rule for the address-type key; later changes to the object's Id are not copied.
            set { 
                    TipoDireccionId_obj = value;
                    if (TipoDireccionId_obj != null)
                         TipoDireccionId_FK = TipoDireccionId_obj.Id;
                    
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

		string  NombreAvenida_;
        [StringLength(50, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="NombreAvenida")]
		public virtual string NombreAvenida { 
			get { return NombreAvenida_; }
			set { NombreAvenida_ = value; }
		}

		string  CodigoPostal_;
        [StringLength(50, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="CodigoPostal")]
		public virtual string CodigoPostal { 
			get { return CodigoPostal_; }
			set { CodigoPostal_ = value; }
		}

		string  Acera_;
        /// <summary>
        /// Acera and Numero accept 2 to 10 characters, so a one-character value such as "5" fails
        /// validation; null passes.
        /// </summary>
        [StringLength(10, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Acera")]
		public virtual string Acera { 
			get { return Acera_; }
			set { Acera_ = value; }
		}

		string  Longitud_;
        [StringLength(50, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Longitud")]
		public virtual string Longitud { 
			get { return Longitud_; }
			set { Longitud_ = value; }
		}

		string  Latitud_;
        [StringLength(50, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Latitud")]
		public virtual string Latitud { 
			get { return Latitud_; }
			set { Latitud_ = value; }
		}

		string  Guid_;
        [StringLength(255, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Guid")]
		public virtual string Guid { 
			get { return Guid_; }
			set { Guid_ = value; }
		}

		string  Numero_;
        [StringLength(10, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Numero")]
		public virtual string Numero { 
			get { return Numero_; }
			set { Numero_ = value; }
		}

		/// <summary>
		/// Nullable, so "not set" stays apart from false; a new address has null here.
		/// </summary>
		bool?  EsPrincipal_;
        [Display(Name="EsPrincipal")]
		public virtual bool? EsPrincipal { 
			get { return EsPrincipal_; }
			set { EsPrincipal_ = value; }
		}

    }
}
