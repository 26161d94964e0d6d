/*
 * Business layer for HistorialAntecedente records, each tied to a DestinoAsignado and a Persona by
 * foreign key. Calls go to a data-access object from DataFactory.Current. Guardar first resolves
 * missing related entities through their own data-access objects, then assigns a Guid and inserts
 * or updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DORRARIO.Negocios
{
	/// <summary>
	/// Contiene la logica de negocio de HistorialAntecedente.
	/// </summary>
	public class HistorialAntecedenteNegocios : Servicios.IHistorialAntecedenteNegociosServicio, Braradex.Mvc.DataModel.IDataModelBase<DORRARIO.AccesoDatos.Entidades.HistorialAntecedente>
	{
		private DORRARIO.AccesoDatos.Contratos.IHistorialAntecedenteAccesoDatos accesoDatos;
		/// <summary>
		/// Obtiene la interface de acceso a datos
		/// </summary>
		public HistorialAntecedenteNegocios()
		{
			accesoDatos = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetHistorialAntecedenteAccesoDatos();
		}
		
		public List<DORRARIO.AccesoDatos.Entidades.HistorialAntecedente> BuscarPorFiltro(string filtro)
		{
			return accesoDatos.BuscarPorFiltro(filtro).ToList();
		}
	
		public void Eliminar(DORRARIO.AccesoDatos.Entidades.HistorialAntecedente entidad)
		{
			try
			{
				// The instance read back by Id is deleted rather than the one passed in, so only
				// the passed Id matters. Any exception from the lookup or the delete becomes
				// HistorialAntecedenteEliminarExcepcion.
				accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
			}
			catch (Exception ex)
			{
				throw new DORRARIO.Negocios.Excepciones.HistorialAntecedenteEliminarExcepcion("HistorialAntecedente");
			}
		}
		
		public DORRARIO.AccesoDatos.Entidades.HistorialAntecedente ObtenerPorId(object Id)
		{
			return accesoDatos.GetById(Id);
		}
		
		public List<DORRARIO.AccesoDatos.Entidades.HistorialAntecedente> ObtenerTodas()
		{
			return accesoDatos.GetAll().ToList();
		}
		
		public DORRARIO.AccesoDatos.Entidades.HistorialAntecedente Guardar(DORRARIO.AccesoDatos.Entidades.HistorialAntecedente entidad)
		{
			if (entidad == null)
				throw new DORRARIO.Negocios.Excepciones.HistorialAntecedenteRequeridoExcepcion();
			// Each relation is resolved on its own. DestinoAsignadoId_FK = 5 with DestinoAsignado
			// null loads record 5, while a zero key or an object already attached leaves that
			// relation as given.
			if (entidad.DestinoAsignadoId_FK > 0 && entidad.DestinoAsignado == null)
				entidad.DestinoAsignado = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetDestinoAsignadoAccesoDatos().GetById(entidad.DestinoAsignadoId_FK);
			if (entidad.PersonaId_FK > 0 && entidad.Persona == null)
				entidad.Persona = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetPersonaAccesoDatos().GetById(entidad.PersonaId_FK);
			if (string.IsNullOrEmpty(entidad.Guid))
				entidad.Guid = Guid.NewGuid().ToString();
			
			if (entidad.Id == 0)
				accesoDatos.Insert(entidad);
			else
				accesoDatos.Update(entidad);
			
			return entidad;
		}
	}
}
