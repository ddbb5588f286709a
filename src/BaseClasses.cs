using System;
using System.Collections.Generic;

namespace BRITEZA.IndexCenterCore.Common
{
#if !TIMEDATESHAREING
    /// <summary>
    /// 变量集合
    /// </summary>
    public class Variables
    {
        /// <summary>
        /// 变量名字
        /// </summary>
        public string Name;

        /// <summary>
        /// 变量类型：常量，输入，输出，指标，策略，内部，参数 , 变量
        /// </summary>
        public VarType VarType;

        /// <summary>
        /// 数值类型：单数字，序列，单字符，字符数组，数字数组
        /// </summary>
        public Value_Type ValueType;

        /// <summary>
        /// 单数字当前值
        /// </summary>
        public float CurrentValue;

        /// <summary>
        /// 数字数组
        /// </summary>
        public float[] CurrentValues;

        /// <summary>
        /// 单字符当前值
        /// </summary>
        public string CurrentStrValue;

        /// <summary>
        /// 字符数组
        /// </summary>
        public string[] CurrentStrValues;

        /// <summary>
        /// 若为数组，该数组长度, 从0开始往后，
        /// 即当前时间点为0，数组最大值为Length - 1
        /// </summary>
        public int Length;

        /// <summary>
        /// 复制数据
        /// </summary>
        /// <param name="from"></param>
        public void CopyValue(Variables from)
        {
            this.ValueType = from.ValueType;
            switch (from.ValueType)
            {
                case Value_Type.Sequence:
                case Value_Type.ArrayNum:
                    this.Length = from.Length;
                    this.CurrentValues = null;
                    float[] p = new float[Length];
                    for (int i = 0; i < Length; i++)
                    {
                        p[i] = from.CurrentValues[i];
                    }
                    this.CurrentValues = p;
                    break;
                case Value_Type.ArrayString:
                    this.Length = from.Length;
                    this.CurrentStrValues = null;
                    this.CurrentStrValues = new string[Length];
                    for (int i = 0; i < Length; i++)
                    {
                        this.CurrentStrValues[i] = from.CurrentStrValues[i];
                    }
                    break;
                case Value_Type.SingleNum:
                    CurrentValue = from.CurrentValue;
                    break;
                case Value_Type.SingleString:
                    CurrentStrValue = from.CurrentStrValue;
                    break;
            }
        }

        /// <summary>
        /// 引用数据
        /// </summary>
        /// <param name="from"></param>
        public void RefValue(Variables from)
        {
            this.Length = from.Length;
            this.CurrentStrValue = from.CurrentStrValue;
            this.CurrentStrValues = from.CurrentStrValues;
            this.CurrentValue = from.CurrentValue;
            this.CurrentValues = from.CurrentValues;
            this.ValueType = from.ValueType;
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        public void Clear()
        {
            this.CurrentStrValues = null;
            this.CurrentValues = null;
            this.Length = 0;
        }

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public Variables()
        {
            this.VarType = VarType.Var;
            this.ValueType = Value_Type.None;
        }
    }
#endif
    /// <summary>
    /// 参数集合，变量集合中VarType为参数
    /// </summary>
    public class Parameters : Variables
    {
        private int order;
        /// <summary> 顺序 </summary>
        public int Order
        {
            get { return order; }
            set { order = value; }
        }

        private float defaultvalue;
        /// <summary> 默认值 </summary>
        public float DefaultValue
        {
            get { return defaultvalue; }
            set { defaultvalue = value; }
        }

        private float min;
        /// <summary> 最小值 </summary>
        public float MinValue
        {
            get { return min; }
            set { min = value; }
        }

        private float max;
        /// <summary> 最大值 </summary>
        public float MaxValue
        {
            get { return max; }
            set { max = value; }
        }

