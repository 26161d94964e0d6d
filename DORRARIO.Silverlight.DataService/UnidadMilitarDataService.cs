/*
 * Adapts a generated WCF client for military-unit records to the IDataModelBase contract that view
 * models consume. Each public operation attaches a private completion handler to the client's
 * matching Completed event and then starts the asynchronous call. When the call finishes, the
 * handler detaches itself, shows any error text through ExceptionMessage, and raises the matching
 * public event with the result (or null) and a success flag. All operations share the one client
 * held in a field.
 */
using System;
using Braradex.Silverlight.ViewModel.Data;
using Braradex.Silverlight.ViewModel.Data.Contracts;
using DORRARIO.Silverlight.Entities;
using Braradex.Silverlight.ContentManager;

namespace DORRARIO.Silverlight.DataService
{
    public class UnidadMilitarDataService : IDataModelBase<UnidadMilitar>
    {
        /// <summary>
        /// Shared by every operation. Completion handlers are attached for each call and removed
        /// inside the handler itself.
        /// </summary>
        private DORRARIO.Silverlight.WCFClient.UnidadMilitarCliente.UnidadMilitarWcfServicioClient service = 
            new WCFClient.UnidadMilitarCliente.UnidadMilitarWcfServicioClient();

        #region IDataModelBase<UnidadMilitar> Members

        public event EventHandler<SaveEntityEventArgs<UnidadMilitar>> OnEntitySaveCompleted;
        public event EventHandler<DeleteEntityEventArgs> OnEntityDeleteCompleted;
        public event EventHandler<GetUniqueEntityEventArgs<UnidadMilitar>> OnEntityGetCompleted;
        public event EventHandler<GetAllEntitiesEventArgs<UnidadMilitar>> OnEntityGetAllCompleted;
        public event EventHandler<SearchByFilterEventArgs<UnidadMilitar>> OnSearchByFilterCompleted;

     
		public void Delete(UnidadMilitar entity)
        {
            // The handler is attached before the call starts, so the completion notification has a
            // subscriber when it arrives.
            this.service.EliminarCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(service_EliminarCompleted);
            this.service.EliminarAsync(entity);
        }

        private void service_EliminarCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // A fresh delegate removes the earlier subscription because delegates compare equal by
            // target and method. Without this, each later Delete would add another subscription,
            // and the handler would run once per subscription.
            this.service.EliminarCompleted -= new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(service_EliminarCompleted);

            // The error is only reported to the user here. The public event below still fires, so
            // subscribers learn the outcome either way.
            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);

            if (this.OnEntityDeleteCompleted != null)
                this.OnEntityDeleteCompleted(this, new DeleteEntityEventArgs(e.Error == null));
        }

	    public void Save(UnidadMilitar entity)
        {
            this.service.GuardarCompleted += new EventHandler<WCFClient.UnidadMilitarCliente.GuardarCompletedEventArgs>(service_GuardarCompleted);
            this.service.GuardarAsync(entity);
        }

        private void service_GuardarCompleted(object sender, WCFClient.UnidadMilitarCliente.GuardarCompletedEventArgs e)
        {
            this.service.GuardarCompleted -= new EventHandler<WCFClient.UnidadMilitarCliente.GuardarCompletedEventArgs>(service_GuardarCompleted);

            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);

            if (this.OnEntitySaveCompleted != null)
                this.OnEntitySaveCompleted(this, new SaveEntityEventArgs<UnidadMilitar>(e.Error == null && e.Result != null ? e.Result : null, e.Error == null));
        }

		public void GetAll()
        {
            this.service.ObtenerTodasCompleted += new EventHandler<WCFClient.UnidadMilitarCliente.ObtenerTodasCompletedEventArgs>(service_ObtenerTodasCompleted);
            this.service.ObtenerTodasAsync();
        }

        private void service_ObtenerTodasCompleted(object sender, WCFClient.UnidadMilitarCliente.ObtenerTodasCompletedEventArgs e)
        {
            this.service.ObtenerTodasCompleted -= new EventHandler<WCFClient.UnidadMilitarCliente.ObtenerTodasCompletedEventArgs>(service_ObtenerTodasCompleted);

            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);

            if (this.OnEntityGetAllCompleted != null)
                this.OnEntityGetAllCompleted(null, new GetAllEntitiesEventArgs<UnidadMilitar>(e.Error == null && e.Result != null ? e.Result : null, e.Error == null));
        }

		public void Get(System.Object parameter)
        {
            this.service.ObtenerPorIdCompleted += new EventHandler<WCFClient.UnidadMilitarCliente.ObtenerPorIdCompletedEventArgs>(service_ObtenerPorIdCompleted);
            // The key is handed to the client unchanged as an untyped object.
            this.service.ObtenerPorIdAsync(parameter);
        }

        private void service_ObtenerPorIdCompleted(object sender, WCFClient.UnidadMilitarCliente.ObtenerPorIdCompletedEventArgs e)
        {
            this.service.ObtenerPorIdCompleted -= new EventHandler<WCFClient.UnidadMilitarCliente.ObtenerPorIdCompletedEventArgs>(service_ObtenerPorIdCompleted);

            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);

            if (this.OnEntityGetCompleted != null)
                this.OnEntityGetCompleted(null, new GetUniqueEntityEventArgs<UnidadMilitar>(e.Error == null && e.Result != null ? e.Result : null, e.Error == null));
        }

		public void SearchByFilter(System.String parameter)
        {
            this.service.BuscarPorFiltroCompleted += new EventHandler<WCFClient.UnidadMilitarCliente.BuscarPorFiltroCompletedEventArgs>(service_BuscarPorFiltroCompleted);
            this.service.BuscarPorFiltroAsync(parameter);
        }

        private void service_BuscarPorFiltroCompleted(object sender, WCFClient.UnidadMilitarCliente.BuscarPorFiltroCompletedEventArgs e)
        {
            this.service.BuscarPorFiltroCompleted -= new EventHandler<WCFClient.UnidadMilitarCliente.BuscarPorFiltroCompletedEventArgs>(service_BuscarPorFiltroCompleted);

            if (e.Error != null)
                ExceptionMessage.Show(e.Error.Message);

            if (this.OnSearchByFilterCompleted != null)
                this.OnSearchByFilterCompleted(null, new SearchByFilterEventArgs<UnidadMilitar>(e.Error == null ? e.Result : null, e.Error == null));
        }

        #endregion
    }
}
