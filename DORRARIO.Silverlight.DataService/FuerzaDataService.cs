/*
 * Wraps a WCF client for Fuerza entities behind the IDataModelBase contract and turns each
 * asynchronous service call into one of five public completion events. Each public method
 * subscribes a private handler to the matching client event and then starts the call. The handler
 * unsubscribes itself, shows any error message, and raises the public event with the result (null
 * on error) and a success flag. All operations share one client instance.
 */
using Braradex.Silverlight.ContentManager;
using Braradex.Silverlight.ViewModel.Data;
using Braradex.Silverlight.ViewModel.Data.Contracts;
using DORRARIO.Silverlight.Entities;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using DORRARIO.Silverlight.WCFClient.FuerzaCliente;
using System.ComponentModel;

namespace DORRARIO.Silverlight.DataService
{
    public class FuerzaDataService : IDataModelBase<Fuerza>
    {
        /// <summary>
        /// One client serves every operation; its Completed events are the only way results come
        /// back to this class.
        /// </summary>
        private FuerzaWcfServicioClient service = new FuerzaWcfServicioClient();

        public event EventHandler<SaveEntityEventArgs<Fuerza>> OnEntitySaveCompleted;

        public event EventHandler<DeleteEntityEventArgs> OnEntityDeleteCompleted;

        public event EventHandler<Braradex.Silverlight.ViewModel.Data.GetUniqueEntityEventArgs<Fuerza>> OnEntityGetCompleted;

        public event EventHandler<GetAllEntitiesEventArgs<Fuerza>> OnEntityGetAllCompleted;

        public event EventHandler<SearchByFilterEventArgs<Fuerza>> OnSearchByFilterCompleted;

        public void Delete(Fuerza entity)
        {
            // The handler is attached before the call starts, so the completion cannot fire with
            // no listener; the handler itself removes it again.
            service.EliminarCompleted += new EventHandler<AsyncCompletedEventArgs>(service_EliminarCompleted);
            service.EliminarAsync(entity);
        }

        void service_EliminarCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Without this removal, each later Delete would add another subscription, and a single
            // completion would run the handler once per earlier call.
            service.EliminarCompleted -= new EventHandler<AsyncCompletedEventArgs>(service_EliminarCompleted);

            // The error is shown here, but the public event is still raised below, so listeners
            // learn of the failure through a false success flag.
            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);

            if (OnEntityDeleteCompleted != null)
                OnEntityDeleteCompleted(this, new DeleteEntityEventArgs(e.Error == null));
        }

        public void Save(Fuerza entity)
        {
            service.GuardarCompleted += new EventHandler<GuardarCompletedEventArgs>(service_GuardarCompleted);
            service.GuardarAsync(entity);
        }


        void service_GuardarCompleted(object sender, GuardarCompletedEventArgs e)
        {
            service.GuardarCompleted -= new EventHandler<GuardarCompletedEventArgs>(service_GuardarCompleted);

            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);

            // On error, null is passed instead of e.Result, because reading Result on failed
            // generated event args throws rather than returning a value.
            if (OnEntitySaveCompleted != null)
                OnEntitySaveCompleted(this, new SaveEntityEventArgs<Fuerza>(e.Error == null ? e.Result : null, e.Error == null));
        }

        public void GetAll()
        {
            service.ObtenerTodasCompleted += new EventHandler<ObtenerTodasCompletedEventArgs>(service_ObtenerTodasCompleted);
            service.ObtenerTodasAsync();
        }

        void service_ObtenerTodasCompleted(object sender, ObtenerTodasCompletedEventArgs e)
        {
            service.ObtenerTodasCompleted -= new EventHandler<ObtenerTodasCompletedEventArgs>(service_ObtenerTodasCompleted);

            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);

            // Unlike Delete and Save, the get and search events pass null as sender instead of
            // this.
            if (OnEntityGetAllCompleted != null)
                OnEntityGetAllCompleted(null, new GetAllEntitiesEventArgs<Fuerza>(e.Error == null ? e.Result : null, e.Error == null));
        }

        public void Get(object parameter)
        {
            service.ObtenerPorIdCompleted += new EventHandler<ObtenerPorIdCompletedEventArgs>(service_ObtenerPorIdCompleted);
            // The parameter is forwarded to the service unchanged as the lookup key, with no type
            // check here.
            service.ObtenerPorIdAsync(parameter);
        }

        void service_ObtenerPorIdCompleted(object sender, ObtenerPorIdCompletedEventArgs e)
        {
            service.ObtenerPorIdCompleted -= new EventHandler<ObtenerPorIdCompletedEventArgs>(service_ObtenerPorIdCompleted);

            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);

            if (OnEntityGetCompleted != null)
                OnEntityGetCompleted(null, new GetUniqueEntityEventArgs<Fuerza>(e.Error == null ? e.Result : null, e.Error == null));
        }

        public void SearchByFilter(string parameter)
        {
            service.BuscarPorFiltroCompleted += new EventHandler<BuscarPorFiltroCompletedEventArgs>(service_BuscarPorFiltroCompleted);
            // The filter text goes to the service as is, so any matching rules live on the server
            // side.
            service.BuscarPorFiltroAsync(parameter);
        }

        void service_BuscarPorFiltroCompleted(object sender, BuscarPorFiltroCompletedEventArgs e)
        {
            service.BuscarPorFiltroCompleted -= new EventHandler<BuscarPorFiltroCompletedEventArgs>(service_BuscarPorFiltroCompleted);

            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);

            // Same contract as the other events: matching results and true on success, or null and
            // false on error.
            if (OnSearchByFilterCompleted != null)
                OnSearchByFilterCompleted(null, new SearchByFilterEventArgs<Fuerza>(e.Error == null ? e.Result : null, e.Error == null));
        }
    }
}