        private float step;
        /// <summary> 步长 </summary>
        public float Step
        {
            get { return step; }
            set { step = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Parameters()
        {
            this.step = 1;
            Order = -1;
            VarType = VarType.Para;
            ValueType = Value_Type.SingleNum;
        }
    }
    /// <summary>
    /// 上传数据结构
    /// </summary>
    [Serializable]
    public class TransferDataItem
    {
        /// <summary>
        /// 检测值
        /// </summary>
        public float value;
        /// <summary>
        /// 检测时间
        /// </summary>
        public long date;
    }
    /// <summary>
    /// 自定义指标数据结构
    /// </summary>
    [Serializable]
    public class CustomIndexItem
    {
        /// <summary>
        /// 检测值
        /// </summary>
        public float value;
        /// <summary>
        /// 根据字符类型，当输入是字符串时，用于显示相应的字符串
        /// </summary>
        public string display;
        /// <summary>
        /// 检测时间
        /// </summary>
        public long date;
    }

    /// <summary>
    /// 自定义指标数据结构
    /// </summary>
    [Serializable]
    public class CustomIndexValueAndDispaly
    {
        /// <summary>
        /// 检测值
        /// </summary>
        public float value;

        /// <summary>
        /// 根据字符类型，当输入是字符串时，用于显示相应的字符串
        /// </summary>
        public string display;

        /// <summary>
        /// 构造方法
        /// </summary>
        public CustomIndexValueAndDispaly()
        {

        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public CustomIndexValueAndDispaly(float p)
        {
            value = p;
            display = p.ToString();
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public CustomIndexValueAndDispaly(string s)
        {
            value = float.NaN;
            display = s;
        }
    }
    /// <summary>
    /// 内存中保存的历史的一个时间点的交易数据
    /// </summary>
    public class HistoryKData
    {
        /// <summary>
        /// 股票代码
        /// </summary>
        public StockInfo Stock;

        /// <summary>
        /// 最高价数组
        /// </summary>
        public float[] highs;

        /// <summary>
        /// 最低价数组
        /// </summary>
        public float[] lows;

        /// <summary>
        /// 开盘价数组
        /// </summary>
        public float[] opens;

        /// <summary>
        /// 收盘价数组
        /// </summary>
        public float[] closes;

        /// <summary>
        /// 成交量数组
        /// </summary>
        public float[] vols;

        /// <summary>
        /// 成交额数组
        /// </summary>
        public float[] amounts;

        /// <summary>
        /// 日期数组
        /// </summary>
        public long[] dates;

        public DATA_TYPE type;

        public StockBonusType bonusType;


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="s">股票信息</param>
        /// <param name="bType">除权类型</param>
        /// <param name="type">数据类型</param>
        /// <param name="h">最高价数组</param>
        /// <param name="o">开盘价数组</param>
        /// <param name="l">最低价价数组</param>
        /// <param name="c">收盘价数组</param>
        /// <param name="v">成交量数组</param>
        /// <param name="a">成交额数组</param>
        /// <param name="d">日期数组</param>
        public HistoryKData(StockInfo s, StockBonusType bType,DATA_TYPE type, float[] h, float[] o, float[] l, float[] c, float[] v, float[] a, long[] d)
        {
            this.Stock = s;
            this.type = type;
            this.bonusType = bType;
            this.highs = h;
            this.lows = l;
            this.opens = o;
            this.closes = c;
            this.dates = d;
            this.vols = v;
            this.amounts = a;
        }
    }

    /// <summary>
    /// 数据访问器
    /// </summary>
    public class ClientDataProvider
    {
        /// <summary>
        /// 读取数据
        /// </summary>
        /// <typeparam name="T">内容类型</typeparam>
        /// <param name="fileName">文件名</param>
        /// <param name="timeStamp">时间戳</param>
        /// <returns>文件内容</returns>
        public static T[] LoadDataFromDby<T>(string fileName, out int timeStamp) where T : System.Runtime.Serialization.ISerializable
        {
            if (System.IO.File.Exists(fileName))
            {
                using (System.IO.FileStream fs = System.IO.File.Open(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    byte[] data = new byte[4];
                    fs.Read(data, 0, data.Length);
                    timeStamp = BitConverter.ToInt32(data, 0);
                    data = new byte[4];
                    fs.Read(data, 0, data.Length);
                    T[] arr = new T[BitConverter.ToInt32(data, 0)];
                    for (int i = 0; i < arr.Length; i++)
                    {
                        fs.Read(data, 0, data.Length);
                        byte[] b2 = new byte[BitConverter.ToInt32(data, 0)];
                        fs.Read(b2, 0, b2.Length);
                        arr[i] = DBY.Entity.BinaryUtility.Deserialize<T>(b2);
                    }
                    return arr;
                }
            }
            else
            {
                timeStamp = 0;
                return null;
            }
        }

        /// <summary>
        /// 获取所有的股票代码
        /// </summary>
        /// <returns>股票代码</returns>
        public static List<StockInfo> GetStockInfo()
        {
            string fileName = "";
            int ts = 0;
            List<StockInfo> stocks = new List<StockInfo>();

            fileName = "stockdata\\shse\\stockinfo.db";
            DBY.Entity.StockInfo[] shseStocks = ClientDataProvider.LoadDataFromDby<DBY.Entity.StockInfo>(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName), out ts);
            fileName = "stockdata\\szse\\stockinfo.db";
            DBY.Entity.StockInfo[] szseStocks = ClientDataProvider.LoadDataFromDby<DBY.Entity.StockInfo>(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName), out ts);

            if (shseStocks != null)
                foreach (var item in shseStocks)
                {
                    StockInfo si = new StockInfo();
                    si.MarketType = MarketType.STK_MKT_SHANGHAI;
                    si.StockCode = item.StockId;
                    si.InstrumentType = item.InstrumentType;
                    stocks.Add(si);
                }

            if (szseStocks != null)
                foreach (var item in szseStocks)
                {
                    StockInfo si = new StockInfo();
                    si.MarketType = MarketType.STK_MKT_SHENZHEN;
                    si.StockCode = item.StockId;
                    si.InstrumentType = item.InstrumentType;
                    stocks.Add(si);
                }
            return stocks;
        }

        public static List<DBY.Entity.StockBonus> GetStockBouns(MarketType type)
        {
            string fileName = "";
            int ts = 0;

            List<DBY.Entity.StockBonus> bonuses = new List<DBY.Entity.StockBonus>();
            if (type == MarketType.STK_MKT_SHANGHAI)
            {
                fileName = "stockdata\\shse\\StockBonus.db";
                DBY.Entity.StockBonus[] shseBonuses = ClientDataProvider.LoadDataFromDby<DBY.Entity.StockBonus>(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName), out ts);
                if (shseBonuses != null)
                    foreach (var item in shseBonuses)
                    {
                        bonuses.Add(item);
                    }
            }
            else
                if (type == MarketType.STK_MKT_SHENZHEN)
                {
                    fileName = "stockdata\\szse\\StockBonus.db";
                    DBY.Entity.StockBonus[] szseBonuses = ClientDataProvider.LoadDataFromDby<DBY.Entity.StockBonus>(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName), out ts);
                    if (szseBonuses != null)
                        foreach (var item in szseBonuses)
                        {
                            bonuses.Add(item);
                        }
                }
            return bonuses;
        }


        /// <summary>
        /// 根据股票代码取得股票名称
        /// </summary>
        /// <param name="stk">股票代码</param>
        /// <returns>股票名称</returns>
        public static string GetNameByStockInfo(StockInfo stk)
        {
            string fileName = "";
            int ts = 0;

            switch (stk.MarketType)
            {
                case MarketType.STK_MKT_SHANGHAI :
                    fileName = "stockdata\\shse\\stockinfo.db";
                    DBY.Entity.StockInfo[] shseStocks = ClientDataProvider.LoadDataFromDby<DBY.Entity.StockInfo>(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName), out ts);
                    if (shseStocks != null)
                        foreach (var item in shseStocks)
                        {
                            if (item.StockId == stk.StockCode)
                            {
                                return item.Symbol;
                            }
                        }
                    break;
                case MarketType.STK_MKT_SHENZHEN :
                    fileName = "stockdata\\szse\\stockinfo.db";
                    DBY.Entity.StockInfo[] szseStocks = ClientDataProvider.LoadDataFromDby<DBY.Entity.StockInfo>(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName), out ts);
                    if (szseStocks != null)
                        foreach (var item in szseStocks)
                        {
                            if (item.StockId == stk.StockCode)
                            {
                                return item.Symbol;
                            }
                        }
                    break;
            }
            return "";
        }

