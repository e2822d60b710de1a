/*
 * Creates a fresh HttpClient on each Invoke call, pointed at the base address stored when the
 * factory was built.
 */
using System;
using System.Net.Http;

namespace App.Http
{
    internal static class HttpClients
    {
        internal sealed class HttpClientFactory
        {
            public string baseAddress;

            public HttpClientFactory(string baseAddress)
            {
                this.baseAddress = baseAddress;
            }

            internal HttpClient Invoke(IServiceProvider services)
            {
                var client = new HttpClient();
                // The address is parsed on every call, so a null or malformed address throws here,
                // not in the constructor.
                client.BaseAddress = new Uri(baseAddress);
                return client;
            }
        }
    }
}
