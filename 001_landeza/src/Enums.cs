/*
 * Type-library enums for footnote markers, graph types, horizontal and vertical alignment, text
 * style and pivot events. Each member's value is its position counted from 0, except the one
 * explicit id in FensaraIPivotEvent, so reordering members changes the numbers the control sees.
 */
namespace landeza
{
    using System.Runtime.InteropServices;

    [Guid("3C2C0E70-73A5-11CF-8872-0020AFEE30B1")]
    public enum FensaraFootnoteMarkerTypes
    {
        FensaraFtSuperscript,

        FensaraFtSubscript,

        FensaraFtAlphabetic,

        FensaraFtNumeric,
    }


    [Guid("F2C77744-7D17-11CF-8879-0020AFEE30B1")]
    public enum FensaraGraphTypeInfo
    {
        spgrDot,

        spgrRibbon,

        spgrDropLine,

        spgrSimple,

        spgrStacked,

        spgrPlotted,

        spgrNone,
    }


    /// <summary>
    /// This is numbered implicitly from 0 for FensaraHAlLeft up to 4 for FensaraHAlDecimal. The order is
    /// the binary contract.
    /// </summary>
    [Guid("3C2C0E72-73A5-11CF-8872-0020AFEE30B1")]
    public enum FensaraHAlignTypes
    {
        FensaraHAlLeft,

        FensaraHAlRight,

        FensaraHAlCenter,

        FensaraHAlMixed,

        FensaraHAlDecimal,
    }


    /// <summary>
    /// This is the only enum here with no Guid and with an explicit value, 101, instead of a
    /// position.
    /// </summary>
    public enum FensaraIPivotEvent
    {
        eventidRequestGraph = 101,
    }


    [Guid("3C2C0E73-73A5-11CF-8872-0020AFEE30B1")]
    public enum FensaraTextStyleTypes
    {
        FensaraTSRegular,

        FensaraTSItalic,

        FensaraTSBold,

        FensaraTSBoldItalic,
    }


    [Guid("3C2C0E74-73A5-11CF-8872-0020AFEE30B1")]
    public enum FensaraVAlignTypes
    {
        /// <summary>
        /// FensaraVAlCenter is 2 and comes after bottom, not between top and bottom.
        /// </summary>
        FensaraVAlTop,

        FensaraVAlBottom,

        FensaraVAlCenter,
    }
}
