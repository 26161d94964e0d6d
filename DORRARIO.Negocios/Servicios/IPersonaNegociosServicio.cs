/*
 * WCF service contract for Persona records, with filter search, delete, lookup by id, save and
 * full listing.
 */
namespace DORRARIO.Negocios.Servicios
{
    #region namespaces

    using System.Collections.Generic;
    using System.ServiceModel;
    using DORRARIO.AccesoDatos.Entidades;

    #endregion

    /// <summary>
    /// Business service of Persona, exposed over WCF.
    /// </summary>
    [ServiceContract]
    public interface IPersonaNegociosServicio
    {
        [OperationContract]
        List<Persona> BuscarPorFiltro(string filtro);

        [OperationContract]
        void Eliminar(Persona entidad);

        /// <summary>
        /// Id is declared as object, so the serializer must resolve its runtime type; primitives
        /// such as int need no known-type attribute.
        /// </summary>
        [OperationContract]
        Persona ObtenerPorId(object Id);

        [OperationContract]
        Persona Guardar(Persona entidad);

        [OperationContract]
        List<Persona> ObtenerTodas();
    }
}
