/*
 * Declares the WCF contract for Gestion, the periods: text filter search, fetch by key, fetch all,
 * save and delete.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of Gestion, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IGestionNegociosServicio
    {
        [OperationContract]
        List<Gestion> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(Gestion entidad);

        [OperationContract]
        Gestion ObtenerPorId(object Id);

        [OperationContract]
        Gestion Guardar(Gestion entidad);

        [OperationContract]
        List<Gestion> ObtenerTodas();
    }
}
