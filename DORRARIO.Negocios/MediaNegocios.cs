/*
 * Business layer for Media records, delegating to a data-access object from DataFactory.Current.
 * It offers searches returning full entities or MediaLite items, plus lookup by Guid. Its Guardar
 * only checks for null and chooses insert or update by Id, assigning no Guid.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DORRARIO.Negocios
{
	/// <summary>
	/// Contiene la logica de negocio de Medio.
	/// </summary>
	public class MediaNegocios : Servicios.IMediaNegociosServicio, Braradex.Mvc.DataModel.IDataModelBase<DORRARIO.AccesoDatos.Entidades.Media>
	{
		private DORRARIO.AccesoDatos.Contratos.IMediaAccesoDatos accesoDatos;
		/// <summary>
		/// Obtiene la interface de acceso a datos
		/// </summary>
		public MediaNegocios()
		{
			accesoDatos = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetMediaAccesoDatos();
		}
		
		public List<DORRARIO.AccesoDatos.Entidades.Media> BuscarPorFiltro(string filtro)
		{
			return accesoDatos.BuscarPorFiltro(filtro).ToList();
		}

		public List<DORRARIO.AccesoDatos.Entidades.Lites.MediaLite> BuscarPorFiltroLite(string filtro)
		{
			// Uses the same filter string as BuscarPorFiltro but returns MediaLite items, a
			// separate type supplied by the data layer.
			return accesoDatos.BuscarPorFiltroLite(filtro).ToList();
		}
	
		public void Eliminar(DORRARIO.AccesoDatos.Entidades.Media entidad)
		{
			try
			{
				accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
			}
			catch (Exception ex)
			{
				throw new DORRARIO.Negocios.Excepciones.MediaEliminarExcepcion("Media");
			}
		}
		
		public DORRARIO.AccesoDatos.Entidades.Media ObtenerPorId(object Id)
		{
			return accesoDatos.GetById(Id);
		}
		
		public List<DORRARIO.AccesoDatos.Entidades.Media> ObtenerTodas()
		{
			return accesoDatos.GetAll().ToList();
		}
		
		public DORRARIO.AccesoDatos.Entidades.Media Guardar(DORRARIO.AccesoDatos.Entidades.Media entidad)
		{
			if (entidad == null)
				throw new DORRARIO.Negocios.Excepciones.MediaRequeridoExcepcion();
			
			// Id 0 inserts and any other Id updates. Because no Guid is generated here, a Guid the
			// caller leaves empty stays empty.
			if (entidad.Id == 0)
				accesoDatos.Insert(entidad);
			else
				accesoDatos.Update(entidad);
			
			return entidad;
		}

		public DORRARIO.AccesoDatos.Entidades.Media ObtenerPorGuid(string guid)
		{
			// Returns whatever single Media the data layer's GetPorGuid yields for the given
			// string.
			return accesoDatos.GetPorGuid(guid);
		}
	}
}
