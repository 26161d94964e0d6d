/*
 * Business layer for TipoCargoComando records. It passes reads, searches, saves and deletes to a
 * data-access object that the constructor takes from DataFactory.Current once per instance. Lists
 * are materialized with ToList before they are returned. Any failure while deleting is rethrown as
 * a TipoCargoComandoEliminarExcepcion, and Guardar chooses insert or update from the Id.
 */
namespace DORRARIO.Negocios
{
    using DORRARIO.AccesoDatos.Contratos;
    using DORRARIO.AccesoDatos.Entidades;
    using DORRARIO.Negocios.Excepciones;
    using DORRARIO.Negocios.Servicios;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Braradex.DataAccess.Contracts;
    using Braradex.Mvc.DataModel;


    public class TipoCargoComandoNegocios : ITipoCargoComandoNegociosServicio
    {
        #region Attributos(Privados)

        private ITipoCargoComandoAccesoDatos accesoDatos;

        #endregion

        #region Constructores

        public TipoCargoComandoNegocios()
        {
            accesoDatos = DataFactory.Current.GetTipoCargoComandoAccesoDatos();
        }

        #endregion

        #region Metodos (Publicos)

        public List<TipoCargoComando> BuscarPorFiltro(string filtro)
        {
            return accesoDatos.BuscarPorFiltro(filtro).ToList();
        }

        public void Eliminar(TipoCargoComando entidad)
        {
            try
            {
                // The record is reloaded by Id and that loaded instance is deleted, so only
                // entidad.Id is read from the argument; if the lookup or the delete throws, the
                // caller gets the domain exception below in place of the original one.
                accesoDatos.Delete(accesoDatos.GetById(entidad.Id));
            }
            catch (Exception)
            {
                throw new TipoCargoComandoEliminarExcepcion("TipoCargoComando");
            }
        }

        public TipoCargoComando ObtenerPorId(object Id)
        {
            return accesoDatos.GetById(Id);
        }

        public List<TipoCargoComando> ObtenerTodas()
        {
            return accesoDatos.GetAll().ToList();
        }

        public TipoCargoComando Guardar(TipoCargoComando entidad)
        {
            if (null == entidad )
                throw new TipoCargoComandoRequeridoExcepcion();


            // An Id of 0 marks a new record, which is inserted; any other value, negative ones
            // included, goes to Update, and the same instance is returned either way.
            if (0 == entidad.Id)
                accesoDatos.Insert(entidad);
            else
                accesoDatos.Update(entidad);

            
            return entidad;
        }

        #endregion
    }
}
