/*
 * Each instance owns one HttpClient, so a test signs in once and its later requests carry the same
 * cookies. Every call blocks on the task's Result.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Http;

namespace DORRARIO.Web.Test
{
    /// <summary>
    /// A browser on the application that start.sh serves: keeps its cookies, follows no redirect.
    /// </summary>
    public class Navegador
    {
        // Read once, first: ReportBuilder's WebConfigurationManager takes over the process's configuration under Mono.
        private static readonly Uri Direccion = new Uri(ConfigurationManager.AppSettings["SecurityUrl"]);

        private readonly HttpClient client;

        public Navegador()
        {
            // With AllowAutoRedirect off, a sign-in or a refused page shows up as its own status
            // code and Location header, not as the page it points to.
            var handler = new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false };
            client = new HttpClient(handler) { BaseAddress = Direccion };
        }

        public HttpResponseMessage Get(string path)
        {
            return client.GetAsync(path).Result;
        }

        public HttpResponseMessage Post(string path, params string[] campos)
        {
            var valores = new List<KeyValuePair<string, string>>();
            // Fields come as name, value pairs: ("Usuario", "admin", "Contrasena", "x") makes two
            // form fields. An odd count fails on the last name with IndexOutOfRangeException.
            for (int i = 0; i < campos.Length; i += 2)
                valores.Add(new KeyValuePair<string, string>(campos[i], campos[i + 1]));
            return client.PostAsync(path, new FormUrlEncodedContent(valores)).Result;
        }

        public static string Texto(HttpResponseMessage respuesta)
        {
            // Decoding HTML entities lets assertions compare plain characters.
            return WebUtility.HtmlDecode(respuesta.Content.ReadAsStringAsync().Result);
        }

        public static Navegador Ingresar(string usuario, string contrasena)
        {
            var navegador = new Navegador();
            var respuesta = navegador.Post("Login/Index", "Usuario", usuario, "Contrasena", contrasena);
            // A successful sign-in answers with a redirect. A wrong password answers 200 with the
            // form again.
            if (respuesta.StatusCode != HttpStatusCode.Found)
                throw new InvalidOperationException("login refused for " + usuario);
            return navegador;
        }
    }
}
