/*
 * WCF contract of the Fuerza business service with the common operations: filter by text, fetch by
 * key or all, save, delete.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of Fuerza, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IFuerzaNegociosServicio
    {
        [OperationContract]
        List<Fuerza> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(Fuerza entidad);

        [OperationContract]
        Fuerza ObtenerPorId(object Id);

        [OperationContract]
        Fuerza Guardar(Fuerza entidad);

        [OperationContract]
        List<Fuerza> ObtenerTodas();
    }
}
