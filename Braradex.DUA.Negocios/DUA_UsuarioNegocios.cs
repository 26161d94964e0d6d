/*
 * Exposes user business operations on top of an IDUA_UsuarioAccesoDatos taken from
 * DataFactory.Current when the object is built. Reads and paged queries go straight to that
 * data-access object and lists are materialized with ToList. Guardar checks the entity, fills in
 * missing Persona and Rol from their own data-access objects, detaches all three, and then inserts
 * or updates. ExistPersonWithRole and GetUsersByPersonId back the duplicate check that Guardar
 * runs on insert.
 */
namespace Braradex.DUA.Negocios {
    using Braradex.Core.Exceptions;
    using Braradex.DUA.AccesoDatos.Contratos;
    using Braradex.DUA.AccesoDatos.Entidades;
    using Braradex.DUA.Negocios.Excepciones;
    using Braradex.DUA.Negocios.Servicios;
    using Braradex.Mvc.DataModel;
    using Braradex.Core.Data;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.Activation;

    [WcfErrorBehavior]
    [WcfSilverlightFaultBehaviorAttribute]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class DUA_UsuarioNegocios : IDUA_UsuarioNegociosServicio, IDataModelBase<DUA_Usuario>,IUsuarioNegociosServicio
    {
        /// <summary>
        /// Set only in the constructor and used by every method, so each instance works against one
        /// data-access object.
        /// </summary>
        IDUA_UsuarioAccesoDatos accesoDatos;

        public DUA_UsuarioNegocios()
        {
            this.accesoDatos = DataFactory.Current.GetDUA_UsuarioAccesoDatos();
        }

        public List<DUA_Usuario> BuscarPorFiltro(string filtro)
        {
            // ToList runs the query immediately, so callers get a filled list rather than a
            // deferred query.
            return accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        public void Eliminar(DUA_Usuario entidad)
        {
            try
            {
                // Deletes the stored row found by Id rather than the caller's copy. Any failure in
                // the lookup or the delete is replaced by DUA_UsuarioEliminarExcepcion.
                var item = accesoDatos.GetById(entidad.Id);        
                accesoDatos.Delete(item);
            }
            catch (Exception ex)
            {
                // The original exception is not passed on, so only the fixed text "DUA_Usuario"
                // reaches the message.
                throw new DUA_UsuarioEliminarExcepcion("DUA_Usuario");
            }
        }

        public DUA_Usuario ObtenerPorId(object Id)
        {

            var item= accesoDatos.GetById(Id);
            // A missing row comes back as null without a Detach call.
            if (item != null)
                accesoDatos.Detach(item);
            return item;
        }
      

        public List<DUA_Usuario> ObtenerTodas()
        {
            return accesoDatos.GetAll().ToList();
        }

        public DUA_Usuario Guardar(DUA_Usuario entidad)
        {
            if (entidad == null) throw new DUA_UsuarioRequeridoExcepcion();
            if (string.IsNullOrEmpty(entidad.Nombre)) throw new Exception("User Name is required");
            if (string.IsNullOrEmpty(entidad.Contrasena)) throw new Exception("Password is required");
            // The entity's own Id is passed along with the name.
            if (this.accesoDatos.IsUserNameInUse(entidad.Id, entidad.Nombre))
                throw new Exception("User Name " + entidad.Nombre + ", is in use please change user name");
       

            // Related entities are loaded only when the foreign key is positive and the navigation
            // property is empty. A key of 0 leaves it null.
            if (entidad.PersonaId_FK>0 && entidad.Persona==null)
            {
                entidad.Persona = DataFactory.Current.GetDUA_PersonaAccesoDatos().GetById(entidad.PersonaId_FK);
            }
            if (entidad.RolId_FK>0 && entidad.Rol==null)
            {
                entidad.Rol = DataFactory.Current.GetDUA_RolAccesoDatos().GetById(entidad.RolId_FK);
            }


            // The entity and its related Persona and Rol are detached from their data-access
            // objects before the insert or update that follows.
            accesoDatos.Detach(entidad);
            if (entidad.Persona != null)
                DataFactory.Current.GetDUA_PersonaAccesoDatos().Detach(entidad.Persona);
            if (entidad.Rol != null)
                DataFactory.Current.GetDUA_RolAccesoDatos().Detach(entidad.Rol);

            // Id 0 marks a new user and leads to Insert; any other Id leads to Update. For
            // example, if person 5 already has a user in role 3, a new user with PersonaId_FK 5
            // and RolId_FK 3 throws, while an update with the same values does not.
            if (entidad.Id == 0)
            {
                //Se habilita para que no exita dos veces el mismo rol para la misma persona.
                if(ExistPersonWithRole(entidad.PersonaId_FK,entidad.RolId_FK))
                {
                    throw new Exception("can not register the same person in the same role");
                }

                accesoDatos.Insert(entidad);
            }
            else
                accesoDatos.Update(entidad);

            // Returns the same instance that was passed in, after the insert or update.
            return entidad;

        }

        public bool ExistPersonWithRole(int personId,int rolId)
        {
            // Loads every user of the person and reports true as soon as one has a Rol whose Id
            // equals rolId.
            return GetUsersByPersonId(personId).Where(p=>p.Rol.Id==rolId).FirstOrDefault()!=null;
        }


        public DUA_Usuario BuscarUsuario(string usuario, string contrasena)
        {
            return accesoDatos.BuscarPorNombreYClave(usuario,contrasena);
        }

        public List<DUA_Usuario> ListaUsuariosPorRolId(int RolId)
        {
            return accesoDatos.GetUsuariosPorRol(RolId).ToList();
        }
        /// <summary>
        /// Paging arguments go to data access unchanged, and its DataPager is returned as is.
        /// </summary>
        public DataPager<DUA_Usuario> GetUsersByRoleId(int roleId, int rowsByPage, int pageIndex)
        {
            return this.accesoDatos.GetUsersByRoleId(roleId, rowsByPage, pageIndex);
        }

        public DataPager<DUA_Usuario> GetUsersByRoleAndUserFilter(int roleId, string filter, int rowsByPage, int pageIndex)
        {
            return this.accesoDatos.GetUsersByRoleAndUserFilter(roleId, filter, rowsByPage, pageIndex);

        }

        public List<DUA_Usuario> GetUsersByPersonId(int personId)
        {
            return accesoDatos.GetUsuariosPorPersonaId(personId).ToList();
        }
    }
}
