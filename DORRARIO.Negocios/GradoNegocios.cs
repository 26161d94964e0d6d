/*
 * Business layer for Grado entities, delegating to a data-access object from DataFactory.Current.
 * Before persisting, its save step fills the Fuerza navigation property from the foreign key. It
 * can also look up the Grado linked to a person.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DORRARIO.Negocios
{
	/// <summary>
	/// Contiene la logica de negocio de Grado.
	/// </summary>
	public class GradoNegocios : Servicios.IGradoNegociosServicio, Braradex.Mvc.DataModel.IDataModelBase<DORRARIO.AccesoDatos.Entidades.Grado>
	{
		private DORRARIO.AccesoDatos.Contratos.IGradoAccesoDatos accesoDatos;
		/// <summary>
		/// Obtiene la interface de acceso a datos
		/// </summary>
		public GradoNegocios()
		{
			accesoDatos = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetGradoAccesoDatos();
		}
		
		public List<DORRARIO.AccesoDatos.Entidades.Grado> BuscarPorFiltro(string filtro)
		{
			return accesoDatos.BuscarPorFiltro(filtro).ToList();
		}
	
		public void Eliminar(DORRARIO.AccesoDatos.Entidades.Grado entidad)
		{
			try
			{
				accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
			}
			catch (Exception ex)
			{
				throw new DORRARIO.Negocios.Excepciones.GradoEliminarExcepcion("Grado");
			}
		}
		
		public DORRARIO.AccesoDatos.Entidades.Grado ObtenerPorId(object Id)
		{
			return accesoDatos.GetById(Id);
		}
		
		public List<DORRARIO.AccesoDatos.Entidades.Grado> ObtenerTodas()
		{
			return accesoDatos.GetAll().ToList();
		}
		
		public DORRARIO.AccesoDatos.Entidades.Grado Guardar(DORRARIO.AccesoDatos.Entidades.Grado entidad)
		{
			if (entidad == null)
				throw new DORRARIO.Negocios.Excepciones.GradoRequeridoExcepcion();
			// When only the key is set, for example FuerzaId_FK = 3 with Fuerza null, the Fuerza
			// is loaded through a second data-access object. A key of 0 leaves Fuerza untouched,
			// and an already set Fuerza is kept without comparing it to the key.
			if (entidad.FuerzaId_FK > 0 && entidad.Fuerza == null)
				entidad.Fuerza = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetFuerzaAccesoDatos().GetById(entidad.FuerzaId_FK);
			if (string.IsNullOrEmpty(entidad.Guid))
				entidad.Guid = Guid.NewGuid().ToString();
			
			if (entidad.Id == 0)
				accesoDatos.Insert(entidad);
			else
				accesoDatos.Update(entidad);
			
			return entidad;
		}

		public DORRARIO.AccesoDatos.Entidades.Grado GetPorPersonaId(int PersonaId)
		{
			// Returns a single Grado straight from the data layer, which does the lookup by
			// person.
			return accesoDatos.GetPorPersonaId(PersonaId);
		}
	}
}
