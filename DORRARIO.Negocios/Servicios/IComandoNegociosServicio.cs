/*
 * WCF contract of the Comando business service, limited to text search, fetch by key or all, save
 * and delete.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of Comando, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IComandoNegociosServicio
    {
        [OperationContract]
        List<Comando> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(Comando entidad);

        [OperationContract]
        Comando ObtenerPorId(object Id);

        [OperationContract]
        Comando Guardar(Comando entidad);

        /// <summary>
        /// Gives every Comando, with no filter applied.
        /// </summary>
        [OperationContract]
        List<Comando> ObtenerTodas();
    }
}
