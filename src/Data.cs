/*
 * Enumerations for instruments, markets, chart drawing and strategy display, plus MktData, a fixed
 * 32-byte market record laid out explicitly.
 */
using System;
using System.Runtime.InteropServices;

namespace BRITEZA.IndexCenterCore.Common {
    #region Enums

    /// <summary>
    /// Values are explicit and not contiguous: 1 to 13, then GEM at 21, so integers cast to this
    /// type must match these numbers, not declaration order.
    /// </summary>
    public enum InstrumentType {
        CNIndex = 1,
        CNAEquity = 2,
        CNAWarrant = 3,
        CNBEquity = 4,
        CNBWarrant = 5,
        CNFund = 6,
        CNGovBond = 7,
        CNEnterpriceBond = 8,
        CNFinancalBond = 9,
        CNConvertableBond = 10,
        CNRepoBond = 11,
        Unknown = 12,
        CNGrowingEquity = 13,
        GEM = 21

    }

    public enum StockBonusType {
        Previous,
        Post,
        Point,
        None
    }


    public enum LineStyle {
        DEFAULTLINE,
        CIRCLEDOT,
        COLORSTICK,
        CROSSDOT,
        LINEDASH,
        LINEDASHDOT,
        LINEDOT,
        LINESTICK,
        POINTDOT,
        STICK,
        VOLSTICK
    }

    public enum PositionType {
        NONE,
        PRICE,
        PIXEL,
        PROPORTION,
        ALL
    }

    public enum StrategyShow {

        ShowWhenEstablish,

        UnShowWhenEstablish,

        ShowWhenFailed,

        UnshowWhenFailed
    }

    public enum StrategyShowPos {
        KLINE_TOP,
        KLINE_BOTTOM,
        KLINEWINDOW_TOP,
        KLINEWINDOW_BOTTOM
    }

    /// <summary>
    /// No explicit values, so STK_MKT_SHENZHEN is 0 and STK_MKT_SHANGHAI is 1.
    /// </summary>
    public enum MarketType {
        STK_MKT_SHENZHEN, STK_MKT_SHANGHAI
    }

    public enum PlateSets {
        Or,
        And,
        Difference
    }


    #endregion

    #region Structure

    /// <summary>
    /// Offsets fix the layout: four Int32 prices at 0 to 12 and two floats at 16 and 20 give 24
    /// bytes, then date takes 24 to 32, so reordering or retyping fields changes every byte
    /// position.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct MktData {
        [FieldOffset(0)]
        public Int32 high;
        [FieldOffset(4)]
        public Int32 low;
        [FieldOffset(8)]
        public Int32 open;
        [FieldOffset(12)]
        public Int32 close;
        [FieldOffset(16)]
        public float vol;
        [FieldOffset(20)]
        public float value;
        [FieldOffset(24)]
        public Int64 date;
    }
    #endregion
}
