/*
 * Holds small value types used across the program and builds data file paths from them.
 * IndustryInfo pairs an industry name with an id. StockInfo identifies a security by market and
 * code, can be parsed from a "PREFIX-code" string, and can be compared by market and code.
 * FileFuncs turns a StockInfo into a per-market folder and a finance file path under the
 * application's base directory.
 */
using System;
using System.IO;


namespace BRITEZA.IndexCenterCore.Common
{
    /// <summary>
    /// 行业指数实体类
    /// </summary>
    [Serializable]
    public class IndustryInfo
    {
        public IndustryInfo()
        {
        }

        public IndustryInfo(String iName, int iId)
        {
            this.industryName = iName;
            this.industryId = iId;
        }

        private String industryName;

        public String IndustryName
        {
            get { return industryName; }
            set { industryName = value; }
        }

        private int industryId;

        public int IndustryId
        {
            get { return industryId; }
            set { industryId = value; }
        }
    }
    
    /// <summary>
    /// 文件操作类
    /// </summary>
    public class FileFuncs
    {


        /// <summary>
        /// 获取一只股票所在的文件夹
        /// </summary>
        /// <param name="si">股票类型</param>
        /// <returns>返回文件夹名称</returns>
        public static string GetSubFolderName(StockInfo si)
        {
            // Only Shanghai maps to "sh"; Shenzhen and every other market value fall through to
            // "sz".
            switch (si.MarketType)
            {
                case MarketType.STK_MKT_SHANGHAI:
                    return "sh";
                default:
                    return "sz";
            }
        }

        /// <summary>
        /// 获取一只股票的财务文件
        /// </summary>
        /// <param name="si">股票信息</param>
        /// <returns>文件名称</returns>
        public static string GetFinaceFileName(StockInfo si)
        {
            string st = GetSubFolderName(si);
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Example: a Shanghai stock with code 600000 resolves to BaseDirectory +
            // data\sh\600000\Finance.dat. The separators are written into the string as
            // backslashes.
            return Path.Combine(folder, "data\\" + st + "\\" + si.StockCode + "\\Finance.dat");
        }
    }

    /// <summary>
    /// 股票信息
    /// </summary>
    [Serializable]
    public class StockInfo
    {
        /// <summary>
        /// 股票代码
        /// </summary>
        public string StockCode;

        /// <summary>
        /// 市场类型
        /// </summary>
        public MarketType MarketType;

        /// <summary>
        /// 合约类型
        /// </summary>
        public InstrumentType InstrumentType;

        /// <summary>
        /// Parse relies on these defaults, so an unknown prefix or malformed input leaves the code
        /// empty or the market as Shenzhen.
        /// </summary>
        public StockInfo()
        {
            StockCode = "";
            MarketType = MarketType.STK_MKT_SHENZHEN;
        }

        /// <summary>
        /// InstrumentType is not set here and keeps its enum default.
        /// </summary>
        public StockInfo(string code, MarketType type)
        {
            StockCode = code;
            MarketType = type;
        }

        /// <summary>
        /// 返回一个StockInfo对象
        /// </summary>
        /// <param name="s">字符串格式SHSE-0000001</param>
        /// <returns>StockInfo对象</returns>
        public static StockInfo Parse(string s)
        {
            StockInfo si = new StockInfo();
            string[] ss = s.Split('-');
            // Only input that splits into exactly two parts is used. "SHSE-600000" gives Shanghai
            // and code 600000. "XX-1" keeps Shenzhen but takes code 1. "A-B-C" returns the default
            // instance unchanged.
            if(ss.Length == 2)
            {
                switch(ss[0])
                {
                    case "SHSE" :
                        si.MarketType = MarketType.STK_MKT_SHANGHAI;
                        break;
                    case "SZSE" :
                        si.MarketType = MarketType.STK_MKT_SHENZHEN;
                        break;
                }
                si.StockCode = ss[1];
            }
            return si;
        }

        /// <summary>
        /// 判断两个StockInfo是否一致
        /// </summary>
        /// <param name="s1">StockInfo对象1</param>
        /// <param name="s2">StockInfo对象2</param>
        /// <returns>是否一致</returns>
        public static bool Equal(StockInfo s1, StockInfo s2)
        {
            // InstrumentType is ignored. A null argument throws when its MarketType is read.
            return s1.MarketType == s2.MarketType && s1.StockCode == s2.StockCode;
        }
    }

}
