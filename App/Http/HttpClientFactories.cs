/*
 * Creates HttpClient instances preset to one stored base address; the IServiceProvider argument is
 * never read.
 */
using System;
using System.Net.Http;

namespace App.Http;

static class HttpClientFactories {
  internal sealed class BaseAddressClientFactory {
    public string baseAddress;
    public BaseAddressClientFactory(string baseAddress) {
      this.baseAddress = baseAddress;
    }

    internal HttpClient Invoke(IServiceProvider serviceProvider) {

      HttpClient client = new HttpClient();
      // The address is parsed on each call, so a malformed or relative string throws
      // UriFormatException here, not in the constructor.
      client.BaseAddress = new Uri(this.baseAddress);
      return client;
    }
  }
}
