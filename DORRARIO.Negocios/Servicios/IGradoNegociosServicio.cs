/*
 * WCF contract of the Grado business service: the common filter, fetch, save and delete
 * operations, plus the grade of one person.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of Grado, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IGradoNegociosServicio
    {
        [OperationContract]
        List<Grado> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(Grado entidad);

        [OperationContract]
        Grado ObtenerPorId(object Id);

        [OperationContract]
        Grado Guardar(Grado entidad);

        [OperationContract]
        List<Grado> ObtenerTodas();

        /// <summary>
        /// Finds one person's grade by that person's integer Id.
        /// </summary>
        [OperationContract]
        Grado GetPorPersonaId(int PersonaId);
    }
}
