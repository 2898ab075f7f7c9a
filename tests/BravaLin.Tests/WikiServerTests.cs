using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using BravaLin.Common.Constants;
using BravaLin.Common.Enums;
using BravaLin.Common.Extensions;
using BravaLin.Common.Models;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Managers;
using BravaLin.Managers.Base;
using BravaLin.Managers.Mappers;
using BravaLin.WebServices;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace BravaLin.Tests
{
    // Tests that point the app's static server address (WikiServer.ApiUrl) at a server of their own
    // run one at a time.
    [CollectionDefinition("Server address", DisableParallelization = true)]
    public class ServerAddressCollection
    {
    }

    // The app's own account manager and site web services against the server replacement, started
    // in-process on a free loopback port from the server's own setup.
    [Collection("Server address")]
    public class WikiServerTests : IAsyncLifetime
    {
        private WebApplication server;

        private readonly string data = Path.Combine(Path.GetTempPath(), "wikiserver-" + Guid.NewGuid().ToString("N"));

        private static RequestEntityBase Base => new RequestEntityBase { Version = "1", Code = "AU", Device = "device-1" };

        public async Task InitializeAsync()
        {
            TestApp.Start();
            // Port 0 has the OS pick a free port, and the data folder is unique to this instance,
            // so test classes never share a port or stored accounts.
            server = BravaLin.Server.WikiServerApp.Build(new[] { "--urls", "http://127.0.0.1:0", "--data", data });
            await server.StartAsync();
            // Runs after StartAsync because only then does Urls hold the port actually bound. The
            // trailing "/" is appended to the bare address before it becomes the TEST ApiUrl.
            Common.Models.WikiServer.LoadDefaults(AppEnvironment.TEST, new List<ServerSettings> { new ServerSettings { Env = "TEST", ApiUrl = server.Urls.First() + "/" } });
        }

        public async Task DisposeAsync()
        {
            await server.StopAsync();
            await server.DisposeAsync();
            // Recursive, since the server writes its own files under the folder.
            Directory.Delete(data, true);
        }

        /// <summary>
        /// Always reports Internet access, so the managers get a fixed connectivity state.
        /// </summary>
        private class Online : Xamarin.Essentials.Interfaces.IConnectivity
        {
            public Xamarin.Essentials.NetworkAccess NetworkAccess => Xamarin.Essentials.NetworkAccess.Internet;
        }

        private static AccountManager Accounts => new AccountManager(new ManagerToolkit(new Online(), new ServiceMapper()), null, null, new AccountWebServices());

        [Fact]
        public async Task SignInFindsTheAccountCreatedAndRefusesAWrongPassword()
        {
            var accounts = Accounts;
            // Names travel Base64-encoded. The "&amp;" must come back literally after sign-in, not
            // entity-decoded.
            var name = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("Bob &amp; Co"));
            var created = await accounts.CreateAccountAsync(new AccountCreateRequestEntity(Base) { Email = "e-mail", Password = "pw-1", Name = name }, null);

            var signedIn = await accounts.SignInAsync(new AccountSignInRequestEntity(Base) { Email = "e-mail", Password = "pw-1" });
            var refused = await accounts.SignInAsync(new AccountSignInRequestEntity(Base) { Email = "e-mail", Password = "pw-2" });

            Assert.True(signedIn.IsOk);
            Assert.Equal(created.Data.AccountId, signedIn.Data.Id);
            Assert.Equal("Bob &amp; Co", signedIn.Data.Name);
            Assert.False(refused.IsOk);
        }

        [Fact]
        public async Task CommentPostedOnASiteComesBackInItsRegionsContent()
        {
            var accounts = Accounts;
            var account = (await accounts.CreateAccountAsync(new AccountCreateRequestEntity(Base) { Email = "e-mail", Password = "pw-1", Name = "Qm9i" }, null)).Data.AccountId;
            List<PostData> Post(params (string key, object value)[] fields)
            {
                // Every site request carries the device, account id and password of the account
                // just created.
                var post = new List<PostData> { new PostData(PostDataKeys.Device, "device-1"), new PostData(PostDataKeys.Account, account), new PostData(PostDataKeys.Password, "pw-1") };
                post.AddRange(fields.Select(f => new PostData(f.key, f.value.ToString())));
                return post;
            }
            var sites = new SitesWebServices();

            var site = (await sites.PostSite(Post((PostDataKeys.Previous, 0), (PostDataKeys.Name, "Q2FtcA=="), (PostDataKeys.Region, 3)))).ParseXMLResult();
            var siteId = site.Message.GetXMLString("id").ToInt();
            var comment = (await sites.PostComment(Post((PostDataKeys.OldId, 0), (PostDataKeys.SiteId, siteId), (PostDataKeys.Time, 5), (PostDataKeys.Text, "R3JlYXQgJmx0O3ZpZXcmZ3Q7")))).ParseXMLResult();
            // Region 3 must match the region the site was posted in, or the comment is not listed.
            var content = await sites.GetContentList(Post((PostDataKeys.Region, 3), (PostDataKeys.AStart, 0), (PostDataKeys.CStart, 0), (PostDataKeys.PStart, -1), (PostDataKeys.IStart, -1)));

            Assert.True(comment.Ok);
            // Only the part before "<data>" is one XML document. IndexOf gives -1 when "<data>" is
            // absent, and Substring then throws.
            var c = XDocument.Parse(content.Substring(0, content.IndexOf("<data>"))).Root.Element("c");
            Assert.Equal(comment.Message.GetXMLString("id"), (string)c.Attribute("id"));
            Assert.Equal(siteId, (int)c.Attribute("si"));
            Assert.Equal(account, (int)c.Attribute("us"));
            Assert.Equal("Great <view>", (string)c.Attribute("tx"));
        }
    }
}
