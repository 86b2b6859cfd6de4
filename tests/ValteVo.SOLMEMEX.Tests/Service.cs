using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;

namespace ValteVo.SOLMEMEX.Tests
{
    /// <summary>The store service stand-in, started in this process on a free loopback port.</summary>
    public static class Service
    {
        /// <summary>Starts a service with a fresh copy of its data and points the app at it.</summary>
        public static WebApplication Start()
        {
            var app = StoreService.Create(new[] { "--urls", "http://127.0.0.1:0" });
            app.StartAsync().Wait();
            Environment.SetEnvironmentVariable("VALTEVO_API_URL", app.Urls.First());
            return app;
        }
    }
}
