/*
 * Checks that the HttpClient factories apply the configured base address, give each DI scope its
 * own client, and report a bad address only when a client is built.
 */
using System;
using System.Net.Http;
using App.Http;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

public class HttpClientTests
{
    [Fact]
    public void ContainerGivesEachScopeItsOwnClientWithTheBaseAddress()
    {
        var services = new ServiceCollection();
        // The factory's Invoke method group is the scoped HttpClient registration, so it runs once
        // per scope.
        services.AddScoped(new HttpClientFactories.BaseAddressClientFactory("https://api.example.test/v1/").Invoke);
        using var provider = services.BuildServiceProvider();
        using var first = provider.CreateScope();
        using var second = provider.CreateScope();

        var client = first.ServiceProvider.GetRequiredService<HttpClient>();
        Assert.Equal(new Uri("https://api.example.test/v1/"), client.BaseAddress);
        // The second scope builds its own client rather than sharing the first one.
        Assert.NotSame(client, second.ServiceProvider.GetRequiredService<HttpClient>());
    }

    [Fact]
    public void RelativeBaseAddressThrowsOnlyWhenAClientIsMade()
    {
        // Constructing the factory with the relative address "api/" does not throw.
        var factory = new HttpClients.HttpClientFactory("api/");

        // The UriFormatException comes from Invoke, the step that builds the client.
        Assert.Throws<UriFormatException>(() => factory.Invoke(null));
    }
}
