using BravaLin.Common.Extensions;
using Xunit;

namespace BravaLin.Tests
{
    // The server's replies are wrapped in <ok>/<fail>; every call reads its result through these rules.
    public class ParserExTests
    {
        [Fact]
        public void XmlResultIsUnwrappedByItsTag()
        {
            Assert.Equal((true, "42"), ParserEx.ParseXMLResult("<ok>42</ok>"));
            Assert.Equal((false, "bad"), ParserEx.ParseXMLResult("<fail>bad</fail>"));
            // A reply with neither tag counts as success and keeps the whole text.
            Assert.Equal((true, "<sites/>"), ParserEx.ParseXMLResult("<sites/>"));
            // A null reply counts as failure with an empty message.
            Assert.Equal((false, ""), ParserEx.ParseXMLResult(null));
        }

        [Fact]
        public void JsonResultFailsOnlyOnFailTag()
        {
            Assert.Equal((false, "gone"), ParserEx.ParseJSONResult("<fail>gone</fail>"));
            // Any reply without a fail tag passes through unchanged.
            Assert.Equal((true, "{\"a\":1}"), ParserEx.ParseJSONResult("{\"a\":1}"));
        }
    }
}
