using System;

namespace BRITEZA.IndexCenterCore.Common
{
#if !TIMEDATESHAREING
    /// <summary>
    /// 任何数据变量保存类型的种类：INPUT,OUTPUT,PARALIST,VAR
    /// </summary>
    public enum VarType : int
    {
        /// <summary>
        /// 常量变量
        /// </summary>
        None = 0,
        /// <summary>
        /// 输入变量
        /// </summary>
        In,
        /// <summary>
        /// 输出变量
        /// </summary>
        Out,
        /// <summary>
        /// 指标变量
        /// </summary>
        Index,
        /// <summary>
        /// 策略变量
        /// </summary>
        Trade,
        /// <summary>
        /// 内部变量,比如函数调用中代表函数输出点的变量
        /// </summary>
        Inner,
        /// <summary>
        /// 参数变量
        /// </summary>
        Para,
        /// <summary>
        /// 变量
        /// </summary>
        Var
    }

    /// <summary>
    /// 任何数据变量的数值类型的种类：SINGLE_NUMBER,ARRAY_NUMBER,SINGLE_STRING,ARRAY_STRING,SERIALLIST
    /// </summary>
    public enum Value_Type : int
    {
        /// <summary>
        /// 无类型
        /// </summary>
        None = 0,
        /// <summary>
        /// 单独数值
        /// </summary>
        SingleNum,
        /// <summary>
        /// 数值序列
        /// </summary>
        Sequence,
        /// <summary>
        /// 单字符
        /// </summary>
        SingleString,
        /// <summary>
        /// 字符序列
        /// </summary>
        ArrayString,
        /// <summary>
        /// 数值序列
        /// </summary>
        ArrayNum,
        /// <summary>
        /// 颜色
        /// </summary>
        Color
    }
#endif
    /// <summary>
    /// 数据类型:分笔、1分钟、5分钟、10分钟、15分钟、30分钟、60分钟、日线、周线、月线、年线、多日
    /// </summary>
    [Serializable]
    public enum DATA_TYPE : int
    {
        /// <summary>
        /// 分笔数据
        /// </summary>
        TICK_DATA = 2,
        /// <summary>
        /// 分钟数据
        /// </summary>
        MIN1_DATA = 3,
        /// <summary>
        /// 5分钟数据
        /// </summary>
        MIN5_DATA = 4,
        /// <summary>
        /// 10分钟数据
        /// </summary>
        MIN10_DATA = 5,
        /// <summary>
        /// 15分钟数据
        /// </summary>
        MIN15_DATA = 6,
        /// <summary>
        /// 30分钟数据
        /// </summary>
        MIN30_DATA = 7,
        /// <summary>
        /// 60分钟数据
        /// </summary>
        MIN60_DATA = 8,
        /// <summary>
        /// 日数据
        /// </summary>
        DAY_DATA = 9,
        /// <summary>
        /// 周数据
        /// </summary>
        WEEK_DATA = 10,
        /// <summary>
        /// 月数据
        /// </summary>
        MONTH_DATA = 11,
        /// <summary>
        /// 年数据
        /// </summary>
        YEAR_DATA = 12,
        /// <summary>
        /// 多日数据
        /// </summary>
        MULTI_DATA = 13
    }
#if !TIMEDATESHAREING
    /// <summary>
    /// 指标类型
    /// </summary>
    public enum IndexType : int
    {
        /// <summary>
        /// 原始脚本形式的指标
        /// </summary>
        None = 0,
        /// <summary>
        /// 外部模块形式的指标,但实现为简单时间序列
        /// </summary>
        Simple,
        /// <summary>
        /// 外部模块形式的指标,但实现为非简单时间序列
        /// </summary>
        Outside,
        /// <summary>
        /// 统计指标
        /// </summary>
        Statistic
    }
    /// <summary>
    /// 横向指标执行方式
    /// </summary>
    public enum HorizontalIndexTypes : int
    {
        /// <summary>
        /// 解释执行
        /// </summary>
        Analysis = 0,

        /// <summary>
        /// 简单模型执行
        /// </summary>
        Simple
    }
#endif
    /// <summary>
    /// 填空数据类型:上一值，无效数据，0。
    /// </summary>
    [Serializable]
    public enum EmptyValue : int
    {
        /// <summary>
        /// 上一个数据
        /// </summary>
        LAST = 0,
        /// <summary>
        /// 不是一个数
        /// </summary>
        NAN,
        /// <summary>
        /// 0
        /// </summary>
        ZERO
    }

