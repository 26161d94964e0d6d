using Braradex.Core.Data;
using Braradex.DataAccess.Hibernate;
using System.Collections.Generic;
using Braradex.DUA.AccesoDatos.Contratos;
using Braradex.DUA.AccesoDatos.Entidades;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using System;
using NHibernate.Type;

namespace Braradex.DUA.AccesoDatos.Contexto
{
    /// <summary>
    /// Clase de acceso a datos de las funcionalidades relacionadas a usuario.
    /// </summary>
    public class DUA_UsuarioAccesoDatos : DataAccessBasic<DUA_Usuario>, IDUA_UsuarioAccesoDatos
    {
        #region Constructores

        public DUA_UsuarioAccesoDatos() { }

        #endregion

        #region IDUA_UsuarioAccesoDatos Members

        /// <summary>
        /// Metodo para implementar la busqueda de usuario segun filtro.
        /// </summary>
        /// <param name="filtro"></param>
        public IList<DUA_Usuario> BuscarPorFiltro(string filtro)
        {
            ICriteria c = this.Session.CreateCriteria(typeof(DUA_Usuario));
            c.Add(Restrictions.Like("Nombre", filtro +"%"));
            return c.List<DUA_Usuario>();
        }

        /// <summary>
        /// Metodo para buscar un usuario por nombre y clave de usuario.
        /// </summary>
        /// <param name="usuario">nombre del usuario.</param>
        /// <param name="contrasena">clave de acceso.</param>
        public DUA_Usuario BuscarPorNombreYClave(string usuario, string contrasena)
        {
            var queryString = "from DUA_Usuario u where u.Nombre = :usuario and Contrasena = :contrasena";
            IQuery q = this.Session.CreateQuery(queryString);
            q.SetAnsiString("usuario", usuario);
            q.SetAnsiString("contrasena", contrasena);
            var result = q.List<DUA_Usuario>();
            return result.FirstOrDefault();
        }

        /// <summary>
        /// obtiene usuario que pertenecen a un determinado rol.
        /// </summary>
        /// <param name="RolId">Rol Id.</param>
        public IList<DUA_Usuario> GetUsuariosPorRol(int RolId)
        {
            var queryString = "from DUA_Usuario u where u.Rol.Id = :RolId";
            var q = this.Session.CreateQuery(queryString);
            q.SetInt32("RolId", RolId);
            return q.List<DUA_Usuario>();
        }


        /// <summary>
        /// Verifica si existe un nombre de usuario en la tabla de usuario.
        /// </summary>
        /// <param name="loginUsuario">Login.</param>
        public bool ExisteNombreDeUsuario(string loginUsuario)
        {
            string queryString = @"declare @Result int = 0
                        if exists (select * from DUA_Usuario where Nombre = :loginUsuario)
                          set @Result = 1
  
                        select @Result as Result";
            ISQLQuery q = this.Session.CreateSQLQuery(queryString);
            q.SetAnsiString("loginUsuario", loginUsuario);
            q.AddScalar("Result", NHibernateUtil.Boolean);
            return q.UniqueResult<bool>();
        }

        public IList<DUA_Usuario> GetUsuariosPorPersonaId(int PersonaId)
        {
            var queryString = "from DUA_Usuario u where u.Persona.Id = :PersonaId";
            var q = this.Session.CreateQuery(queryString);
            q.SetInt32("PersonaId", PersonaId);
            return q.List<DUA_Usuario>();
        }

        public IList<DUA_Usuario> GetUsuariosPorPersonaGuid(string guid)
        {
            var queryString = "from DUA_Usuario u where u.Persona.Guid = :guid";
            var q = this.Session.CreateQuery(queryString);
            q.SetAnsiString("guid", guid);
            return q.List<DUA_Usuario>();
        }


        /// <summary>
        /// obtiene usuario que pertenecen a un determinado rol.
        /// </summary>
        /// <param name="roleId">Rol Id.</param>
        /// <param name="rowsByPage">Número de registros a retornar.</param>
        /// <param name="pageIndex">Índice en el que iniciará la búsqueda.</param>
        public DataPager<DUA_Usuario> GetUsersByRoleId(int roleId, int rowsByPage, int pageIndex)
        {
            var queryString = @"from DUA_Usuario du where du.Rol.Id = :roleId";
            return this.Session.CreateMultiQuery()
               .Add(Session.CreateQuery(queryString + " order by du.Id").SetMaxResults(rowsByPage).SetFirstResult(pageIndex * rowsByPage))
               .Add("select count(du.Id) " + queryString)
               .SetInt32("roleId", roleId).DoDataPager<DUA_Usuario>();
        }

        /// <summary>
        /// obtiene usuario que pertenecen a un determinado rol.
        /// </summary>
        /// <param name="roleId">Rol Id.</param>
        /// <param name="rowsByPage">Número de registros a retornar.</param>
        /// <param name="pageIndex">Índice en el que iniciará la búsqueda.</param>
        public DataPager<DUA_Usuario> GetUsersByRoleAndUserFilter(int roleId, string userfilter, int rowsByPage, int pageIndex)
        {
            var queryString = @"from DUA_Usuario du where du.Rol.Id = :roleId and du.Nombre like :userfilter";
            return this.Session.CreateMultiQuery()
                .Add(Session.CreateQuery(queryString + " order by du.Id")
                .SetMaxResults(rowsByPage).SetFirstResult(pageIndex * rowsByPage))
               .Add("select count(du.Id) " + queryString)
               .SetInt32("roleId", roleId)
               .SetAnsiString("userfilter", userfilter + "%").DoDataPager<DUA_Usuario>();
        }

        /// <summary>
        /// Verifica si un nombre de usuario existe en la base datos.
        /// </summary>
        /// <param name="userId">Id del usuario.</param>
        /// <param name="userLogin">Nombre del usuario.</param>
        public bool IsUserNameInUse(int userId, string userLogin)
        {
            string queryString = @"declare @Result int = 0
                        if exists (select * from DUA_Usuario where Nombre = :userLogin and UsuarioId <> :userId)
                          set @Result = 1
  
                        select @Result as Result";
            ISQLQuery q = this.Session.CreateSQLQuery(queryString);
            q.SetAnsiString("userLogin", userLogin);
            q.SetInt32("userId", userId);
            q.AddScalar("Result", NHibernateUtil.Boolean);
            return q.UniqueResult<bool>();
        }

        #endregion
    }
}
