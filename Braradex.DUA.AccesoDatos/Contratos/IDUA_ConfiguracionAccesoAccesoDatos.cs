using System.Collections.Generic;
using Braradex.DataAccess.Contracts;
namespace Braradex.DUA.AccesoDatos.Contratos
{
    /// <summary>
    /// Interface IDUA_ConfiguracionAccesoAccesoDatos, contiene la declaración de 
    /// todos los métodos específicos para la entidad DUA_ConfiguracionAcceso  
    /// Todas las clases de acceso a datos, deben implementar su respectiva Interfaz 
    /// Por defecto debe contener los métodos de la interfaz IDataAccessBase
    /// </summary>
    public interface IDUA_ConfiguracionAccesoAccesoDatos : IDataAccessBase<Entidades.DUA_ConfiguracionAcceso>, IDataTransaction
    {
        /// <summary>
        /// Only search method beyond the base data-access and transaction members.
        /// </summary>
        IList<Entidades.DUA_ConfiguracionAcceso> BuscarPorFiltro(string filtro);
    }
}
