/*
 * Tests the extension methods that write .NET values as script literals and name the script type
 * for a .NET type.
 */
using System.Globalization;
using System.Threading;
using JsMapper.Helper;
using Xunit;

namespace JsMapper.Tests
{
    public class JsTypeConverterTests
    {
        [Fact]
        public void ToJsFormattedWritesLiterals()
        {
            Assert.Equal("42", 42.ToJsFormatted());
            Assert.Equal("true", true.ToJsFormatted());
            Assert.Equal("'abc'", "abc".ToJsFormatted());
            // Strings are quoted as given; a comma inside is not read as a number.
            Assert.Equal("'1,5'", "1,5".ToJsFormatted());
            // Single quotes and backslashes are each escaped with a backslash.
            Assert.Equal(@"'it\'s C:\\'", @"it's C:\".ToJsFormatted());
        }

        [Fact]
        public void ToJsFormattedIgnoresCurrentCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // German culture uses a comma as its decimal separator, so 1.5 would come out as 1,5
            // if the current culture were used; the finally block restores the thread's culture
            // for the other tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal("1.5", 1.5.ToJsFormatted());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void GetJsTypeNamesScriptTypes()
        {
            Assert.Equal("number", typeof (int).GetJsType());
            Assert.Equal("boolean", typeof (bool).GetJsType());
            Assert.Equal("string", typeof (string).GetJsType());
            Assert.Equal("number", typeof (double).GetJsType());
            // Types with no script counterpart, such as DateTime, map to object.
            Assert.Equal("object", typeof (System.DateTime).GetJsType());
        }
    }
}
