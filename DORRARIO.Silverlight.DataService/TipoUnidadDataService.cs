/*
 * Adapts an asynchronous WCF client for TipoUnidad records to the IDataModelBase contract. Each
 * public operation subscribes a private handler to the client's matching Completed event and then
 * starts the async call. When the call finishes, the handler unsubscribes itself, shows any error
 * message, and raises the matching public event with the result and a success flag. Every
 * operation and handler shares one client instance.
 */
using System;
using Braradex.Silverlight.ViewModel.Data.Contracts;
using Braradex.Silverlight.ViewModel.Data;
using DORRARIO.Silverlight.Entities;
using Braradex.Silverlight.ContentManager;
using TipoUnidadWcfServicioClient = DORRARIO.Silverlight.WCFClient.TipoUnidadCliente.TipoUnidadWcfServicioClient;

namespace DORRARIO.Silverlight.DataService
{
    public class TipoUnidadDataService : IDataModelBase<TipoUnidad>
    {
        /// <summary>
        /// Created once per data service and shared by all five operations; their handlers are
        /// attached per call and detached on completion.
        /// </summary>
        private TipoUnidadWcfServicioClient service = new TipoUnidadWcfServicioClient();

        
        #region IDataModel<TipoUnidad> Members

        public void Delete(Entities.TipoUnidad entity)
        {
            // The handler is attached before the call starts so that the completion cannot be
            // raised with nobody listening.
            service.EliminarCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(service_EliminarCompleted);
            service.EliminarAsync(entity);
        }

        void service_EliminarCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Detaching here stops handlers from piling up on the shared client; without it, every
            // later Delete would run this handler once more for each earlier call.
            service.EliminarCompleted -= service_EliminarCompleted;
            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);
            // The success flag is true only when the service reported no error, so listeners learn
            // of a failure even after the message box has been shown.
            if (OnEntityDeleteCompleted != null)
                OnEntityDeleteCompleted(this, new DeleteEntityEventArgs(e.Error == null));
        }

        public void Save(Entities.TipoUnidad entity)
        {
            service.GuardarCompleted += new EventHandler<WCFClient.TipoUnidadCliente.GuardarCompletedEventArgs>(service_GuardarCompleted);
            service.GuardarAsync(entity);
        }

        void service_GuardarCompleted(object sender, WCFClient.TipoUnidadCliente.GuardarCompletedEventArgs e)
        {
            service.GuardarCompleted -= service_GuardarCompleted;
            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);
            // Result is read only when there is no error, because reading Result on failed
            // completion arguments throws; on failure listeners receive null.
            if (OnEntitySaveCompleted != null)
                OnEntitySaveCompleted(this, new SaveEntityEventArgs<Entities.TipoUnidad>(e.Error == null ? e.Result: null, e.Error == null));
        }

       

        public void GetAll()
        {
            service.ObtenerTodasCompleted += new EventHandler<WCFClient.TipoUnidadCliente.ObtenerTodasCompletedEventArgs>(service_ObtenerTodasCompleted);
            service.ObtenerTodasAsync();
        }

        void service_ObtenerTodasCompleted(object sender, WCFClient.TipoUnidadCliente.ObtenerTodasCompletedEventArgs e)
        {
            service.ObtenerTodasCompleted -= service_ObtenerTodasCompleted;
            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);
            // Unlike Save and Delete, the get and search events pass null as the sender rather
            // than this data service.
            if (OnEntityGetAllCompleted != null)
                OnEntityGetAllCompleted(null, new GetAllEntitiesEventArgs<TipoUnidad>(e.Error == null ? e.Result: null, e.Error == null));
        }

        /// <summary>
        /// The identifier is passed to the service unchanged, so its type must match what
        /// ObtenerPorIdAsync expects.
        /// </summary>
        public void Get(object parameter)
        {
            service.ObtenerPorIdCompleted += new EventHandler<WCFClient.TipoUnidadCliente.ObtenerPorIdCompletedEventArgs>(service_ObtenerPorIdCompleted);
            service.ObtenerPorIdAsync(parameter);
        }

        void service_ObtenerPorIdCompleted(object sender, WCFClient.TipoUnidadCliente.ObtenerPorIdCompletedEventArgs e)
        {
            service.ObtenerPorIdCompleted -= service_ObtenerPorIdCompleted;
            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);
            if (OnEntityGetCompleted != null)
                OnEntityGetCompleted(null, new GetUniqueEntityEventArgs<TipoUnidad>(e.Error == null ? e.Result : null, e.Error == null));
        }

        /// <summary>
        /// The filter text goes to the service as is; any matching rules are applied on the service
        /// side.
        /// </summary>
        public void SearchByFilter(string parameter)
        {
            service.BuscarPorFiltroCompleted += new EventHandler<WCFClient.TipoUnidadCliente.BuscarPorFiltroCompletedEventArgs>(service_BuscarPorFiltroCompleted);
            service.BuscarPorFiltroAsync(parameter);
        }

        void service_BuscarPorFiltroCompleted(object sender, WCFClient.TipoUnidadCliente.BuscarPorFiltroCompletedEventArgs e)
        {
            service.BuscarPorFiltroCompleted -= service_BuscarPorFiltroCompleted;
            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);
            if (OnSearchByFilterCompleted != null)
                OnSearchByFilterCompleted(null, new SearchByFilterEventArgs<TipoUnidad>(e.Error == null ? e.Result : null, e.Error == null));
        }

        #endregion

        #region IDataModelBase<TipoUnidad> Members

        /// <summary>
        /// These events are raised only from the completion handlers above, once per finished call,
        /// whether it succeeded or failed.
        /// </summary>
        public event EventHandler<SaveEntityEventArgs<TipoUnidad>> OnEntitySaveCompleted;

        public event EventHandler<DeleteEntityEventArgs> OnEntityDeleteCompleted;

        public event EventHandler<GetUniqueEntityEventArgs<TipoUnidad>> OnEntityGetCompleted;

        public event EventHandler<GetAllEntitiesEventArgs<TipoUnidad>> OnEntityGetAllCompleted;

        public event EventHandler<SearchByFilterEventArgs<TipoUnidad>> OnSearchByFilterCompleted;

        #endregion
    }
}
