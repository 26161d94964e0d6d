/*
 * Integration tests that drive the Silverlight data services, the generic ProxyManager and raw WCF
 * channels against live endpoints under the ServiciosUrl setting. Those services report completion
 * through events or callbacks, so Esperar and wait handles turn each call into a blocking step
 * capped at 30 seconds. Canal builds typed channels for the business contracts, which lets a test
 * attach an HTTP cookie to a call. Names carry fragments of a new Guid so rows from earlier runs
 * do not disturb searches.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using Braradex.DUA.Negocios.Servicios;
using Braradex.Silverlight.ViewModel.Data;
using Braradex.WCF;
using DORRARIO.Negocios.Servicios;
using DORRARIO.Silverlight.Entities;
using DORRARIO.Silverlight.WCFClient.FuerzaCliente;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DORRARIO.Silverlight.DataService.Test
{
    /// <summary>
    /// The Silverlight data services, the generic proxy and a DUA service against the services that
    /// start.sh serves (test.sh starts them).
    /// </summary>
    [TestClass]
    public class ServiciosTest
    {
        /// <summary>
        /// Endpoints are resolved relative to this base, so it should end in a slash for a .svc
        /// name to be appended rather than replace its last segment.
        /// </summary>
        private static readonly Uri Servicios = new Uri(ConfigurationManager.AppSettings["ServiciosUrl"]);

        /// <summary>
        /// Subscribes before calling so a fast completion cannot be missed, then blocks up to 30
        /// seconds and returns the event arguments; the handler stays attached afterwards.
        /// </summary>
        private static TArgs Esperar<TArgs>(Action<EventHandler<TArgs>> suscribir, Action llamar) where TArgs : EventArgs
        {
            TArgs recibido = null;
            var listo = new ManualResetEventSlim();
            suscribir((s, e) => { recibido = e; listo.Set(); });
            llamar();
            Assert.IsTrue(listo.Wait(TimeSpan.FromSeconds(30)), "no answer from the service");
            return recibido;
        }

        /// <summary>A channel of the contract on the service's binding: binary message encoding over HTTP.</summary>
        private static T Canal<T>(string servicio)
        {
            // Binary message encoding over HTTP must match the services' binding; the raised
            // MaxReceivedMessageSize lifts the default 65536-byte limit so large listings are
            // accepted.
            var binding = new CustomBinding(new BinaryMessageEncodingBindingElement(), new HttpTransportBindingElement { MaxReceivedMessageSize = int.MaxValue });
            return new ChannelFactory<T>(binding, new EndpointAddress(new Uri(Servicios, servicio))).CreateChannel();
        }

        [TestMethod]
        public void FuerzaDataService_SavesFindsAndDeletes()
        {
            var servicio = new FuerzaDataService();
            // A random 8-hex-character suffix makes the name unique, so the filter search should
            // find exactly this row, which Single asserts.
            string nombre = "Fuerza " + Guid.NewGuid().ToString("N").Substring(0, 8);

            var guardada = Esperar<SaveEntityEventArgs<Fuerza>>(h => servicio.OnEntitySaveCompleted += h, () => servicio.Save(new Fuerza { Nombre = nombre, Codigo = "FN" }));
            Assert.IsTrue(guardada.Success);
            Assert.IsTrue(guardada.Entity.Id > 0);
            Assert.IsFalse(string.IsNullOrEmpty(guardada.Entity.Guid));

            var hallada = Esperar<SearchByFilterEventArgs<Fuerza>>(h => servicio.OnSearchByFilterCompleted += h, () => servicio.SearchByFilter(nombre));
            Assert.AreEqual(guardada.Entity.Id, hallada.Items.Single().Id);

            Assert.IsTrue(Esperar<DeleteEntityEventArgs>(h => servicio.OnEntityDeleteCompleted += h, () => servicio.Delete(guardada.Entity)).Success);
            // After Delete, Get still completes with Success true but a null Entity: a missing row
            // is reported as an empty result, not an error.
            var borrada = Esperar<GetUniqueEntityEventArgs<Fuerza>>(h => servicio.OnEntityGetCompleted += h, () => servicio.Get(guardada.Entity.Id));
            Assert.IsTrue(borrada.Success);
            Assert.IsNull(borrada.Entity);
        }

        [TestMethod]
        public void ARefusedSave_IsReportedWithSuccessFalse_AndItsMessage()
        {
            var servicio = new UnidadMilitarDataService();
            // Console.Error is swapped for a StringWriter to capture what the data service writes
            // when the save is refused; finally restores it even if an assert fails.
            var errores = new StringWriter();
            TextWriter antes = Console.Error;
            Console.SetError(errores);
            try
            {
                var rechazo = Esperar<SaveEntityEventArgs<UnidadMilitar>>(h => servicio.OnEntitySaveCompleted += h, () => servicio.Save(null));
                Assert.IsFalse(rechazo.Success);
                Assert.IsNull(rechazo.Entity);
            }
            finally
            {
                Console.SetError(antes);
            }
            // Checked after restoring the writer, against the exact Spanish text expected for a
            // null entity.
            StringAssert.Contains(errores.ToString(), "UnidadMilitar No puede ser nulo.");
        }

        [TestMethod]
        public void ProxyManager_CallsAnOperationByName_EachCallTakingItsOwnCompletion()
        {
            var proxy = new ProxyManager<FuerzaWcfServicioClient, IFuerzaWcfServicio>(new Uri(Servicios, "FuerzaNegocios.svc"));
            bool rechazadaRespondida = false;
            // A save of null whose callback must never run; this is asserted only at the end,
            // after later calls have completed.
            proxy.InvokeOperation<Fuerza, GuardarCompletedEventArgs>("Guardar", f => rechazadaRespondida = true, (Fuerza)null);
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            var nombres = new[] { "Fuerza A " + tag, "Fuerza B " + tag };
            var guardadas = new Fuerza[2];
            var guardando = new CountdownEvent(2);
            for (int i = 0; i < 2; i++)
            {
                // Copies the loop variable so each callback writes to its own slot; a for loop
                // shares one i across iterations.
                int n = i;
                proxy.InvokeOperation<Fuerza, GuardarCompletedEventArgs>("Guardar", f => { guardadas[n] = f; guardando.Signal(); }, new Fuerza { Nombre = nombres[n], Codigo = "PM" });
            }
            Assert.IsTrue(guardando.Wait(TimeSpan.FromSeconds(30)));
            // Comparing names in order proves each concurrent save's completion reached the
            // callback of its own call.
            CollectionAssert.AreEqual(nombres, guardadas.Select(f => f.Nombre).ToArray());

            var listo = new ManualResetEventSlim();
            ObservableCollection<Fuerza> todas = null;
            proxy.InvokeOperation<ObservableCollection<Fuerza>, ObtenerTodasCompletedEventArgs>("ObtenerTodas", r => { todas = r; listo.Set(); });

            Assert.IsTrue(listo.Wait(TimeSpan.FromSeconds(30)));
            Assert.IsTrue(todas.Any(f => f.Nombre == nombres[1]));
            Assert.IsFalse(rechazadaRespondida);
        }

        [TestMethod]
        public void ACallWithTheCookieOfASignedInUser_RunsInThatUsersSession()
        {
            var cookies = new CookieContainer();
            // Redirects are not followed, so the login's 302 Found answer and the cookies it sets
            // stay observable.
            var web = new HttpClient(new HttpClientHandler { CookieContainer = cookies, AllowAutoRedirect = false });
            // Posts the login form with a fixed account; the relative path is resolved against the
            // services base address.
            var ingreso = web.PostAsync(new Uri(Servicios, "../Login/Index"), new FormUrlEncodedContent(new Dictionary<string, string> { { "Usuario", "admin" }, { "Contrasena", "admin" } })).Result;
            Assert.AreEqual(HttpStatusCode.Found, ingreso.StatusCode);

            var canal = Canal<IPersonaArmaNegociosServicio>("PersonaArmaNegocios.svc");
            var arma = new DORRARIO.AccesoDatos.Entidades.PersonaArma { PersonaId_FK = 1, Descripcion = "Por WCF" };
            // Without the session cookie the same save is refused with a FaultException.
            Assert.ThrowsException<FaultException>(() => canal.Guardar(arma));

            // The scope makes OperationContext.Current refer to this channel, so the HTTP request
            // property set inside it, carrying the login's cookies, goes out with the next call.
            using (new OperationContextScope((IContextChannel)canal))
            {
                var peticion = new HttpRequestMessageProperty();
                peticion.Headers[HttpRequestHeader.Cookie] = cookies.GetCookieHeader(Servicios);
                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = peticion;
                // ActualizadoPor set by the service shows the call ran as the signed-in account.
                Assert.AreEqual("admin", canal.Guardar(arma).ActualizadoPor);
            }
        }

        [TestMethod]
        public void DuaServices_SendUsersWithTheirLazilyLoadedRoles()
        {
            var canal = Canal<IUsuarioNegociosServicio>("DUA_UsuarioNegocios.svc");

            // Rol and Persona must arrive filled in the response, so the server has to load those
            // relations before the message is written.
            var admin = canal.ObtenerTodas().Single(u => u.Nombre == "admin");
            Assert.AreEqual("Administrador", admin.Rol.Nombre);
            Assert.AreEqual("BO", admin.Persona.CodRegion);
        }
    }
}
