// Stand-in for the store service: serves each store's team from stores.json and runs screen takeovers, on loopback only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

public static class StoreService
{
    public static void Main(string[] args)
    {
        Create(args).Run();
    }

    /// <summary>The service with its own copy of the data; state lasts while it runs.</summary>
    public static WebApplication Create(string[] args)
    {
        var app = WebApplication.CreateBuilder(args).Build();
        var stores = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "stores.json"))).AsObject();
        var takeovers = new Dictionary<string, Takeover>();
        var sync = new object();

        app.MapGet("/{code}/screens", (string code) =>
        {
            lock (sync)
            {
                var team = stores.FirstOrDefault(s => string.Equals(s.Key, code, StringComparison.OrdinalIgnoreCase)).Value;
                return team == null ? Results.NotFound() : Results.Text(team.ToJsonString(), "application/json");
            }
        });

        app.MapPut("/takeover", async (HttpRequest request) =>
        {
            var body = JsonNode.Parse(await new StreamReader(request.Body).ReadToEndAsync());
            lock (sync)
            {
                var team = FindTeam(stores, body);
                var screen = team == null ? null : FindScreen(team, body);
                if (screen == null)
                    return Results.NotFound();
                var contentId = (string)body["content_id"];
                var content = team["apps"].AsArray().FirstOrDefault(a => (string)a["url"] == contentId || (string)a["id"] == contentId);
                var key = (string)screen["id"];
                Takeover running;
                takeovers.TryGetValue(key, out running);
                var takeover = new Takeover { Screen = screen, Previous = running != null ? running.Previous : (string)screen["now_playing"] };
                takeovers[key] = takeover;
                screen["now_playing"] = content != null ? (string)content["name"] : contentId;
                Task.Delay((int)body["duration"]).ContinueWith(_ =>
                {
                    lock (sync)
                    {
                        if (takeovers.TryGetValue(key, out var current) && current == takeover)
                            End(takeovers, key);
                    }
                });
                return Results.Ok();
            }
        });

        app.MapDelete("/takeover/remove", async (HttpRequest request) =>
        {
            var body = JsonNode.Parse(await new StreamReader(request.Body).ReadToEndAsync());
            lock (sync)
            {
                var team = FindTeam(stores, body);
                var screen = team == null ? null : FindScreen(team, body);
                if (screen == null || !takeovers.ContainsKey((string)screen["id"]))
                    return Results.NotFound();
                End(takeovers, (string)screen["id"]);
                return Results.Ok();
            }
        });

        return app;
    }

    /// <summary>The team whose screens carry the body's team_id.</summary>
    static JsonNode FindTeam(JsonObject stores, JsonNode body)
    {
        var teamId = (string)body["team_id"];
        return stores.Select(s => s.Value).FirstOrDefault(t => t["screens"].AsArray().Any(s => string.Equals((string)s["team_id"], teamId, StringComparison.OrdinalIgnoreCase)));
    }

    static JsonNode FindScreen(JsonNode team, JsonNode body)
    {
        return team["screens"].AsArray().FirstOrDefault(s => (string)s["id"] == (string)body["screen_id"]);
    }

    static void End(Dictionary<string, Takeover> takeovers, string screenId)
    {
        takeovers[screenId].Screen["now_playing"] = takeovers[screenId].Previous;
        takeovers.Remove(screenId);
    }

    class Takeover
    {
        public JsonNode Screen;
        public string Previous;
    }
}
