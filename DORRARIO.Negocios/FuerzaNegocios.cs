/*
 * Business layer for Fuerza entities, exposed through both a business-service interface and a WCF
 * service interface. Every method delegates to one data-access object taken from
 * DataFactory.Current in the constructor. Reads copy results into lists, Guardar stamps a Guid and
 * chooses insert or update by Id, and Eliminar reloads by Id before deleting. The class attributes
 * let the service be hosted with or without ASP.NET compatibility mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DORRARIO.Negocios
{
	/// <summary>
	/// Contiene la logica de negocio de Fuerza.
	/// </summary>
	[Braradex.Core.Exceptions.WcfSilverlightFaultBehaviorAttribute()]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class FuerzaNegocios : Servicios.IFuerzaNegociosServicio, Braradex.Mvc.DataModel.IDataModelBase<DORRARIO.AccesoDatos.Entidades.Fuerza>, Servicios.Wcf.IFuerzaWcfServicio
	{
		private DORRARIO.AccesoDatos.Contratos.IFuerzaAccesoDatos accesoDatos;
		/// <summary>
		/// Obtiene la interface de acceso a datos
		/// </summary>
		public FuerzaNegocios()
		{
			accesoDatos = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetFuerzaAccesoDatos();
		}
		
		public List<DORRARIO.AccesoDatos.Entidades.Fuerza> BuscarPorFiltro(string filtro)
		{
			return accesoDatos.BuscarPorFiltro(filtro).ToList();
		}
	
		public void Eliminar(DORRARIO.AccesoDatos.Entidades.Fuerza entidad)
		{
			try
			{
				// The record is read again by Id and that loaded instance is deleted. Any failure
				// here, including a null entidad, reaches the caller only as
				// FuerzaEliminarExcepcion.
				accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
			}
			catch (Exception ex)
			{
				throw new DORRARIO.Negocios.Excepciones.FuerzaEliminarExcepcion("Fuerza");
			}
		}
		
		public DORRARIO.AccesoDatos.Entidades.Fuerza ObtenerPorId(object Id)
		{
			return accesoDatos.GetById(Id);
		}
		
		public List<DORRARIO.AccesoDatos.Entidades.Fuerza> ObtenerTodas()
		{
			return accesoDatos.GetAll().ToList();
		}
		
		public DORRARIO.AccesoDatos.Entidades.Fuerza Guardar(DORRARIO.AccesoDatos.Entidades.Fuerza entidad)
		{
			if (entidad == null)
				throw new DORRARIO.Negocios.Excepciones.FuerzaRequeridoExcepcion();
			if (string.IsNullOrEmpty(entidad.Guid))
				entidad.Guid = Guid.NewGuid().ToString();
			
			// Id 0 marks a new record, so Id 0 goes to Insert and Id 7 goes to Update.
			if (entidad.Id == 0)
				accesoDatos.Insert(entidad);
			else
				accesoDatos.Update(entidad);
			
			return entidad;
		}
	}
}
