using System;
using BRITEZA.IndexCenterCore.Common;

namespace BRITEZA.IndexCenterCore.Common.Example
{
    /// <summary>
    /// Prints what the library finds for each stock id on the command line, from the data files beside the program.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            foreach (string id in args)
            {
                StockInfo si = StockInfo.Parse(id);
                Console.WriteLine("{0} {1} {2} {3}", si.StockCode, FileFuncs.GetSubFolderName(si), ClientDataProvider.GetNameByStockInfo(si), FileFuncs.GetFinaceFileName(si));
            }
            Console.WriteLine("stocks listed: {0}", ClientDataProvider.GetStockInfo().Count);
            Console.WriteLine("download data: {0}", ClientDataProvider.NeedUpdateData());
        }
    }
}
