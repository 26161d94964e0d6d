/*
 * RequerimientoConfig business operations scoped to the active gestion held in Session. Filter and
 * unit queries pass Session.GestionActiva.Id, and Guardar stamps the entity with that gestion.
 * Guardar runs entirely inside a data-access transaction: it resolves related entities from their
 * foreign keys, validates, fills audit fields, then inserts or updates and commits. Any exception
 * along the way rolls back and is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DORRARIO.AccesoDatos.Entidades;
using DORRARIO.AccesoDatos.Contratos;
using Braradex.Mvc.DataModel;
using DORRARIO.Negocios.Servicios;
using DORRARIO.Negocios.Excepciones;
using System.ServiceModel;
using DORRARIO.Negocios.Global;

namespace DORRARIO.Negocios
{
    public class RequerimientoConfigNegocios : IRequerimientoConfigNegociosServicio
    {
        /// <summary>
        /// Objeto de Acceso a Datos
        /// </summary>
        IRequerimientoConfigAccesoDatos accesoDatos;

        /// <summary>
        /// Constructor
        /// </summary>
        public RequerimientoConfigNegocios()
        {
            accesoDatos = DataFactory.Current.GetRequerimientoConfigAccesoDatos();
        }
        /// <summary>
        /// Buscar objetos por filtro
        /// </summary>
        /// <returns>Lista de objetos que cumplen con el filtro</returns>
        public List<RequerimientoConfig> BuscarPorFiltro(string filtro)
        {
            // Results are limited to the active gestion, so the same filter can return different
            // rows once the session's gestion changes.
            return accesoDatos.BuscarPorFiltro(filtro, Session.GestionActiva.Id).ToList();
        }


        /// <summary>
        /// Eliminar la entidad
        /// </summary>
        /// <param name="entidad">Objeto a ser eliminado</param>
        public void Eliminar(RequerimientoConfig entidad)
        {
            try
            {
                // Only the Id of the incoming entity is used. Any failure, including a null
                // argument, is reported as RequerimientoConfigEliminarExcepcion.
                entidad = accesoDatos.GetById(entidad.Id);
                accesoDatos.Delete(entidad);
            }
            catch (Exception ex)
            {
                throw new RequerimientoConfigEliminarExcepcion("RequerimientoConfig");
            }
        }

        /// <summary>
        /// Obtener un objeto por id
        /// </summary>
        /// <param name="Id">Id del objeto</param>
        /// <returns>El objeto encontrado</returns>
        public RequerimientoConfig ObtenerPorId(object Id)
        {
            return accesoDatos.GetById(Id);
        }

        /// <summary>
        /// Listar todas los objetos
        /// </summary>
        /// <returns>Lista de objetos</returns>
        public List<RequerimientoConfig> ObtenerTodas()
        {

            return accesoDatos.GetAll().ToList();
        }

        /// <summary>
        /// Persistir el objeto en el repositorio
        /// </summary>
        /// <param name="entidad">Objeto a ser guardado</param>
        public RequerimientoConfig Guardar(RequerimientoConfig entidad)
        {
            // The transaction is opened before the null check, so even that validation failure
            // goes through the rollback in the catch block.
            accesoDatos.BeginTransaction();
            try
            {
                if (entidad == null)
                    throw new RequerimientoConfigRequeridoExcepcion();
                // Each navigation property is loaded only when its foreign key is positive and the
                // property is still null; a key of 0 leaves it empty.
                if (entidad.ArmaId_FK > 0 && entidad.Arma == null)
                    entidad.Arma = DataFactory.Current.GetArmaAccesoDatos().GetById(entidad.ArmaId_FK);
                if (entidad.EspecialidadId_FK > 0 && entidad.Especialidad == null)
                    entidad.Especialidad = DataFactory.Current.GetEspecialidadAccesoDatos().GetById(entidad.EspecialidadId_FK);
                if (entidad.GradoId_FK > 0 && entidad.Grado == null)
                    entidad.Grado = DataFactory.Current.GetGradoAccesoDatos().GetById(entidad.GradoId_FK);
                if (entidad.TipoCargoComandoId_FK > 0 && entidad.TipoCargoComando == null)
                    entidad.TipoCargoComando = DataFactory.Current.GetTipoCargoComandoAccesoDatos().GetById(entidad.TipoCargoComandoId_FK);
                if (entidad.UnidadMilitarId_FK > 0 && entidad.UnidadMilitar == null)
                    entidad.UnidadMilitar = DataFactory.Current.GetUnidadMilitarAccesoDatos().GetById(entidad.UnidadMilitarId_FK);
                // Arma, Grado and UnidadMilitar are mandatory after the lookups. For example,
                // ArmaId_FK 0 with no Arma set fails here, while Especialidad and TipoCargoComando
                // may remain null.
                if (entidad.Arma == null || entidad.Grado == null || entidad.UnidadMilitar == null)
                    throw new ArmaGradoUnidadMilitarRequeridoExcepcion();
                // The duplicate check runs before a Guid is assigned, on an entity whose relations
                // have already been resolved.
                if (accesoDatos.ExisteDuplicado(entidad))
                    throw new ConfiguracionDuplicadaExcepcion();
                if (string.IsNullOrEmpty(entidad.Guid))
                    entidad.Guid = Guid.NewGuid().ToString();
                // Zero or negative NumPersonas is rejected.
                if (!(entidad.NumPersonas > 0))
                    throw new NumeroDePersonasNoValidoExcepcion();
                // Equal bounds pass; only PromocionDesde greater than PromocionHasta is rejected.
                if (!(entidad.PromocionDesde <= entidad.PromocionHasta))
                    throw new RangoFechaNoValidoExcepcion();

                // Gestion, both audit names and FechaRegistro are overwritten on every save,
                // updates included, with the current session user and the current time.
                entidad.Gestion = Session.GestionActiva;
                entidad.RegistradoPor = Session.UserInfo.Nombre;
                entidad.AutorizadoPor = Session.UserInfo.Nombre;
                entidad.FechaRegistro = DateTime.Now;
                if (entidad.Id == 0)
                {
                    accesoDatos.Insert(entidad);
                }
                else
                    accesoDatos.Update(entidad);

                // The commit happens only after the insert or update succeeds, so a failing write
                // is rolled back together with the lookups.
                accesoDatos.CommitTransaction();
                return entidad;
            }
            catch (Exception ex)
            {
                accesoDatos.RollbackTransaction();
                throw ex;
            }
        }


        public RequerimientoConfig GetPorGuid(string guidReq)
        {
            return accesoDatos.GetPorGuid(guidReq);
        }

        public List<RequerimientoConfig> GetPorUnidadGuid(string guid)
        {
            return accesoDatos.GetPorUnidadGuid(guid, Session.GestionActiva.Id).ToList();
        }


        /// <summary>
        /// Unlike the other queries, this takes the gestion as an argument instead of reading it
        /// from Session.
        /// </summary>
        public List<AccesoDatos.Entidades.Reportes.DTORequerimientoConfig> GetConfigReporte(int GestionId, List<string> UnidadesIds)
        {
            return accesoDatos.GetConfigReporte(GestionId, UnidadesIds).ToList();
        }
    }
}
