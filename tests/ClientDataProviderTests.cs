using System;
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
            using (BinaryWriter writer = new BinaryWriter(File.Create(file)))
            {
                writer.Write(timeStamp);
                writer.Write(records.Length);
                foreach (object record in records)
                {
                    MemoryStream ms = new MemoryStream();
                    new BinaryFormatter().Serialize(ms, record);
                    writer.Write((int)ms.Length);
                    writer.Write(ms.ToArray());
                }
            }
            return file;
        }

        private static DBY.Entity.StockInfo Record(string id, string symbol, InstrumentType type)
        {
            DBY.Entity.StockInfo record = new DBY.Entity.StockInfo();
            record.StockId = id;
            record.Symbol = symbol;
            record.InstrumentType = type;
            return record;
        }

        [Fact]
        public void GetNameByStockInfoReadsTheSymbolFromTheMarketsFile()
        {
            WriteDby("stockdata/shse/stockinfo.db", 20261211, Record("600000", "PUFA", InstrumentType.CNAEquity), Record("600004", "BAIYUN", InstrumentType.CNAEquity));
            WriteDby("stockdata/szse/stockinfo.db", 20261211, Record("000001", "PINGAN", InstrumentType.CNAEquity));

            Assert.Equal("BAIYUN", ClientDataProvider.GetNameByStockInfo(StockInfo.Parse("SHSE-600004")));
            Assert.Equal("PINGAN", ClientDataProvider.GetNameByStockInfo(StockInfo.Parse("SZSE-000001")));
            Assert.Equal("", ClientDataProvider.GetNameByStockInfo(StockInfo.Parse("SZSE-600004")));
        }
    }
}
