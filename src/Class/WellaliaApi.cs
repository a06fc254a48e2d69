/*
 * Wraps a RestSharp client for the HTTP API on the configured server, port 8001, path /api/v2.
 * Each Get overload builds a GET request with a bearer token from api_key and a User-Agent holding
 * the program version. It runs the request synchronously and deserializes the JSON body into
 * XResponse. The overloads differ only in whether they add query parameters and URL segment
 * values.
 */
using RestSharp;
using RestSharp.Deserializers;
using System.Collections.Generic;

namespace BrilaLio.Class
{
    public class WellaliaApi
    {
        /// <summary>
        /// Read each time a request is built, so a new value set after construction applies to
        /// later calls.
        /// </summary>
        public string api_key { get; set; }
        private RestClient _client;
        /// <summary>
        /// This field initializer runs before the constructor body, so
        /// Program.configuracoes.servidor must already be loaded when an instance is created;
        /// changing the server later does not move an existing client.
        /// </summary>
        private string _api_host = "http://"+Program.configuracoes.servidor+":8001/api/v2";

        public WellaliaApi()
        {
            _client = new RestClient(_api_host);
            // Callers that need a different token assign api_key after construction.
            api_key = "API_KEY_PLACEHOLDER";
        }
        
        public XResponse Get(string metodo)
        {
            var request = new RestRequest(metodo, Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.AddHeader("Authorization", "Bearer " + api_key);
            request.AddHeader("User-Agent", "BrilaLio " + Program.configuracoes.versao);
            
            var response = _client.Execute(request);
            var deserialize = new JsonDeserializer();

            return deserialize.Deserialize<XResponse>(response);
        }

        /// <summary>
        /// Each dictionary entry becomes one query string pair, e.g. {"page":"2"} sends
        /// metodo?page=2; a null dictionary throws at the foreach.
        /// </summary>
        public XResponse Get(string metodo, Dictionary<string, string> QueryParameters)
        {
            var request = new RestRequest(metodo, Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.AddHeader("Authorization", "Bearer " + api_key);
            request.AddHeader("User-Agent", "BrilaLio " + Program.configuracoes.versao);

            foreach (KeyValuePair<string, string> item in QueryParameters)
            {
                request.AddQueryParameter(item.Key, item.Value);
            }

            var response = _client.Execute(request);
            var deserialize = new JsonDeserializer();

            return deserialize.Deserialize<XResponse>(response);
        }

        /// <summary>
        /// URL segment entries fill {name} placeholders in metodo, e.g. metodo "ramal/{id}" with
        /// {"id":"42"} requests ramal/42; neither dictionary may be null.
        /// </summary>
        public XResponse Get(string metodo, Dictionary<string, string> QueryParameters, Dictionary<string, string> UrlSegment)
        {
            var request = new RestRequest(metodo, Method.GET);
            request.RequestFormat = DataFormat.Json;
            request.AddHeader("Authorization", "Bearer " + api_key);
            request.AddHeader("User-Agent", "BrilaLio " + Program.configuracoes.versao);

            foreach(KeyValuePair<string, string> item in QueryParameters)
            {
                request.AddQueryParameter(item.Key, item.Value);
            }

            foreach (KeyValuePair<string, string> item in UrlSegment)
            {
                request.AddParameter(item.Key, item.Value, ParameterType.UrlSegment);
            }

            var response = _client.Execute(request);
            var deserialize = new JsonDeserializer();

            return deserialize.Deserialize<XResponse>(response);
        }

    }

}