    /// <summary>
    /// 指标评估方法
    /// </summary>
    [Serializable]
    public enum EvaluationMethods : int
    {
        /// <summary>
        /// 成功胜率
        /// </summary>
        SUCCESS_RATIO = 0,	//成功胜率
        /// <summary>
        /// 最大赢利
        /// </summary>
        LARGEST_PROFIT,		//最大赢利
        /// <summary>
        /// 最大亏损
        /// </summary>
        LARGEST_LOSS,		//最大亏损
        /// <summary>
        /// 平均赢利
        /// </summary>
        AVERGE_PROFIT,		//平均赢利
        /// <summary>
        /// 年平均使用资金率
        /// </summary>
        YEAR_FUND_PROFIT,	//年平均使用资金率
        /// <summary>
        /// 平均持仓天数
        /// </summary>
        AVERGE_HOLD_DAY,	//平均持仓天数
        /// <summary>
        /// 机会平均盈利
        /// </summary>
        OPER_OPPORTUNITY	//机会平均盈利
    }

    /// <summary>
    /// 指标统计计算方法
    /// </summary>
    public enum CountingMethods : int
    {
        /// <summary>
        /// 可累积统计算方法
        /// </summary>
        //可累积统计算方法
        Sum = 0,
        /// <summary>
        /// 最大值
        /// </summary>
        Max,
        /// <summary>
        /// 最小值
        /// </summary>
        Minimum,
        /// <summary>
        /// 家数
        /// </summary>
        StockNum,
        /// <summary>
        /// 平均值
        /// </summary>
        Average,
        /// <summary>
        ///几何平均值
        /// </summary>
        GeometricMean,
        /// <summary>
        /// 校正平均值
        /// </summary>
        AmendmentsMean,
        /// <summary>
        /// 标准偏差
        /// </summary>
        StdDeviation,
        /// <summary>
        /// 方差值
        /// </summary>
        Variance,
        /// <summary>
        /// 中位数
        /// </summary>
        Median,
        /// <summary>
        /// 极差值
        /// </summary>
        Range,
        /// <summary>
        /// 峰度系数
        /// </summary>
        KurtosisCoefficient,
        /// <summary>
        /// 峰度系数考虑标准误差后的结果
        /// </summary>
        KCStdEerror,
        /// <summary>
        /// 偏度系数
        /// </summary>
        SkewnessCoefficient,
        /// <summary>
        /// 偏度考虑标准误差后的结果
        /// </summary>
        SCStdEerror,
        /// <summary>
        /// 占总计数据比率
        /// </summary>
        PercentTotalSum,
        /// <summary>
        /// 占样本数据比率
        /// </summary>
        PercentSamples
    }

    /// <summary>
    /// 函数类别:行情相关函数、数学函数、引用函数、逻辑函数、金融函数
    /// </summary>
    public enum FUN_TYPE : int
    {
        /// <summary>
        /// 行情相关函数
        /// </summary>
        QUOTE = 0,
        /// <summary>
        /// 数学函数
        /// </summary>
        MATHEMATIC,
        /// <summary>
        /// 引用函数
        /// </summary>
        REFERENCE,
        /// <summary>
        /// 逻辑函数
        /// </summary>
        LOGIC,
        /// <summary>
        /// 金融函数
        /// </summary>
        FINANCE,
        /// <summary>
        /// 画图函数
        /// </summary>
        PAINTING,
        /// <summary>
        /// 动态信息函数
        /// </summary>
        DYNAINFO,
        /// <summary>
        /// 时间函数
        /// </summary>
        TIMEFUNC,
        /// <summary>
        /// 统计函数
        /// </summary>
        COVARIANCE,
        /// <summary>
        /// 常数函数
        /// </summary>
        CONSTANT,
        /// <summary>
        /// 指标函数
        /// </summary>
        INDEX,
        /// <summary>
        /// 字符函数
        /// </summary>
        STRING,
        /// <summary>
        /// 概率统计函数
        /// </summary>
        STATISTIC,
        /// <summary>
        /// 系统信息函数
        /// </summary>
        SYSPARAM,
        /// <summary>
        /// 其他函数
        /// </summary>
        OTHER
    }

    /// <summary>
    /// 指标的种类
    /// </summary>
    public enum GroupType : int
    {
        /// <summary>
        /// 指标
        /// </summary>
        Index = 0,
        /// <summary>
        /// 策略
        /// </summary>
        Strategy = 1
    }

    public enum CustomDataType : int
    {
        BOOL = 0,
        NUM = 1
    }

    public enum CustomIndexValueType : int
    {
        None,
        DEFAULTVALUE,
        LASTVALUE
    }
}
