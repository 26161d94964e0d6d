/*
 * Console program that exercises the Silverlight data services end to end: it saves a Fuerza, a
 * TipoUnidad and a CategoriaUnidad, then a UnidadMilitar referencing all three, running GetAll,
 * Get and SearchByFilter after each save and printing every completion. Esperar turns each
 * event-based call into a blocking step. A final ProxyManager call decides the exit code.
 */
using System;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Linq;
using System.Threading;
using Braradex.Silverlight.ViewModel.Data;
using Braradex.Silverlight.ViewModel.Data.Contracts;
using Braradex.WCF;
using DORRARIO.Silverlight.DataService;
using DORRARIO.Silverlight.Entities;
using DORRARIO.Silverlight.WCFClient.FuerzaCliente;

namespace DORRARIO.Silverlight.Ejemplo
{
    /// <summary>
    /// Does the part of the Silverlight application, which is not in the code: creates the four
    /// data services with their generated clients (endpoints in the .config), runs Save, GetAll,
    /// Get, SearchByFilter and Delete on each, prints each completion, then calls one operation
    /// through ProxyManager.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            // Time-of-day stamp appended to names and codes so runs at different seconds create
            // distinguishable rows.
            string marca = DateTime.Now.ToString("HHmmss");
            // Kept (borrar false) because the UnidadMilitar below references it; it is deleted
            // only after the unit is gone.
            var fuerza = Probar("Fuerza", new FuerzaDataService(), new Fuerza { Nombre = "Fuerza " + marca, Codigo = "F" + marca }, f => f.Id, f => f.Nombre, false);
            var tipo = Probar("TipoUnidad", new TipoUnidadDataService(), new TipoUnidad { Nombre = "Tipo " + marca, Codigo = "T" + marca, NumJerarquia = 1 }, t => t.Id, t => t.Nombre, false);
            var categoria = Probar("CategoriaUnidad", new CategoriaUnidadDataService(), new CategoriaUnidad { Nombre = "Categoria " + marca, Codigo = "C" + marca }, c => c.Id, c => c.Nombre, false);
            Probar("UnidadMilitar", new UnidadMilitarDataService(),
                new UnidadMilitar { Nombre = "Unidad " + marca, Codigo = "U" + marca, Latitud = -16.5f, Longitud = -68.15f, Fuerza = fuerza, TipoUnidad = tipo, CategoriaUnidad = categoria },
                u => u.Id, u => u.Nombre + " (" + (u.Fuerza == null ? "-" : u.Fuerza.Nombre) + ", " + (u.TipoUnidad == null ? "-" : u.TipoUnidad.Nombre) + ")", true);
            // Runs after the unit's own delete inside Probar, so no saved unit still points at
            // these three rows.
            foreach (var borrar in new Action[] { () => Borrar(new CategoriaUnidadDataService(), categoria), () => Borrar(new TipoUnidadDataService(), tipo), () => Borrar(new FuerzaDataService(), fuerza) })
                borrar();

            var uri = new Uri(new Uri(ConfigurationManager.AppSettings["ServiciosUrl"]), "FuerzaNegocios.svc");
            var listo = new ManualResetEventSlim();
            new ProxyManager<FuerzaWcfServicioClient, IFuerzaWcfServicio>(uri).InvokeOperation<ObservableCollection<Fuerza>, ObtenerTodasCompletedEventArgs>(
                "ObtenerTodas", todas => { Console.WriteLine("ProxyManager ObtenerTodas: " + todas.Count + " fuerzas"); listo.Set(); });
            // Exit code 0 only when ProxyManager answers within 30 seconds; earlier failures
            // surface as a TimeoutException thrown by Esperar.
            return listo.Wait(TimeSpan.FromSeconds(30)) ? 0 : 1;
        }

        /// <summary>Save, GetAll, Get and SearchByFilter on a data service; Delete too when borrar. Gives the saved entity.</summary>
        private static T Probar<T>(string nombre, IDataModelBase<T> servicio, T nueva, Func<T, int> id, Func<T, string> texto, bool borrar) where T : class
        {
            var guardada = Esperar<SaveEntityEventArgs<T>>(h => servicio.OnEntitySaveCompleted += h, h => servicio.OnEntitySaveCompleted -= h, () => servicio.Save(nueva));
            Console.WriteLine(nombre + ".Save: " + guardada.Success + " Id " + id(guardada.Entity) + " " + texto(guardada.Entity));
            var todas = Esperar<GetAllEntitiesEventArgs<T>>(h => servicio.OnEntityGetAllCompleted += h, h => servicio.OnEntityGetAllCompleted -= h, servicio.GetAll);
            Console.WriteLine(nombre + ".GetAll: " + todas.Success + " " + todas.Items.Count + " rows");
            var una = Esperar<GetUniqueEntityEventArgs<T>>(h => servicio.OnEntityGetCompleted += h, h => servicio.OnEntityGetCompleted -= h, () => servicio.Get(id(guardada.Entity)));
            Console.WriteLine(nombre + ".Get(" + id(guardada.Entity) + "): " + una.Success + " " + texto(una.Entity));
            // Filters by the first space-separated word of the entity's text, so for "Fuerza" plus
            // its stamp the filter is just "Fuerza", not the unique stamp; at most five matches
            // are printed.
            var halladas = Esperar<SearchByFilterEventArgs<T>>(h => servicio.OnSearchByFilterCompleted += h, h => servicio.OnSearchByFilterCompleted -= h, () => servicio.SearchByFilter(texto(guardada.Entity).Split(' ')[0]));
            Console.WriteLine(nombre + ".SearchByFilter: " + halladas.Success + " " + string.Join(", ", halladas.Items.Select(texto).Take(5)));
            if (borrar)
                Borrar(servicio, guardada.Entity);
            // Returns the entity as the service gave it back, with its assigned Id, so the caller
            // can reference or delete it later.
            return guardada.Entity;
        }

        private static void Borrar<T>(IDataModelBase<T> servicio, T entidad)
        {
            var borrada = Esperar<DeleteEntityEventArgs>(h => servicio.OnEntityDeleteCompleted += h, h => servicio.OnEntityDeleteCompleted -= h, () => servicio.Delete(entidad));
            Console.WriteLine(typeof(T).Name + ".Delete: " + borrada.Success);
        }

        private static TArgs Esperar<TArgs>(Action<EventHandler<TArgs>> suscribir, Action<EventHandler<TArgs>> desuscribir, Action llamar) where TArgs : EventArgs
        {
            TArgs recibido = null;
            var listo = new ManualResetEventSlim();
            // The handler is kept in a variable so the exact same delegate can be removed after
            // the wait.
            EventHandler<TArgs> manejador = (s, e) => { recibido = e; listo.Set(); };
            suscribir(manejador);
            llamar();
            // The Wait result is not checked; a null recibido afterwards is what signals that no
            // completion arrived in 30 seconds.
            listo.Wait(TimeSpan.FromSeconds(30));
            // Unsubscribing keeps handlers from piling up on a service instance that Probar reuses
            // for several calls.
            desuscribir(manejador);
            if (recibido == null)
                throw new TimeoutException("no answer from the service");
            return recibido;
        }
    }
}