        /// <summary>
        /// 根据指定的文件判断是否要下载数据
        /// </summary>
        /// <returns>是否要更新数据</returns>
        public static bool NeedUpdateData()
        {
            string file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data\\Updatelog");
            if (!System.IO.File.Exists(file))
                return true;

            DateTime last = DateTime.Now;
            switch (DateTime.Now.DayOfWeek)
            {
                case DayOfWeek.Saturday :
                    last = last.AddDays(-1);
                    break;
                case DayOfWeek.Sunday :
                    last = last.AddDays(-2);
                    break;
                case DayOfWeek.Monday :
                    last = last.AddDays(-3);
                    break;
                default :
                    break;
            }

            string lastData = "";
            System.IO.StreamReader recInfo = null;
            try
            {
                recInfo = new System.IO.StreamReader(file);
                lastData = recInfo.ReadLine();
                DateTime dt = DateTime.Parse(lastData.Substring(0, 4) + "-" + lastData.Substring(4, 2) + "-" + lastData.Substring(6));
                TimeSpan ts = last - dt;
                return ts.Days > 1 || ts.Days == 1 && DateTime.Now.Hour > 17;
            }
            catch (Exception)
            {
                return true;
            }
            finally
            {
                if (recInfo != null)
                {
                    recInfo.Close();
                }
            }
        }
        /// <summary>
        /// 设置上一次更新的时间点
        /// </summary>
        public static void SetLastUpdate()
        {
            DateTime d = DateTime.Now;
            long l = d.Year * 10000 + d.Month * 100 + d.Day;
            l *= 10000;
            SetLastUpdate(l);
        }
        /// <summary>
        /// 设置上一次更新的时间点
        /// </summary>
        /// <param name="d"></param>
        public static void SetLastUpdate(long d)
        {
            string file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data\\Updatelog");
            int l = (int)(d / 10000);
            System.IO.StreamWriter recInfo = null;
            try
            {
                recInfo = new System.IO.StreamWriter(file);
                recInfo.Write(l);
            }
            catch (System.IO.IOException)
            {
            }
            finally
            {
                if (recInfo != null)
                {
                    recInfo.Close();
                }
            }
        }
    }

