/*
 * Wraps a generated WCF client so view models can save, delete, fetch and search CategoriaUnidad
 * records through the IDataModelBase contract. Each public operation attaches a handler to the
 * client's matching Completed event and starts the asynchronous call. The handler detaches itself,
 * shows any error message to the user, then raises the interface event with the result and a
 * success flag. Results arrive only through these events, so callers must subscribe before
 * calling.
 */
using Braradex.Silverlight.ViewModel.Data.Contracts;
using Braradex.Silverlight.ViewModel.Data;
using DORRARIO.Silverlight.Entities;
using System.ComponentModel;
using DORRARIO.Silverlight.WCFClient.CategoriaUnidadCliente;
using Braradex.Silverlight.ContentManager;
namespace DORRARIO.Silverlight.DataService
{
    public class CategoriaUnidadDataService : IDataModelBase<CategoriaUnidad>
    {
        /// <summary>
        /// One client per data service instance, shared by every operation, so all Completed
        /// handlers are added to and removed from this field.
        /// </summary>
        private CategoriaUnidadWcfServicioClient service = new CategoriaUnidadWcfServicioClient();

        public void Delete(CategoriaUnidad entity)
        {
            // The handler removes this subscription when it runs; without that, each repeated
            // Delete would add another handler and raise OnEntityDeleteCompleted once per
            // accumulated subscription.
            service.EliminarCompleted += new System.EventHandler<AsyncCompletedEventArgs>(service_EliminarCompleted);
            service.EliminarAsync(entity);
        }

        void service_EliminarCompleted(object sender, AsyncCompletedEventArgs e)
        {
            service.EliminarCompleted -= new System.EventHandler<AsyncCompletedEventArgs>(service_EliminarCompleted);
            // The error is shown here and still reported below, so subscribers learn of the
            // failure through the success flag, not an exception.
            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);

            // Success is simply the absence of an error; a delete reports no result entity.
            if (OnEntityDeleteCompleted != null)
                OnEntityDeleteCompleted(this, new DeleteEntityEventArgs(e.Error == null));
        }

        public void Save(CategoriaUnidad entity)
        {
            service.GuardarCompleted+=new System.EventHandler<GuardarCompletedEventArgs>(service_GuardarCompleted);
            service.GuardarAsync(entity);

        }


        void service_GuardarCompleted(object sender, GuardarCompletedEventArgs e)
        {
            service.GuardarCompleted -= new System.EventHandler<GuardarCompletedEventArgs>(service_GuardarCompleted);
            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);

            // On failure the entity is passed as null with success false, so subscribers must
            // check the flag before using it.
            if (OnEntitySaveCompleted != null)
                OnEntitySaveCompleted(this, new SaveEntityEventArgs<CategoriaUnidad>(e.Error == null ? e.Result : null, e.Error == null));
        }

        public void GetAll()
        {
            service.ObtenerTodasCompleted += new System.EventHandler<ObtenerTodasCompletedEventArgs>(service_ObtenerTodasCompleted);
            service.ObtenerTodasAsync();
        }

        void service_ObtenerTodasCompleted(object sender, ObtenerTodasCompletedEventArgs e)
        {
            service.ObtenerTodasCompleted -= new System.EventHandler<ObtenerTodasCompletedEventArgs>(service_ObtenerTodasCompleted);
            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);

            // Unlike Save and Delete, the get and search completions raise their events with a
            // null sender, so subscribers cannot use sender to identify this service.
            if (OnEntityGetAllCompleted != null)
                OnEntityGetAllCompleted(null, new GetAllEntitiesEventArgs<CategoriaUnidad>(e.Error == null ? e.Result : null, e.Error == null));
        }

        public void Get(object parameter)
        {
            service.ObtenerPorIdCompleted += new System.EventHandler<ObtenerPorIdCompletedEventArgs>(service_ObtenerPorIdCompleted);
            service.ObtenerPorIdAsync(parameter);
        }

        void service_ObtenerPorIdCompleted(object sender, ObtenerPorIdCompletedEventArgs e)
        {
            service.ObtenerPorIdCompleted -= new System.EventHandler<ObtenerPorIdCompletedEventArgs>(service_ObtenerPorIdCompleted);
            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);

            if (OnEntityGetCompleted != null)
                OnEntityGetCompleted(null, new GetUniqueEntityEventArgs<CategoriaUnidad>(e.Error == null ? e.Result : null, e.Error == null));
        }

        public void SearchByFilter(string parameter)
        {
            service.BuscarPorFiltroCompleted+=new System.EventHandler<BuscarPorFiltroCompletedEventArgs>(service_BuscarPorFiltroCompleted);
            service.BuscarPorFiltroAsync(parameter);
        }

        void service_BuscarPorFiltroCompleted(object sender, BuscarPorFiltroCompletedEventArgs e)
        {
            service.BuscarPorFiltroCompleted -= new System.EventHandler<BuscarPorFiltroCompletedEventArgs>(service_BuscarPorFiltroCompleted);
            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);

            if (OnSearchByFilterCompleted != null)
                OnSearchByFilterCompleted(null, new SearchByFilterEventArgs<CategoriaUnidad>(e.Error == null ? e.Result : null, e.Error == null));
        }

        #region IDataModelBase<CategoriaUnidad> Members

        /// <summary>
        /// Raised after each Save completes, once any error has already been displayed.
        /// </summary>
        public event System.EventHandler<SaveEntityEventArgs<CategoriaUnidad>> OnEntitySaveCompleted;

        public event System.EventHandler<DeleteEntityEventArgs> OnEntityDeleteCompleted;

        public event System.EventHandler<GetUniqueEntityEventArgs<CategoriaUnidad>> OnEntityGetCompleted;

        public event System.EventHandler<GetAllEntitiesEventArgs<CategoriaUnidad>> OnEntityGetAllCompleted;

        public event System.EventHandler<SearchByFilterEventArgs<CategoriaUnidad>> OnSearchByFilterCompleted;

        #endregion
    }
}
