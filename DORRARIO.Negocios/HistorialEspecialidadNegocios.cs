/*
 * Business layer for HistorialEspecialidad records that tie a Persona to an Especialidad. Calls
 * pass through a data-access object taken from DataFactory.Current in the constructor. Guardar
 * resolves each missing related entity from its key, assigns a Guid when absent, and writes audit
 * fields from the session before inserting or updating. Unlike HistorialAscensoNegocios, it does
 * not require the related entity to be present.
 */
using DORRARIO.Negocios.Global;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DORRARIO.Negocios
{
	/// <summary>
	/// Contiene la logica de negocio de HistorialEspecialidad.
	/// </summary>
	public class HistorialEspecialidadNegocios : Servicios.IHistorialEspecialidadNegociosServicio, Braradex.Mvc.DataModel.IDataModelBase<DORRARIO.AccesoDatos.Entidades.HistorialEspecialidad>
	{
		private DORRARIO.AccesoDatos.Contratos.IHistorialEspecialidadAccesoDatos accesoDatos;
		/// <summary>
		/// Obtiene la interface de acceso a datos
		/// </summary>
		public HistorialEspecialidadNegocios()
		{
			accesoDatos = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetHistorialEspecialidadAccesoDatos();
		}
		
		public List<DORRARIO.AccesoDatos.Entidades.HistorialEspecialidad> BuscarPorFiltro(string filtro)
		{
			return accesoDatos.BuscarPorFiltro(filtro).ToList();
		}
	
		public void Eliminar(DORRARIO.AccesoDatos.Entidades.HistorialEspecialidad entidad)
		{
			try
			{
				accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
			}
			catch (Exception ex)
			{
				throw new DORRARIO.Negocios.Excepciones.HistorialEspecialidadEliminarExcepcion("HistorialEspecialidad");
			}
		}
		
		public DORRARIO.AccesoDatos.Entidades.HistorialEspecialidad ObtenerPorId(object Id)
		{
			return accesoDatos.GetById(Id);
		}
		
		public List<DORRARIO.AccesoDatos.Entidades.HistorialEspecialidad> ObtenerTodas()
		{
			return accesoDatos.GetAll().ToList();
		}
		
		public DORRARIO.AccesoDatos.Entidades.HistorialEspecialidad Guardar(DORRARIO.AccesoDatos.Entidades.HistorialEspecialidad entidad)
		{
			if (entidad == null)
				throw new DORRARIO.Negocios.Excepciones.HistorialEspecialidadRequeridoExcepcion();
			// With EspecialidadId_FK 0 and Especialidad null, the record is saved with no
			// Especialidad loaded and no error raised.
			if (entidad.EspecialidadId_FK > 0 && entidad.Especialidad == null)
				entidad.Especialidad = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetEspecialidadAccesoDatos().GetById(entidad.EspecialidadId_FK);
			if (entidad.PersonaId_FK > 0 && entidad.Persona == null)
				entidad.Persona = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetPersonaAccesoDatos().GetById(entidad.PersonaId_FK);
			if (string.IsNullOrEmpty(entidad.Guid))
				entidad.Guid = Guid.NewGuid().ToString();

			// Asignación de propiedades de auditoría
			entidad.RegistradoPor = Session.UserInfo.Nombre;
			entidad.FechaRegistro = DateTime.Now;

			if (entidad.Id == 0)
				accesoDatos.Insert(entidad);
			else
				accesoDatos.Update(entidad);

			return entidad;
		}

		public List<DORRARIO.AccesoDatos.Entidades.HistorialEspecialidad> GetPorPersonaGuid(string guid)
		{
			// Filters by the person's Guid string rather than the numeric key; the result is
			// copied into a list.
			return accesoDatos.GetPorPersonaGuid(guid).ToList();
		}
	}
}
