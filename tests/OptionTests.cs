using KWAH44;
using Xunit;

namespace KWAH44.Tests
{
    public class OptionTests
    {
        [Fact]
        public void CodesMapToComboIndexesAndBack()
        {
            Assert.Equal(1, Option.getEncodingIndex("utf-8"));
            Assert.Equal("utf-16", Option.setEncoding(2));
            Assert.Equal(2, Option.getDTD("HTML5"));
            Assert.Equal("XHTML", Option.setDTD(1));
        }

        [Fact]
        public void UnknownCodeAndOutsideIndexFallBackToTheFirstItem()
        {
            Assert.Equal(0, Option.getEncodingIndex("latin-1"));
            Assert.Equal(0, Option.getDTD(null));
            Assert.Equal("euc-kr", Option.setEncoding(-1));
            Assert.Equal("HTML4", Option.setDTD(3));
        }
    }
}
