/*
 * Business layer for HistorialAscenso records linking a Persona to a Grado. List, lookup and
 * delete calls pass to a data-access object from DataFactory.Current. Guardar demands a Grado,
 * loads missing related entities by key, assigns a Guid, and stamps the current session user and
 * time before inserting or updating. Queries by person Guid or Id return lists.
 */
using DORRARIO.Negocios.Global;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DORRARIO.Negocios
{
	/// <summary>
	/// Contiene la logica de negocio de HistorialAscenso.
	/// </summary>
	public class HistorialAscensoNegocios : Servicios.IHistorialAscensoNegociosServicio, Braradex.Mvc.DataModel.IDataModelBase<DORRARIO.AccesoDatos.Entidades.HistorialAscenso>
	{
		private DORRARIO.AccesoDatos.Contratos.IHistorialAscensoAccesoDatos accesoDatos;
		/// <summary>
		/// Obtiene la interface de acceso a datos
		/// </summary>
		public HistorialAscensoNegocios()
		{
			accesoDatos = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetHistorialAscensoAccesoDatos();
		}
		
		public List<DORRARIO.AccesoDatos.Entidades.HistorialAscenso> BuscarPorFiltro(string filtro)
		{
			return accesoDatos.BuscarPorFiltro(filtro).ToList();
		}
	
		public void Eliminar(DORRARIO.AccesoDatos.Entidades.HistorialAscenso entidad)
		{
			try
			{
				accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
			}
			catch (Exception ex)
			{
				throw new DORRARIO.Negocios.Excepciones.HistorialAscensoEliminarExcepcion("HistorialAscenso");
			}
		}
		
		public DORRARIO.AccesoDatos.Entidades.HistorialAscenso ObtenerPorId(object Id)
		{
			return accesoDatos.GetById(Id);
		}
		
		public List<DORRARIO.AccesoDatos.Entidades.HistorialAscenso> ObtenerTodas()
		{
			return accesoDatos.GetAll().ToList();
		}
		
		public DORRARIO.AccesoDatos.Entidades.HistorialAscenso Guardar(DORRARIO.AccesoDatos.Entidades.HistorialAscenso entidad)
		{
			if (entidad == null)
				throw new DORRARIO.Negocios.Excepciones.HistorialAscensoRequeridoExcepcion();
			// A Grado is required, either as an object or as a key. With GradoId_FK 0 and no
			// Grado, a plain Exception is thrown before anything is loaded or saved.
			if (entidad.GradoId_FK == 0 && entidad.Grado == null)
				throw new Exception("Grado no puede ser nulo");

			if (entidad.GradoId_FK > 0 && entidad.Grado == null)
				entidad.Grado = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetGradoAccesoDatos().GetById(entidad.GradoId_FK);
			if (entidad.PersonaId_FK > 0 && entidad.Persona == null)
				entidad.Persona = DORRARIO.AccesoDatos.Contratos.DataFactory.Current.GetPersonaAccesoDatos().GetById(entidad.PersonaId_FK);
			if (string.IsNullOrEmpty(entidad.Guid))
				entidad.Guid = Guid.NewGuid().ToString();

			// Asignación de propiedades de auditoría
			entidad.RegistradoPor = Session.UserInfo.Nombre;
			entidad.FechaRegistro = DateTime.Now;

			// Whichever call runs persists the Guid and audit values set above.
			if (entidad.Id == 0)
				accesoDatos.Insert(entidad);
			else
				accesoDatos.Update(entidad);

			return entidad;
		}

		public List<DORRARIO.AccesoDatos.Entidades.HistorialAscenso> GetPorPersonaGuid(string guid)
		{
			return accesoDatos.GetPorPersonaGuid(guid).ToList();
		}

		public List<DORRARIO.AccesoDatos.Entidades.HistorialAscenso> GetPorPersonaId(int personaId)
		{
			return accesoDatos.GetPorPersonaId(personaId).ToList();
		}
	}
}
