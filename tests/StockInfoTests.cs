/*
 * Tests how StockInfo.Parse reads market and code from text, what StockInfo.Equal compares, and
 * where FileFuncs places a stock's files.
 */
using System;
using System.IO;
using BRITEZA.IndexCenterCore.Common;
using Xunit;

namespace BRITEZA.IndexCenterCore.Common.Tests
{
    public class StockInfoTests
    {
        /// <summary>
        /// A prefix other than SHSE, NYSE included, gives Shenzhen, and text without a hyphen gives
        /// an empty code.
        /// </summary>
        [Theory]
        [InlineData("SHSE-600000", "600000", MarketType.STK_MKT_SHANGHAI)]
        [InlineData("SZSE-000001", "000001", MarketType.STK_MKT_SHENZHEN)]
        [InlineData("NYSE-IBM", "IBM", MarketType.STK_MKT_SHENZHEN)]
        [InlineData("SHSE600000", "", MarketType.STK_MKT_SHENZHEN)]
        public void ParseTakesMarketAndCodeFromTheText(string text, string code, MarketType market)
        {
            StockInfo si = StockInfo.Parse(text);

            Assert.Equal(code, si.StockCode);
            Assert.Equal(market, si.MarketType);
        }

        [Fact]
        public void EqualComparesMarketAndCode()
        {
            StockInfo si = StockInfo.Parse("SHSE-600000");
            // Equal ignores InstrumentType, so a differing type still matches, while a different
            // market or code does not.
            StockInfo same = new StockInfo("600000", MarketType.STK_MKT_SHANGHAI);
            same.InstrumentType = InstrumentType.CNFund;

            Assert.True(StockInfo.Equal(si, same));
            Assert.False(StockInfo.Equal(si, StockInfo.Parse("SZSE-600000")));
            Assert.False(StockInfo.Equal(si, StockInfo.Parse("SHSE-600001")));
        }

        [Fact]
        public void FilesLieInTheMarketsFolder()
        {
            StockInfo si = StockInfo.Parse("SHSE-600000");

            Assert.Equal("sh", FileFuncs.GetSubFolderName(si));
            Assert.Equal("sz", FileFuncs.GetSubFolderName(StockInfo.Parse("SZSE-000001")));
            // The path is built with backslashes under data beside the binaries, in the form
            // data\sh\code\Finance.dat.
            Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data\\sh\\600000\\Finance.dat"), FileFuncs.GetFinaceFileName(si));
        }
    }
}
