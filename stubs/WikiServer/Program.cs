// Replacement of the app's server, which can't be had: a small ASP.NET Core minimal API on
// 127.0.0.1 that answers the calls the app makes, in the app's own wire format (form posts
// with the PostDataKeys fields of BravaLin.Common; "<ok>"/"<fail>" and raw XML replies as the app's
// updaters parse them; the ResponseContractBase JSON envelope of BravaLin.DataContracts). Every
// reply is computed from what earlier calls stored in its SQLite file. It is also the licence
// server's replacement: the activation check finds every device on trial (14 days from the
// server's first sight of it); activation, purchase and activation-code calls are always refused.
//
// Run: dotnet run --project stubs/WikiServer -- --urls http://127.0.0.1:PORT [--data FOLDER]
// Layout under http://127.0.0.1:PORT/ : every call at /<endpoint> (any folder prefix is accepted,
// so ApiUrl, PlannerApiUrl and the legacy header may each carry their own), images at
// /images/{photos,thmb,users}/..., map files at /maps/files/NAME, the map list at /maps/<code>,
// other documents (help2, policy, guidelines, desc/<code>, gps, price) from FOLDER/docs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BravaLin.Common.Constants;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace BravaLin.Server
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            WikiServerApp.Build(args).Run();
        }
    }

    public static class WikiServerApp
    {
        /// <summary>
        /// Builds the server; "dotnet run" and the tests both start it from here. Without --urls it
        /// listens on http://127.0.0.1:5080.
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            if (string.IsNullOrEmpty(builder.Configuration["urls"]))
            {
                builder.WebHost.UseUrls("http://127.0.0.1:5080");
            }

            var app = builder.Build();
            var wiki = new Wiki(builder.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "WikiData"));
            app.Lifetime.ApplicationStopped.Register(wiki.Db.Dispose);
            app.MapGet("/images/{**file}", (string file) => wiki.ServeFile(wiki.ImagesFolder, file));
            app.MapGet("/maps/files/{**file}", (string file) => wiki.ServeFile(wiki.MapsFolder, file));
            app.Map("/{**path}", (Func<HttpContext, Task<IResult>>)wiki.Dispatch);
            return app;
        }
    }

    /// <summary>
    /// The server's state: its data folder, its store and the handler of each call.
    /// </summary>
    public class Wiki
    {
        public string DataFolder { get; }
        public string ImagesFolder => Path.Combine(DataFolder, "images");
        public string MapsFolder => Path.Combine(DataFolder, "maps");
        public string DocsFolder => Path.Combine(DataFolder, "docs");
        public Store Db { get; }

        private readonly Dictionary<string, Func<Call, IResult>> handlers = new Dictionary<string, Func<Call, IResult>>(StringComparer.OrdinalIgnoreCase);

        public Wiki(string dataFolder)
        {
            DataFolder = dataFolder;
            Directory.CreateDirectory(ImagesFolder);
            Directory.CreateDirectory(MapsFolder);
            Directory.CreateDirectory(DocsFolder);
            // The documents and places shipped with the server, where the data folder lacks them.
            var shipped = Path.Combine(AppContext.BaseDirectory, "docs");
            foreach (var file in (Directory.Exists(shipped) ? Directory.GetFiles(shipped, "*", SearchOption.AllDirectories) : Array.Empty<string>())
                .Append(Path.Combine(AppContext.BaseDirectory, "places.csv")).Where(File.Exists))
            {
                var target = Path.Combine(dataFolder, Path.GetRelativePath(AppContext.BaseDirectory, file));
                if (!File.Exists(target))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target);
                }
            }
            Db = new Store(Path.Combine(dataFolder, "wiki.db"));
            Routes.Register(this);
        }

        public void Map(string endpoint, Func<Call, IResult> handler)
        {
            // A few names are kept as format strings with query parts ("weather?..."); the path
            // part is the call's name.
            handlers[endpoint.Split('?')[0].Trim('/')] = handler;
        }

        public async Task<IResult> Dispatch(HttpContext http)
        {
            var path = (http.Request.Path.Value ?? "").Trim('/');
            var form = http.Request.HasFormContentType ? await http.Request.ReadFormAsync() : FormCollection.Empty;
            byte[] file = null;
            if (form.Files.Count > 0)
            {
                using var memory = new MemoryStream();
                await form.Files[0].CopyToAsync(memory);
                file = memory.ToArray();
            }

            // The call is named by the end of the path: "welcome", "a/b/listSites.php", or a
            // two-part name such as "maps/<code>".
            var parts = path.Split('/');
            for (var i = 0; i < parts.Length; i++)
            {
                if (handlers.TryGetValue(string.Join("/", parts.Skip(i)), out var handler))
                {
                    // Credentials that no longer match an account sign the app out: the welcome says so in
                    // its reply (IsUserSignedOut), a call that accepts JSON (the app's newer services,
                    // which read a dead session from the status) gets 401, any other "<fail>Account</fail>".
                    var call = new Call(this, http, form, file);
                    if (call.Int(PostDataKeys.Account) > 0 && call.Account == null && handler != (Func<Call, IResult>)Accounts.Welcome)
                    {
                        return http.Request.Headers.Accept.ToString().Contains("application/json") ? Call.JsonFail("Account", 401) : Call.Fail("Account");
                    }
                    return handler(call);
                }
            }

            if (parts.Length >= 2 && parts[parts.Length - 2] == "maps")
            {
                return Files.MapList(new Call(this, http, form, file), parts[parts.Length - 1]);
            }

            // A document, under any folder prefix as the calls are.
            for (var i = 0; i < parts.Length; i++)
            {
                var doc = string.Join("/", parts.Skip(i));
                if (File.Exists(Path.Combine(DocsFolder, doc)) || File.Exists(Path.Combine(DocsFolder, doc + ".xml")))
                {
                    return ServeFile(DocsFolder, doc);
                }
            }
            return Results.NotFound();
        }

        public IResult ServeFile(string folder, string file)
        {
            var root = Path.GetFullPath(folder);
            var path = Path.GetFullPath(Path.Combine(root, file ?? ""));
            if (!path.StartsWith(root + Path.DirectorySeparatorChar) || !File.Exists(path))
            {
                path = path + ".xml";
                if (!path.StartsWith(root + Path.DirectorySeparatorChar) || !File.Exists(path))
                {
                    return Results.NotFound();
                }
            }

            return Results.File(path, "application/octet-stream", enableRangeProcessing: true);
        }
    }
}