    public abstract class BaseElement : IPaintingElement
    {
        protected PositionType type;
        protected IList<PositionElement> posList;
        protected string elementName;

        public abstract PaintingElementType ElementType
        {
            get;
        }

        public PositionType PositionType
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        public IList<PositionElement> PositionList
        {
            get
            {
                return posList;
            }
            set
            {
                posList = value;
            }
        }

        /// <summary>
        /// 取输出要素的值域
        /// </summary>
        public virtual void GetRange(ref float min, ref float max, int startPos, int endPos)
        {
            //如果是整张指标画面，则退出
            if (type == PositionType.ALL && (ElementType == PaintingElementType.BKBMP || ElementType == PaintingElementType.GBK))
                return;

            //如果没有普通的输出要素，则退出
            if (type != PositionType.PIXEL && type != PositionType.PROPORTION && type != PositionType.NONE)
                return;

            if (posList == null || posList.Count == 0)
                return;

            for (int i = 0; i < posList.Count; i++)
            {
                int j = (int)posList[i].X_Pos;

                if (j < startPos || j > endPos)
                    continue;

                float value = posList[i].Y_Pos;

                if (min > value)
                    min = value;

                if (max < value)
                    max = value;
            }
        }

        public BaseElement()
        {
            posList = new List<PositionElement>();
            type = PositionType.PRICE;
        }
    }

    /// <summary>
    /// 基础元素
    /// </summary>
	public class PositionElement
	{
        /// <summary>
        /// X轴坐标位置
        /// </summary>
		public float X_Pos;
        /// <summary>
        /// Y轴坐标位置
        /// </summary>
		public float Y_Pos;
		/// <summary>
		/// 默认构造函数
		/// </summary>
		public PositionElement()
		{
		}

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="x">X轴坐标位置</param>
        /// <param name="y">Y轴坐标位置</param>
        public PositionElement(float x, float y)
        {
            this.X_Pos = x;
            this.Y_Pos = y;
        }
	}

	/// <summary>
	/// 原始画图顺序
	/// </summary>
	public enum PaintingElementType : int
	{
        /// <summary>
        /// 默认输出线
        /// </summary>
        DEFAULTLINE,
        /// <summary>
        /// 图片背景
        /// </summary>
		BKBMP,		
        /// <summary>
        /// 背景
        /// </summary>
        GBK,		
        /// <summary>
        /// 标识
        /// </summary>
        ICON,		
        /// <summary>
        /// 画线
        /// </summary>
        LINE,		
        /// <summary>
        /// 数字
        /// </summary>
        NUMBER,		
        /// <summary>
        /// 画斜率线
        /// </summary>
        SL,			
        /// <summary>
        /// 画字符串
        /// </summary>
        TEXT,		
        /// <summary>
        /// 扩展字符串
        /// </summary>
        TEXTEX,
        /// <summary>
        /// 填充
        /// </summary>
        FILLRGN,	
        /// <summary>
        /// K线
        /// </summary>
        KLINE,		
        /// <summary>
        /// 区间线，阶梯图
        /// </summary>
        PARTLINE,	
        /// <summary>
        /// 折线
        /// </summary>
        POLYLINE,	
        /// <summary>
        /// 棒线
        /// </summary>
		STICKLINE,	
        /// <summary>
        /// 垂直图
        /// </summary>
		VERTLINE	
	}

