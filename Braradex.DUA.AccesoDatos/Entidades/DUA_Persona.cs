/*
 * Entity for a person, holding only an Id, a GUID generated at construction, a region code and a
 * language code. DUA_Direccion refers to it by copying this Id into its key when a person is
 * assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Braradex.DUA.AccesoDatos.Entidades
{
	public class DUA_Persona
	{

		public DUA_Persona()
		{
			Guid = System.Guid.NewGuid().ToString();
		}


		int  Id_;
		public virtual int Id { 
			get { return Id_; }
			set { Id_ = value; }
		}

		string  Guid_;
        [StringLength(255, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Guid")]
		public virtual string Guid { 
			get { return Guid_; }
			set { Guid_ = value; }
		}

		string  CodRegion_;
        /// <summary>
        /// CodRegion and Lenguaje both accept 2 to 10 characters; null passes validation.
        /// </summary>
        [StringLength(10, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="CodRegion")]
		public virtual string CodRegion { 
			get { return CodRegion_; }
			set { CodRegion_ = value; }
		}

		string  Lenguaje_;
        [StringLength(10, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Lenguaje")]
		public virtual string Lenguaje { 
			get { return Lenguaje_; }
			set { Lenguaje_ = value; }
		}

    }
}
