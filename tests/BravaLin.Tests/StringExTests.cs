using System.Collections.Generic;
using BravaLin.Common.Extensions;
using Xunit;

namespace BravaLin.Tests
{
    // The personal note, notification and ban managers read the server's JSON envelope through these extensions.
    public class StringExTests
    {
        [Fact]
        public void EnvelopeGivesDataOnSuccessAndMessageOnFailure()
        {
            var ok = "{\"success\":true,\"data\":[3,4]}".ParseJSONResultWithDataContractBase<List<int>>();
            var fail = "{\"success\":false,\"message\":\"no note\"}".ParseJSONResultWithDataContractBase<List<int>>();

            Assert.True(ok.Ok);
            Assert.Equal(new List<int> { 3, 4 }, ok.Data);
            Assert.Equal((false, "no note", (List<int>)null), fail);
        }

        // Forgot Password and the welcome's sign-in check the address before sending it.
        [Fact]
        public void EmailEndingInAtIsNotValid()
        {
            Assert.False("kiri.walker@".IsValidEmail());
            Assert.True("kiri.walker@example.nz".IsValidEmail());
        }
    }
}