    /// <summary>
    /// 画图元素的接口
    /// </summary>
    public interface IPaintingElement
    {
        /// <summary>
        /// 原始画图顺序
        /// </summary>
        PaintingElementType ElementType
        {
            get;
        }

        PositionType PositionType
        {
            get;
            set;
        }

        IList<PositionElement> PositionList
        {
            get;
            set;
        }

        void GetRange(ref float min, ref float max, int startPos, int endPos);
    }

	/// <summary>
	/// BMP图片元素
	/// </summary>
	public class BMPElement : BaseElement
	{
		private string bmp;
        /// <summary>
        /// 图片文件名
        /// </summary>
		public string BmpName
		{
			get{return bmp;}
			set{bmp = value;}
		}

        /// <summary>
        /// 构造函数
        /// </summary>
        public BMPElement()
		{
			type = PositionType.ALL;
		}

        /// <summary>
        /// 取输出要素的值域
        /// </summary>
        public override void GetRange(ref float min, ref float max, int startPos, int endPos)
        {

        }

        /// <summary>
        /// 原始画图顺序
        /// </summary>
        public override PaintingElementType ElementType
        {
            get
            {
                return PaintingElementType.BKBMP;
            }
        }
    }

	/// <summary>
	/// BMP背景元素
	/// </summary>
	public class GBKElement : BaseElement
	{
		/// <summary>
		/// 背景起始颜色
		/// </summary>
		public System.Drawing.Color FromColor;
		/// <summary>
		/// 背景结束颜色
		/// </summary>
		public System.Drawing.Color ToColor;
        /// <summary>
        /// 给指标内部进行识别的标识，这里是非0的数字表示当前是背景元素
        /// </summary>
        public int Tag;
        /// <summary>
        /// 构造函数
        /// </summary>
		public GBKElement()
		{
			type = PositionType.ALL;
            Tag = 0;
		}

        /// <summary>
        /// 取输出要素的值域
        /// </summary>
        public override void GetRange(ref float min, ref float max, int startPos, int endPos)
        {

        }


        /// <summary>
        /// 原始画图顺序
        /// </summary>
        public override PaintingElementType ElementType
        {
            get
            {
                return PaintingElementType.GBK;
            }
        }
    }


	/// <summary>
	/// 图标元素
	/// </summary>
	public class IconElement : BaseElement
	{	
        /// <summary>
        /// 图标的ID
        /// </summary>
        public int IconTag;
        /// <summary>
        /// 图标相对所有者图标的位置，关键属性为所有者图标
        /// </summary>
		public int	Align;
        /// <summary>
        /// 图标坐标偏移量
        /// </summary>
		public int	Offset;
        /// <summary>
        /// 构造函数
        /// </summary>
		public IconElement()
		{
			Align = 0;
			Offset = 0;
		}

        /// <summary>
        /// 原始画图顺序
        /// </summary>
        public override PaintingElementType ElementType
        {
            get
            {
                return PaintingElementType.ICON;
            }
        }
    }

	/// <summary>
	/// 线元素
	/// </summary>
	public class LineElement : BaseElement
	{
        /// <summary>
        /// 线型
        /// </summary>
        public LineStyle Style;
        /// <summary>
        /// 线颜色
        /// </summary>
        public System.Drawing.Color LineColor;
        /// <summary>
		/// 扩展类型:0,扩展两头;1,扩展右边;2,扩展左边;3,不扩展.
        /// </summary>
		public int	ExtendTag;
        /// <summary>
        /// 线宽
        /// </summary>
		public int	LineWidth;
        /// <summary>
        /// 构造函数
        /// </summary>
		public LineElement()
		{
			LineColor = System.Drawing.Color.White;
            Style = LineStyle.DEFAULTLINE;
		}

        /// <summary>
        /// 原始画图顺序
        /// </summary>
        public override PaintingElementType ElementType
        {
            get
            {
                return PaintingElementType.LINE;
            }
        }
    }

	/// <summary>
	/// 数字元素
	/// </summary>
	public class NumberElement : BaseElement
	{
		/// <summary>
		/// 数字文本
		/// </summary>
		public List<float> Numbers;
        /// <summary>
        /// 数字颜色
        /// </summary>
		public System.Drawing.Color NumColor;
        /// <summary>
        /// 文本精度，表示小数位数
        /// </summary>
		public int	Precision;
        /// <summary>
        /// 文本坐标偏移量
        /// </summary>
		public int	Offset;
        /// <summary>
        /// 文本坐标相对位置
        /// </summary>
		public int	Align;

