using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using BravaLin.Common.Enums;
using BravaLin.Common.Models;
using BravaLin.Entities.Request;
using BravaLin.Entities.Request.Base;
using BravaLin.Managers;
using BravaLin.Managers.Base;
using BravaLin.Managers.Mappers;
using BravaLin.WebServices;
using Xamarin.Essentials.Interfaces;
using Xunit;

namespace BravaLin.Tests
{
    // A manager call is a form POST through its web service to the server's base URL (WikiServer.ApiUrl) +
    // endpoint, and the reply envelope becomes the ManagerResult the app reads.
    [Collection("Server address")]
    public class ManagerServerCallTests
    {
        private class Online : IConnectivity
        {
            public Xamarin.Essentials.NetworkAccess NetworkAccess => Xamarin.Essentials.NetworkAccess.Internet;
        }

        /// <summary>
        /// Shared by the tests, and always online.
        /// </summary>
        private static readonly ManagerToolkit Toolkit = new ManagerToolkit(new Online(), new ServiceMapper());

        // Serves one reply on a free loopback port and returns the call's result with the request's path and form.
        private static async Task<(T result, string path, string form)> Serve<T>(string reply, Func<Task<T>> call)
        {
            TestApp.Start();
            // The address comes from UnansweredUrl, and the test's own listener serves it.
            var url = TestApp.UnansweredUrl() + "api/";

            using var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // The TEST entry points WikiServer.ApiUrl at the listener, and it must be set before
            // the call starts.
            WikiServer.LoadDefaults(AppEnvironment.TEST, new List<ServerSettings> { new ServerSettings { Env = "TEST", ApiUrl = url } });

            // The call starts before the request is accepted and is awaited only after the reply
            // has been written.
            var pending = call();
            var context = await listener.GetContextAsync();
            var form = await new StreamReader(context.Request.InputStream).ReadToEndAsync();
            await context.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(reply));
            // Closing the response ends it, so the call's read of the reply can complete.
            context.Response.Close();
            return (await pending, context.Request.Url.AbsolutePath, form);
        }

        [Fact]
        public async Task WelcomeStatsAreReadFromTheReply()
        {
            var manager = new WikiManager(Toolkit, null, new WikiWebServices());

            var (result, path, form) = await Serve(
                "{\"success\":true,\"message\":\"\",\"data\":{\"DeviceId\":7,\"MaxVersion\":42}}",
                () => manager.GetWelcomeStats(new UserRequestEntityBase { Version = "90" }));

            Assert.True(result.IsOk);
            Assert.Equal(7, result.Data.DeviceId);
            Assert.Equal(42, result.Data.MaxVersion);
            Assert.Equal("/api/welcome", path);
            // The request's version is sent as a form field.
            Assert.Contains("version=90", form);
        }

        [Fact]
        public async Task RefusedActivationCodeComesBackAsWrong()
        {
            var manager = new ActivationManager(Toolkit, null, null, new ActivationWebServices());
            var request = new ActivationActivateCodeRequestEntity(new RequestEntityBase()) { ActCode = "ABC", Email = "ZW0=" };

            var (result, path, form) = await Serve("{\"success\":false,\"message\":\"Wrong\"}", () => manager.ActivateCode(request));

            Assert.False(result.IsOk);
            Assert.Equal("Wrong", result.Message);
            Assert.Equal("/api/claimActivationCode", path);
            // The activation code goes in the form under the name activationCode.
            Assert.Contains("activationCode=ABC", form);
        }
    }
}
