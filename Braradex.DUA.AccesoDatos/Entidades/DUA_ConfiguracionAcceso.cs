/*
 * Entity holding per-application access settings: counts of consecutive and non-consecutive
 * attempts, password length, counts of special characters, uppercase letters and digits, and a
 * flag for email notice on lockout. It is a flat record with no related entities. The numbers are
 * plain ints with no range checks here, so 0 or negative values are accepted; what they mean rests
 * on the code that reads them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Braradex.DUA.AccesoDatos.Entidades
{
	public class DUA_ConfiguracionAcceso
	{

		/// <summary>
		/// Generates the GUID string; the Guid limit in this entity is 255 characters.
		/// </summary>
		public DUA_ConfiguracionAcceso()
		{
			Guid = System.Guid.NewGuid().ToString();
		}


		int  Id_;
		public virtual int Id { 
			get { return Id_; }
			set { Id_ = value; }
		}

		string  Nombre_;
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Nombre")]
		public virtual string Nombre { 
			get { return Nombre_; }
			set { Nombre_ = value; }
		}

		string  Aplicacion_;
        [StringLength(100, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Aplicacion")]
		public virtual string Aplicacion { 
			get { return Aplicacion_; }
			set { Aplicacion_ = value; }
		}

		string  Guid_;
        [StringLength(255, ErrorMessage = "{0} debe tener al menos {2} caracteres.", MinimumLength = 2)]
        [Display(Name="Guid")]
		public virtual string Guid { 
			get { return Guid_; }
			set { Guid_ = value; }
		}

		/// <summary>
		/// Value types default on a new instance, so unset counts read as 0 and the email flag as
		/// false.
		/// </summary>
		int  IntentosConsecutivos_;
        [Display(Name="IntentosConsecutivos")]
		public virtual int IntentosConsecutivos { 
			get { return IntentosConsecutivos_; }
			set { IntentosConsecutivos_ = value; }
		}

		int  IntentosNoConsecutivos_;
        [Display(Name="IntentosNoConsecutivos")]
		public virtual int IntentosNoConsecutivos { 
			get { return IntentosNoConsecutivos_; }
			set { IntentosNoConsecutivos_ = value; }
		}

		int  LongContrasena_;
        [Display(Name="LongContrasena")]
		public virtual int LongContrasena { 
			get { return LongContrasena_; }
			set { LongContrasena_ = value; }
		}

		int  NumCaracteresEspeciales_;
        [Display(Name="NumCaracteresEspeciales")]
		public virtual int NumCaracteresEspeciales { 
			get { return NumCaracteresEspeciales_; }
			set { NumCaracteresEspeciales_ = value; }
		}

		int  NumMayusculas_;
        [Display(Name="NumMayusculas")]
		public virtual int NumMayusculas { 
			get { return NumMayusculas_; }
			set { NumMayusculas_ = value; }
		}

		int  NumNumeros_;
        [Display(Name="NumNumeros")]
		public virtual int NumNumeros { 
			get { return NumNumeros_; }
			set { NumNumeros_ = value; }
		}

		bool  NotificarBloqueoPorEmail_;
        [Display(Name="NotificarBloqueoPorEmail")]
		public virtual bool NotificarBloqueoPorEmail { 
			get { return NotificarBloqueoPorEmail_; }
			set { NotificarBloqueoPorEmail_ = value; }
		}

    }
}
