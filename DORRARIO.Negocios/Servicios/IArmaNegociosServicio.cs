/*
 * Declares the WCF contract of the Arma business service: text filter search, fetch by key or all,
 * save, delete, and the branch of one person.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of Arma, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IArmaNegociosServicio
    {
        [OperationContract]
        List<Arma> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(Arma entidad);

        /// <summary>
        /// Takes the key as object, so one signature fits any key type.
        /// </summary>
        [OperationContract]
        Arma ObtenerPorId(object Id);

        [OperationContract]
        Arma Guardar(Arma entidad);

        [OperationContract]
        List<Arma> ObtenerTodas();

        /// <summary>
        /// Finds the branch of one person by that person's integer Id.
        /// </summary>
        [OperationContract]
        Arma GetPorPersonaId(int personaId);
    }
}
