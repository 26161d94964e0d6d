using System.Collections.Generic;

namespace Braradex.Mvc.DataModel
{
    /// <summary>
    /// The operations of a business service that the administration screens use on one entity type.
    /// </summary>
    public interface IDataModelBase<T>
    {
        List<T> BuscarPorFiltro(string filtro);

        void Eliminar(T entidad);

        T ObtenerPorId(object Id);

        List<T> ObtenerTodas();

        T Guardar(T entidad);
    }
}
