using System.Collections.Generic;
using Braradex.DataAccess.Contracts;
namespace Braradex.DUA.AccesoDatos.Contratos
{
    /// <summary>
    /// Interface IDUA_AccesoAccesoDatos, contiene la declaración de 
    /// todos los métodos específicos para la entidad DUA_Acceso  
    /// Todas las clases de acceso a datos, deben implementar su respectiva Interfaz 
    /// Por defecto debe contener los métodos de la interfaz IDataAccessBase
    /// </summary>
    public interface IDUA_AccesoAccesoDatos : IDataAccessBase<Entidades.DUA_Acceso>, IDataTransaction
    {
        IList<Entidades.DUA_Acceso> BuscarPorFiltro(string filtro);
        /// <summary>
        /// Lists the access entries belonging to one master access entry.
        /// </summary>
        IList<Entidades.DUA_Acceso> BuscarPorAccesoMaestroId(int accesoMaestroId);
        /// <summary>
        /// Single-argument overload searches by action only; the other also takes the controller.
        /// </summary>
        Entidades.DUA_Acceso BuscarPorAccion(string accion);
        /// <summary>
        /// Overload that narrows the action lookup with the controller name.
        /// </summary>
        Entidades.DUA_Acceso BuscarPorAccion(string controlador, string accion);
    }
}
