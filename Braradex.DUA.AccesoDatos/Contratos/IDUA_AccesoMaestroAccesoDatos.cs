using System.Collections.Generic;
using Braradex.DataAccess.Contracts;
namespace Braradex.DUA.AccesoDatos.Contratos
{
    /// <summary>
    /// Interface IDUA_AccesoMaestroAccesoDatos, contiene la declaración de 
    /// todos los métodos específicos para la entidad DUA_AccesoMaestro  
    /// Todas las clases de acceso a datos, deben implementar su respectiva Interfaz 
    /// Por defecto debe contener los métodos de la interfaz IDataAccessBase
    /// </summary>
    public interface IDUA_AccesoMaestroAccesoDatos : IDataAccessBase<Entidades.DUA_AccesoMaestro>, IDataTransaction
    {
        /// <summary>
        /// Free-text search over master access entries.
        /// </summary>
        IList<Entidades.DUA_AccesoMaestro> BuscarPorFiltro(string filtro);
        /// <summary>
        /// Looks up one master access entry by controller name; the return type is a single entity,
        /// not a list.
        /// </summary>
        Entidades.DUA_AccesoMaestro BuscarPorControlador(string controlador);
    }
}
