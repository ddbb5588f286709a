/*
 * Defines the record types kept in the .db data files, and restores one record from its bytes with
 * BinaryFormatter. StockInfo writes its three fields under fixed names in GetObjectData and reads
 * them back under the same names in its protected constructor, so a name changed on only one side
 * breaks reading of stored files. StockBonus stores no fields, so its records come back as empty
 * objects. These types are separate from the StockInfo in the Common namespace that the lookups
 * use.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using BRITEZA.IndexCenterCore.Common;

namespace BRITEZA.DBY.Entity
{
    /// <summary>
    /// 二进制序列化工具
    /// </summary>
    public class BinaryUtility
    {
        /// <summary>
        /// 把一条记录的字节还原为对象
        /// </summary>
        /// <typeparam name="T">记录类型</typeparam>
        /// <param name="data">一条记录的字节</param>
        /// <returns>记录</returns>
        public static T Deserialize<T>(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                // The cast throws InvalidCastException when the stored object is not a T. The
                // using block disposes the stream whether or not it throws.
                return (T)new BinaryFormatter().Deserialize(ms);
            }
        }
    }

    /// <summary>
    /// 数据文件中的股票信息
    /// </summary>
    [Serializable]
    public class StockInfo : ISerializable
    {
        /// <summary>
        /// 股票代码
        /// </summary>
        public string StockId;

        /// <summary>
        /// 股票名称
        /// </summary>
        public string Symbol;

        /// <summary>
        /// 合约类型
        /// </summary>
        public InstrumentType InstrumentType;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public StockInfo()
        {
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        protected StockInfo(SerializationInfo info, StreamingContext context)
        {
            StockId = info.GetString("StockId");
            Symbol = info.GetString("Symbol");
            // The enum is stored as a boxed value, so it is read with GetValue and its type, then
            // cast back.
            InstrumentType = (InstrumentType)info.GetValue("InstrumentType", typeof(InstrumentType));
        }

        /// <summary>
        /// 序列化
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These keys must match the names read in the deserialization constructor.
            info.AddValue("StockId", StockId);
            info.AddValue("Symbol", Symbol);
            info.AddValue("InstrumentType", InstrumentType);
        }
    }

    /// <summary>
    /// 数据文件中的除权信息
    /// </summary>
    [Serializable]
    public class StockBonus : ISerializable
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public StockBonus()
        {
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        protected StockBonus(SerializationInfo info, StreamingContext context)
        {
        }

        /// <summary>
        /// 序列化
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }
    }
}
