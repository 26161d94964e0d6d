using System.Collections.Generic;
using Braradex.DataAccess.Contracts;
using Braradex.DUA.AccesoDatos.Entidades;
namespace Braradex.DUA.AccesoDatos.Contratos
{
    /// <summary>
    /// Interface IDUA_DireccionAccesoDatos, contiene la declaración de 
    /// todos los métodos específicos para la entidad DUA_Direccion  
    /// Todas las clases de acceso a datos, deben implementar su respectiva Interfaz 
    /// Por defecto debe contener los métodos de la interfaz IDataAccessBase
    /// </summary>
    public interface IDUA_DireccionAccesoDatos : IDataAccessBase<Entidades.DUA_Direccion>, IDataTransaction
    {
        /// <summary>
        /// Only extra method on top of the IDataAccessBase and IDataTransaction members.
        /// </summary>
        IList<DUA_Direccion> BuscarPorFiltro(string filtro);
    }
}
