/*
 * Provides the service operations for DUA_Acceso records through a data-access object that the
 * constructor takes from DataFactory.Current. Before saving, it fills in the AccesoMaestro
 * reference from its foreign key when only the key was supplied, then inserts or updates by Id.
 * Two extra queries list the accesses under one AccesoMaestro, and the accesses a user reaches
 * through the user's role, going from user to role to role-access rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Braradex.DUA.Negocios
{
    #region using

    using System.ServiceModel.Activation;
    using Core.Exceptions;
    using DUA.AccesoDatos.Contratos;
    using DUA.AccesoDatos.Entidades;
    using DUA.Negocios.Excepciones;
    using DUA.Negocios.Servicios;

    #endregion
    [WcfErrorBehavior]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    [WcfSilverlightFaultBehavior]
    public class DUA_AccesoNegocios : IDUA_AccesoNegociosServicio, IAccesoNegociosServicio
    {
        #region Constructores
        IDUA_AccesoAccesoDatos accesoDatos;

        public DUA_AccesoNegocios()
        {
            accesoDatos = DataFactory.Current.GetDUA_AccesoAccesoDatos();
        }
        #endregion

        #region Metodos

        public List<DUA_Acceso> BuscarPorFiltro(string filtro)
        {
            return accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        public void Eliminar(DUA_Acceso entidad)
        {
            try
            {
                // A null entidad, a failed lookup or a failed delete all come back as
                // DUA_AccesoEliminarExcepcion.
                accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
            }
            catch (Exception)
            {
                throw new DUA_AccesoEliminarExcepcion("DUA_Acceso");
            }           
        }

        public DUA_Acceso ObtenerPorId(object Id)
        {
            return accesoDatos.GetById(Id);
        }

        public List<DUA_Acceso> ObtenerTodas()
        {
            return accesoDatos.GetAll().ToList();
        }

        /// <summary>
        /// A foreign key of 0 or less counts as no reference. With AccesoMaestroId_FK = 3 and no
        /// AccesoMaestro loaded, record 3 is read and attached before the insert or update. An
        /// AccesoMaestro that is already set is kept as it is.
        /// </summary>
        public DUA_Acceso Guardar(DUA_Acceso entidad)
        {
            //Validación de Reglas de Negocio 
            if (entidad == null)
                throw new DUA_AccesoRequeridoExcepcion();
            
                // Verificar si tiene las entidades FK cargadas externarmente pero no tiene el modelo de la entidad FK
                // establecer la dependencia completa desde la base de Datos 
                if(entidad.AccesoMaestroId_FK>0 && entidad.AccesoMaestro==null)
                    entidad.AccesoMaestro= DataFactory.Current.GetDUA_AccesoMaestroAccesoDatos().GetById(entidad.AccesoMaestroId_FK);

            // Verifica si es editar o crear
            if (entidad.Id == 0)
                accesoDatos.Insert(entidad);
            else
                accesoDatos.Update(entidad);
            return entidad;
        }

        #endregion

        public List<DUA_Acceso> ListaPorAccesoMaestroId(int accesoMaestroId)
        {
            // The id goes straight to the data layer, and the result is copied into a new list.
            return accesoDatos.BuscarPorAccesoMaestroId(accesoMaestroId).ToList();
        }

        /// <summary>
        /// The accesses granted to the role of the user with this id.
        /// </summary>
        public List<DUA_Acceso> AccesosPorUsuario(string usuarioId)
        {
            // Convert.ToInt32 turns "12" into 12, and text that is not a number throws a
            // FormatException.
            var usuario = DataFactory.Current.GetDUA_UsuarioAccesoDatos().GetById(Convert.ToInt32(usuarioId));
            // Each role-access row of the user's role adds its Acceso, so the list has one entry
            // per row.
            return DataFactory.Current.GetDUA_RolAccesoAccesoDatos().GetRolAccesoByRolId(usuario.Rol.Id).Select(ra => ra.Acceso).ToList();
        }
    }
}