		/// <summary>
		/// 构造函数
		/// </summary>
		public NumberElement()
		{
			NumColor = System.Drawing.Color.White;
			Precision = 3;
			Offset = 0;
			Align = 0;
		}

        /// <summary>
        /// 原始画图顺序
        /// </summary>
        public override PaintingElementType ElementType
        {
            get
            {
                return PaintingElementType.NUMBER;
            }
        }
    }

	/// <summary>
	/// 斜率取线元素
	/// </summary>
	public class SLElement : BaseElement
	{
		/// <summary>
		/// 线颜色
		/// </summary>
		public System.Drawing.Color LineColor;
		/// <summary>
		/// 扩展类型:0扩展两头,1扩展右边,2扩展左边,3不扩展
		/// </summary>
		public int	ExtendTag;
        /// <summary>
        /// 线宽
        /// </summary>
		public int	LineWidth;
        /// <summary>
        /// 线类型
        /// </summary>
		public LineStyle	Style;
        /// <summary>
        /// 存储每段的斜率
        /// </summary>
        public List<float> Slopes;
        /// <summary>
        /// 存储每段的长度
        /// </summary>
        public List<float> Lengths;
        /// <summary>
        /// 构造函数
        /// </summary>
		public SLElement()
		{
			LineColor = System.Drawing.Color.White;
            Slopes = null;
            Lengths = null;
            Style = LineStyle.DEFAULTLINE;
        }

        /// <summary>
        /// 原始画图顺序
        /// </summary>
        public override PaintingElementType ElementType
        {
            get
            {
                return PaintingElementType.SL;
            }
        }
    }

    /// <summary>
    /// 文本元素
    /// </summary>
	public class TEXTElement : BaseElement
	{
        /// <summary>
        /// 文本颜色
        /// </summary>
        public System.Drawing.Color TextColor;
        /// <summary>
        /// 文本内容
        /// </summary>
        public System.String Text;
        /// <summary>
        /// 文本显示位置
        /// </summary>
        public int Align;
        /// <summary>
        /// 位置偏移量
        /// </summary>
        public int Offset;
        /// <summary>
        /// 构造函数
        /// </summary>
		public TEXTElement()
		{
			TextColor = System.Drawing.Color.White;
			Text = "";
			Align = 0;
			Offset = 0;
		}

        /// <summary>
        /// 原始画图顺序
        /// </summary>
        public override PaintingElementType ElementType
        {
            get
            {
                return PaintingElementType.TEXT;
            }
        }
    }

    /// <summary>
    /// 平面填充颜色
    /// </summary>
	public class FILLRGNElement : BaseElement
	{
        /// <summary>
        /// 填充区域颜色
        /// </summary>
        public System.Drawing.Color RGNColor;
        /// <summary>
        /// 填充颜色
        /// </summary>
        public List<float> Line1;
        /// <summary>
        /// 填充颜色
        /// </summary>
        public List<float> Line2;

        /// <summary>
        /// 构造函数
        /// </summary>
		public FILLRGNElement()
		{
			RGNColor = System.Drawing.Color.White;
            Line1 = null;
            Line2 = null;
        }

        /// <summary>
        /// 取输出要素的值域
        /// </summary>
        public override void GetRange(ref float min, ref float max, int startPos, int endPos)
        {
            base.GetRange(ref min, ref max, startPos, endPos);
            if (Line1 == null)
                return;

            for (int i = 0; i < Line1.Count; i++)
            {
                if (i < startPos || i > endPos)
                    continue;

                float value = Line1[i];

                if (min > value)
                    min = value;

                if (max < value)
                    max = value;

                value = Line2[i];

                if (min > value)
                    min = value;

                if (max < value)
                    max = value;
            }
        }

        /// <summary>
        /// 原始画图顺序
        /// </summary>
        public override PaintingElementType ElementType
        {
            get
            {
                return PaintingElementType.FILLRGN;
            }
        }
    }

    /// <summary>
    /// K线图
    /// </summary>
	public class KLINEElement : BaseElement
	{
        /// <summary>
        /// K线颜色
        /// </summary>
        public System.Drawing.Color KLineColor;
        /// <summary>
        /// 类型标识
        /// </summary>
        public int Tag;
        /// <summary>
        /// 开盘
        /// </summary>
        public List<float> Opens;
        /// <summary>
        /// 收盘价
        /// </summary>
        public List<float> Closes;
        /// <summary>
        /// 最高价
        /// </summary>
        public List<float> Highs;
        /// <summary>
        /// 最低价
        /// </summary>
        public List<float> Lows;

