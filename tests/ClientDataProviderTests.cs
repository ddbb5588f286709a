/*
 * Exercises ClientDataProvider against files written beside the test binaries: .db files under
 * stockdata and the update log under data. WriteDby lays out each file the way LoadDataFromDby
 * reads it, so these tests fix the file layout as well as the lookups built on it. Two tests
 * rewrite stockdata/shse/stockinfo.db and stockdata/szse/stockinfo.db, and each writes its own
 * records before it reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BRITEZA.IndexCenterCore.Common;
using Xunit;

namespace BRITEZA.IndexCenterCore.Common.Tests
{
    /// <summary>
    /// The data files under the base directory, in one class so that no test leans on another's files.
    /// </summary>
    public class ClientDataProviderTests
    {
        /// <summary>
        /// Writes a .db file as the data service lays it out: time stamp, count, then length and bytes of each record.
        /// </summary>
        private static string WriteDby(string relativePath, int timeStamp, params object[] records)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // File.Create truncates an existing file, so each call replaces whatever an earlier
            // test wrote there.
            using (BinaryWriter writer = new BinaryWriter(File.Create(file)))
            {
                writer.Write(timeStamp);
                writer.Write(records.Length);
                foreach (object record in records)
                {
                    // Each record is serialized first so that its length can be written ahead of
                    // its bytes. The reader takes that 4-byte length and then exactly that many
                    // bytes for each record.
                    MemoryStream ms = new MemoryStream();
                    new BinaryFormatter().Serialize(ms, record);
                    writer.Write((int)ms.Length);
                    writer.Write(ms.ToArray());
                }
            }
            return file;
        }

        /// <summary>
        /// Builds the stored record type from DBY.Entity, not the Common StockInfo used for
        /// lookups.
        /// </summary>
        private static DBY.Entity.StockInfo Record(string id, string symbol, InstrumentType type)
        {
            DBY.Entity.StockInfo record = new DBY.Entity.StockInfo();
            record.StockId = id;
            record.Symbol = symbol;
            record.InstrumentType = type;
            return record;
        }

        [Fact]
        public void LoadDataFromDbyReturnsRecordsAndTimeStamp()
        {
            string file = WriteDby("stockdata/load.db", 20261211, Record("600000", "PUFA", InstrumentType.CNAEquity), Record("510050", "50ETF", InstrumentType.CNFund));
            int timeStamp;

            // Records come back in file order, which the check on records[1] relies on.
            DBY.Entity.StockInfo[] records = ClientDataProvider.LoadDataFromDby<DBY.Entity.StockInfo>(file, out timeStamp);

            Assert.Equal(20261211, timeStamp);
            Assert.Equal(2, records.Length);
            Assert.Equal("50ETF", records[1].Symbol);
            Assert.Equal(InstrumentType.CNFund, records[1].InstrumentType);

            // Another reader holding the file open lets it be read, as the loader only reads.
            using (File.Open(file, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Assert.Equal(2, ClientDataProvider.LoadDataFromDby<DBY.Entity.StockInfo>(file, out timeStamp).Length);
            }

            File.Delete(file);
            // A missing file gives null rather than an empty array, and the time stamp is set to
            // 0.
            Assert.Null(ClientDataProvider.LoadDataFromDby<DBY.Entity.StockInfo>(file, out timeStamp));
            Assert.Equal(0, timeStamp);
        }

        [Fact]
        public void GetStockInfoListsBothMarkets()
        {
            WriteDby("stockdata/shse/stockinfo.db", 20261211, Record("600000", "PUFA", InstrumentType.CNAEquity), Record("000300", "HS300", InstrumentType.CNIndex));
            string szse = WriteDby("stockdata/szse/stockinfo.db", 20261211, Record("300001", "TEQ", InstrumentType.GEM));

            // Shanghai's records come before Shenzhen's, so index 1 is the second Shanghai record
            // and index 2 is the only Shenzhen one.
            List<StockInfo> stocks = ClientDataProvider.GetStockInfo();

            Assert.Equal(3, stocks.Count);
            // StockInfo.Equal compares only market and code, so the instrument type is checked on
            // its own.
            Assert.True(StockInfo.Equal(StockInfo.Parse("SHSE-000300"), stocks[1]));
            Assert.Equal(InstrumentType.CNIndex, stocks[1].InstrumentType);
            Assert.True(StockInfo.Equal(StockInfo.Parse("SZSE-300001"), stocks[2]));
            Assert.Equal(InstrumentType.GEM, stocks[2].InstrumentType);

            File.Delete(szse);
            // With the Shenzhen file gone, only the two Shanghai entries remain, so a missing
            // market file adds nothing instead of failing.
            Assert.Equal(2, ClientDataProvider.GetStockInfo().Count);
        }

        [Fact]
        public void GetStockBounsReadsTheMarketsFile()
        {
            WriteDby("stockdata/shse/StockBonus.db", 20261211, new DBY.Entity.StockBonus(), new DBY.Entity.StockBonus());
            WriteDby("stockdata/szse/StockBonus.db", 20261211, new DBY.Entity.StockBonus());

            // Each market reads only its own file: two records for Shanghai and one for Shenzhen.
            // StockBonus has no fields, so only the count is checked.
            Assert.Equal(2, ClientDataProvider.GetStockBouns(MarketType.STK_MKT_SHANGHAI).Count);
            Assert.Single(ClientDataProvider.GetStockBouns(MarketType.STK_MKT_SHENZHEN));
        }

        [Fact]
        public void NeedUpdateDataUntilTodayIsLogged()
        {
            // File.Delete does nothing for a missing file but throws when the folder is missing,
            // so the folder is created first. With no log present, an update is due.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data/Updatelog"));
            Assert.True(ClientDataProvider.NeedUpdateData());

            // Called with no argument, SetLastUpdate logs a time that turns NeedUpdateData false.
            ClientDataProvider.SetLastUpdate();
            Assert.False(ClientDataProvider.NeedUpdateData());

            DateTime old = DateTime.Now.AddDays(-21);
            // year*10000 + month*100 + day gives the yyyymmdd digits, and *10000 appends four
            // zeros. The long literal keeps this result, which is above int's 2,147,483,647 limit,
            // from overflowing.
            ClientDataProvider.SetLastUpdate((old.Year * 10000L + old.Month * 100 + old.Day) * 10000);
            Assert.True(ClientDataProvider.NeedUpdateData());
        }

        [Fact]
        public void GetNameByStockInfoReadsTheSymbolFromTheMarketsFile()
        {
            WriteDby("stockdata/shse/stockinfo.db", 20261211, Record("600000", "PUFA", InstrumentType.CNAEquity), Record("600004", "BAIYUN", InstrumentType.CNAEquity));
            WriteDby("stockdata/szse/stockinfo.db", 20261211, Record("000001", "PINGAN", InstrumentType.CNAEquity));

            Assert.Equal("BAIYUN", ClientDataProvider.GetNameByStockInfo(StockInfo.Parse("SHSE-600004")));
            Assert.Equal("PINGAN", ClientDataProvider.GetNameByStockInfo(StockInfo.Parse("SZSE-000001")));
            // 600004 exists only in the Shanghai file, so looking it up under Shenzhen gives an
            // empty string, not null.
            Assert.Equal("", ClientDataProvider.GetNameByStockInfo(StockInfo.Parse("SZSE-600004")));
        }
    }
}
