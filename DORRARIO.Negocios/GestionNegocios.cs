/*
 * Business layer for Gestion entities that passes each call to a data-access object obtained once
 * from DataFactory.Current at construction. Besides the usual list, lookup, save and delete
 * operations, it picks the currently active Gestion.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DORRARIO.Negocios
{
	/// <summary>
	/// Contiene la logica de negocio de Gestion.
	/// </summary>
	public class GestionNegocios : Servicios.IGestionNegociosServicio, Braradex.Mvc.DataModel.IDataModelBase<DORRARIO.AccesoDatos.Entidades.Gestion>
	{
		private DORRARIO.AccesoDatos.Contratos.IGestionAccesoDatos accesoDatos;
		/// <summary>
		/// Obtiene la interface de acceso a datos
		/// </summary>
		public GestionNegocios()
		{
			accesoDatos = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetGestionAccesoDatos();
		}
		
		public List<DORRARIO.AccesoDatos.Entidades.Gestion> BuscarPorFiltro(string filtro)
		{
			return accesoDatos.BuscarPorFiltro(filtro).ToList();
		}
	
		public void Eliminar(DORRARIO.AccesoDatos.Entidades.Gestion entidad)
		{
			try
			{
				accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
			}
			catch (Exception ex)
			{
				throw new DORRARIO.Negocios.Excepciones.GestionEliminarExcepcion("Gestion");
			}
		}
		
		public DORRARIO.AccesoDatos.Entidades.Gestion ObtenerPorId(object Id)
		{
			return accesoDatos.GetById(Id);
		}
		
		public List<DORRARIO.AccesoDatos.Entidades.Gestion> ObtenerTodas()
		{
			return accesoDatos.GetAll().ToList();
		}
		
		public DORRARIO.AccesoDatos.Entidades.Gestion Guardar(DORRARIO.AccesoDatos.Entidades.Gestion entidad)
		{
			if (entidad == null)
				throw new DORRARIO.Negocios.Excepciones.GestionRequeridoExcepcion();
			// A Guid is generated only when missing, so an existing Guid survives updates. It is
			// set before Insert or Update so that both calls receive it.
			if (string.IsNullOrEmpty(entidad.Guid))
				entidad.Guid = Guid.NewGuid().ToString();
			
			if (entidad.Id == 0)
				accesoDatos.Insert(entidad);
			else
				accesoDatos.Update(entidad);
			
			return entidad;
		}

		public DORRARIO.AccesoDatos.Entidades.Gestion GetGestionActiva()
		{
			// Returns the first record whose Activo flag is true, in the order GetAll yields them,
			// or null when none is active. If several are active, only that first one is returned.
			return this.accesoDatos.GetAll().Where(p => p.Activo).FirstOrDefault();
		}
	}
}