        /// <summary>
        /// 构造函数
        /// </summary>
		public KLINEElement()
		{
			KLineColor = System.Drawing.Color.Empty;
            Tag = 0;
            Opens = null;
            Closes = null;
            Highs = null;
            Lows = null;
        }

        /// <summary>
        /// 取输出要素的值域
        /// </summary>
        public override void GetRange(ref float min, ref float max, int startPos, int endPos)
        {
            if (Opens == null)
                return;

            //先把所有数据放在一起进行排列
            List<float> allSet = new List<float>();

            for (int i = 0; i < Opens.Count; i++)
            {
                if (i < startPos || i > endPos)
                    continue;

                allSet.Add(Opens[i]);
                allSet.Add(Closes[i]); 
                allSet.Add(Lows[i]);
                allSet.Add(Highs[i]);
            }

            if (allSet.Count == 0)
                return;

            allSet.Sort();

            float vMax = allSet[allSet.Count - 1];
            float vMin = allSet[0];

            if (min > vMin)
                min = vMin;

            if (max < vMax)
                max = vMax;

            allSet.Clear();
        }

        /// <summary>
        /// 原始画图顺序
        /// </summary>
        public override PaintingElementType ElementType
        {
            get
            {
                return PaintingElementType.KLINE;
            }
        }
    }

    /// <summary>
    /// 区间线，阶梯图
    /// </summary>
	public class PARTLINEElement : BaseElement
    {
        /// <summary>
        /// 阶梯图颜色
        /// </summary>
        public System.Drawing.Color PartLineColor;
        /// <summary>
        /// 阶梯图类型
        /// </summary>
        public LineStyle Style;
        /// <summary>
        /// 线宽
        /// </summary>
        public int LineWidth;

        /// <summary>
        /// 构造函数
        /// </summary>
		public PARTLINEElement()
		{
			PartLineColor = System.Drawing.Color.White;
            Style = LineStyle.DEFAULTLINE;
            LineWidth = 1;
        }

        /// <summary>
        /// 原始画图顺序
        /// </summary>
        public override PaintingElementType ElementType
        {
            get
            {
                return PaintingElementType.PARTLINE;
            }
        }
    }

	/// <summary>
	/// 连续线,折线
	/// </summary>
	public class POLYLINEElement : BaseElement
	{
        /// <summary>
        /// 折线颜色
        /// </summary>
        public System.Drawing.Color PolyLineColor;
        /// <summary>
        /// 折线类型
        /// </summary>
        public LineStyle Style;
        /// <summary>
        /// 线宽
        /// </summary>
        public int LineWidth;

        /// <summary>
        /// 构造函数
        /// </summary>
		public POLYLINEElement()
		{
			PolyLineColor = System.Drawing.Color.White;
            Style = LineStyle.DEFAULTLINE;
            LineWidth = 1;
        }

        /// <summary>
        /// 原始画图顺序
        /// </summary>
        public override PaintingElementType ElementType
        {
            get
            {
                return PaintingElementType.POLYLINE;
            }
        }
    }

	/// <summary>
	/// 分条棒线,
	/// </summary>
	public class STICKLINEElement : BaseElement
	{
        /// <summary>
        /// 棒线颜色
        /// </summary>
        public System.Drawing.Color StickLineColor;
        /// <summary>
        /// 棒线类型
        /// </summary>
        public LineStyle Style;
        /// <summary>
        /// 线宽
        /// </summary>
        public int LineWidth;
        /// <summary>
        /// 棒线宽度
        /// </summary>
        public int StickWidth;
        /// <summary>
        /// 棒线类型, 0,从0开始;1,从上一值开始;2,从两值开始
        /// </summary>
        public int Type;
        /// <summary>
        /// 用于存储价格结束值
        /// </summary>
        public List<float> Price2;

        /// <summary>
        /// 构造函数
        /// </summary>
		public STICKLINEElement()
		{
			StickLineColor = System.Drawing.Color.White;
            Style = LineStyle.DEFAULTLINE;
			StickWidth = 10;
			Type = 0;
		    Price2 = null;
        }

        /// <summary>
        /// 取输出要素的值域
        /// </summary>
        public override void GetRange(ref float min, ref float max, int startPos, int endPos)
        {
            if (Price2 == null)
                return;

            base.GetRange(ref min, ref max, startPos, endPos);

            for (int i = 0; i < Price2.Count; i++)
            {
                int j = (int)posList[i].X_Pos;

                if (j < startPos || j > endPos)
                    continue;

                float value = Price2[i];

                if (min > value)
                    min = value;

                if (max < value)
                    max = value;
            }
        }

        /// <summary>
        /// 原始画图顺序
        /// </summary>
        public override PaintingElementType ElementType
        {
            get
            {
                return PaintingElementType.STICKLINE;
            }
        }
    }

	/// <summary>
	/// 垂直线
	/// </summary>
	public class VERTLINEElement : BaseElement
	{
        /// <summary>
        /// 垂直线颜色
        /// </summary>
        public System.Drawing.Color VertLineColor;
        /// <summary>
        /// 垂直线类型
        /// </summary>
        public LineStyle Style;
        /// <summary>
        /// 线宽
        /// </summary>
        public int LineWidth;

        /// <summary>
        /// 构造函数
        /// </summary>
		public VERTLINEElement()
		{
			VertLineColor = System.Drawing.Color.White;
            Style = LineStyle.DEFAULTLINE;
            LineWidth = 1;
        }

        /// <summary>
        /// 原始画图顺序
        /// </summary>
        public override PaintingElementType ElementType
        {
            get
            {
                return PaintingElementType.VERTLINE;
            }
        }
    }
#if !TIMEDATESHAREING
	/// <summary>
	/// 原始脚本编译出来的输出结果集
	/// </summary>
	public class IndexResultSet
	{
        /// <summary>
        /// 输出要素
        /// </summary>
        private List<OutputLines> lines;
        /// <summary>
        /// 画图要素
        /// </summary>
        private List<IPaintingElement> paintings;
        /// <summary>
        /// 参数信息
        /// </summary>
        private float[] parasInfo;
        /// <summary>
        /// 结果集最小值
        /// </summary>
        private float minValue;
        /// <summary>
        /// 主图指标标识
        /// </summary>
        private bool mainImage;
        /// <summary>
        /// 主图指标，叠加指标标识
        /// </summary>
        private bool mainImageAddIn;
        /// <summary>
        /// 不使用右面的数轴标识
        /// </summary>
        private bool noaxis;
        /// <summary>
        /// 指定的数轴信息
        /// </summary>
        private List<float> axises;
        /// <summary>
        /// 禁止的数据类型表
        /// </summary>
        private List<DATA_TYPE> forbiddenDataTypes;

        /// <summary>
        /// 构造函数
        /// </summary>
        public IndexResultSet()
		{
			lines = new List<OutputLines>();

            paintings = new List<IPaintingElement>();
            
            parasInfo = null;

			minValue = float.NaN;

			mainImage = false;
			mainImageAddIn = false;
            noaxis = false;
            axises = null;

			forbiddenDataTypes = null;
        }

        /// <summary>
        /// 输出要素，取得计算最大值和最小值
        /// </summary>
        public List<OutputLines> Lines
        {
            get { return lines; }
        }

        /// <summary>
        /// 画图要素，画图时的对应的线条特征
        /// </summary>
        public List<IPaintingElement> PaintingElements
        {
            get { return paintings; }
        }

        /// <summary>
        /// 参数，保存该组线条特征值依赖的参数
        /// </summary>
        public float[] ParasInfo
        {
            get { return parasInfo; }
            set { parasInfo = value; }
        }

		/// <summary>
		/// 最小值
		/// </summary>
		public float MinValue
		{
			get { return minValue; }
			set { minValue = value; }
		}
		/// <summary>
		/// 是否为主图
		/// </summary>
		public bool MainImage
		{
			get { return mainImage; }
			set { mainImage = value; }
		}
		/// <summary>
		/// 是否为主图附加图
		/// </summary>
		public bool MainImageAddIn
		{
			get { return mainImageAddIn; }
			set { mainImageAddIn = value; }
		}

        /// <summary>
        /// 是否显示右端的数轴
        /// </summary>
        public bool NoAxis
        {
            get { return noaxis; }
            set { noaxis = value; }
        }
        /// <summary>
        /// 指定数轴值
        /// </summary>
        public List<float> Axises
        {
            get { return axises; }
            set { axises = value; }
        }
		/// <summary>
		/// 禁止的数据类型表
		/// </summary>
		public List<DATA_TYPE> ForbiddenDataTypes
		{
			get{return forbiddenDataTypes;}
			set{forbiddenDataTypes = value;}
		}
	}
#endif
}
