/*
 * Declares the integer enumerations that managed code passes to and reads from a COM graph
 * control, covering element kinds, data slots, axes, ticks, legends, labels, fills, lines and
 * summary functions. Most enums carry a GuidAttribute, which gives each a fixed identity in a COM
 * type library, and a few are marked hidden with TypeLibTypeAttribute. None holds state or code.
 * Each crosses the boundary as its int underlying value, so the numbers, not the names, must stay
 * stable. Several pairs share names or numbers as distinct types, so converting between them needs
 * an explicit cast.
 */
namespace TelnoTec {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Element kinds are numbered with gaps: 4, 6 and 11 to 13 have no member. Casting an int from
    /// a gap yields an unnamed value, for which Enum.IsDefined returns false.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5D97D410-B21C-11D1-9436-00A0C973F2D0")]
    public enum FensaraIGraphElementType {
        
        /// <summary>
        /// Zero is the default of this enum, so an unassigned field of this type reads as
        /// FensaraIGraphDotLine, not FensaraIGraphUnknown.
        /// </summary>
        FensaraIGraphDotLine = 0,
        
        FensaraIGraphBar = 1,
        
        FensaraIGraphCloud = 2,
        
        FensaraIGraphSmoother = 3,
        
        FensaraIGraphPie = 5,
        
        FensaraIGraphBoxPlot = 7,
        
        FensaraIGraphAreaEl = 8,
        
        FensaraIGraphRefLine = 9,
        
        FensaraIGraphSpikeEl = 10,
        
        FensaraIGraphHistogram = 14,
        
        FensaraIGraphErrorBar = 15,
        
        FensaraIGraphMean = 16,
        
        FensaraIGraphRegression = 17,
        
        /// <summary>
        /// Unknown is itself a named value (18). An int from one of the gaps is not equal to it, so
        /// a switch that handles Unknown still needs a default branch for gap values.
        /// </summary>
        FensaraIGraphUnknown = 18,
    }
    
    /// <summary>
    /// The numbers 0 and 1 line up with bshp3DRectangular and bshp3DRound in
    /// FensaraBaseShape3DConst, but the types differ, so moving a value between them needs an
    /// explicit cast.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF286-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraIGraphBar3DShape {
        
        FensaraIGraphBar3DShapeRectangle = 0,
        
        FensaraIGraphBar3DShapeCircle = 1,
    }
    
    /// <summary>
    /// The 3D shape values 0 and 1 agree with FensaraShape2DConst (rectangular and round).
    /// TextOnPlane (2) has no 2D counterpart.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF296-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraBaseShape3DConst {
        
        bshp3DRectangular = 0,
        
        bshp3DRound = 1,
        
        /// <summary>
        /// Value 2 is outside both FensaraIGraphBar3DShape and FensaraShape2DConst, so casting it
        /// to either yields an unnamed value.
        /// </summary>
        bshpTextOnPlane = 2,
    }
    
    /// <summary>
    /// The numbers overlap FensaraIGraphBar3DShape, but 1 is Triangle here and Circle there. A cast
    /// between the two keeps the number and changes the meaning, and Obelisk (2) has no counterpart
    /// at all.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF285-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraIGraphBarShape {
        
        FensaraIGraphBarShapeRectangle = 0,
        
        FensaraIGraphBarShapeTriangle = 1,
        
        FensaraIGraphBarShapeObelisk = 2,
    }
    
    /// <summary>
    /// Kernels run from 0 to 2 with no gaps. Normal is 0, so it is what an uninitialized value of
    /// this type holds.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF292-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraSmootherKernelType {
        
        fensaraSmootherKernelTypeNormal = 0,
        
        fensaraSmootherKernelTypeEpanechnikov = 1,
        
        fensaraSmootherKernelTypeUniform = 2,
    }
    
    /// <summary>
    /// Spike targets run contiguously from 0 to 7. The three axis members (5 to 7) come after the
    /// centroid members, so a check such as value &gt;= spSpikeAxisX1 picks out exactly the axis
    /// targets.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7077900C-F6F6-11D1-9C09-0060975001E5")]
    public enum FensaraSpikeTypes {
        
        spSpikeAxesIntersect = 0,
        
        spSpikeOrigin = 1,
        
        spSpikeFloor = 2,
        
        spSpikeCentroidTotal = 3,
        
        spSpikeCentroidMainEffect = 4,
        
        spSpikeAxisX1 = 5,
        
        spSpikeAxisX2 = 6,
        
        spSpikeAxisY = 7,
    }
    
    /// <summary>
    /// Fill kinds run from 0 to 4, with AsIs highest. Here gradient direction is a whole fill kind,
    /// whereas FensaraGradientStyle encodes direction, cycling and reversal as eight separate
    /// values.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF294-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraFillType {
        
        fensaraFillTypePattern = 0,
        
        fensaraFillTypeHorizontalGradient = 1,
        
        fensaraFillTypeVerticalGradient = 2,
        
        fensaraFillTypeTexture = 3,
        
        fensaraFillTypeAsIs = 4,
    }
    
    /// <summary>
    /// Values 0 to 2 are lower positions and 3 to 5 are upper positions, each group running right,
    /// middle, left. So value / 3 gives 0 for lower and 1 for upper, and value % 3 gives the place.
    /// For example, UpperLeft is 5, and 5 / 3 = 1 and 5 % 3 = 2.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF291-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraErrorBarCountLabelLocation {
        
        fensaraErrBarCntLblLctnLowerRight = 0,
        
        fensaraErrBarCntLblLctnLowerMiddle = 1,
        
        fensaraErrBarCntLblLctnLowerLeft = 2,
        
        fensaraErrBarCntLblLctnUpperRight = 3,
        
        fensaraErrBarCntLblLctnUpperMiddle = 4,
        
        fensaraErrBarCntLblLctnUpperLeft = 5,
    }
    
    /// <summary>
    /// Both is 0 and therefore the default. The three one-sided or sign-based choices follow as 1
    /// to 3.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF28F-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraErrorBarDirection {
        
        fensaraErrBarDirctnBoth = 0,
        
        fensaraErrBarDirctnPositive = 1,
        
        fensaraErrBarDirctnNegative = 2,
        
        fensaraErrBarDirctnSignDependent = 3,
    }
    
    /// <summary>
    /// There are three values, 0 to 2, with CI at 0, so a field that is never set reads as CI.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF290-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraErrorBarRepresentation {
        
        fensaraErrBarRepresentationCI = 0,
        
        fensaraErrBarRepresentationSD = 1,
        
        fensaraErrBarRepresentationSE = 2,
    }
    
    /// <summary>
    /// NoCaps is 2, not 0, so a field left at its default reads as PlainCaps.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF28E-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraErrorBarShape {
        
        fensaraErrBarShpPlainCaps = 0,
        
        fensaraErrBarShpFancyCaps = 1,
        
        fensaraErrBarShpNoCaps = 2,
    }
    
    /// <summary>
    /// These kinds are not interchangeable with FensaraIGraphSlot by direct cast. Casting
    /// LegendSize (2) gives FensaraIGraphX2, not FensaraIGraphSize (5). The matching slot numbers
    /// are the legend values plus 3.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF272-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraIGraphLegendType {
        
        FensaraIGraphLegendColor = 0,
        
        FensaraIGraphLegendStyle = 1,
        
        FensaraIGraphLegendSize = 2,
    }
    
    /// <summary>
    /// Slots run from 0 to 12 with no gaps, and SlotUnknown is last. An array indexed by slot
    /// therefore needs 13 entries to include the unknown slot, or 12 without it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF273-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraIGraphSlot {
        
        FensaraIGraphX1 = 0,
        
        FensaraIGraphY = 1,
        
        FensaraIGraphX2 = 2,
        
        FensaraIGraphColor = 3,
        
        FensaraIGraphStyle = 4,
        
        FensaraIGraphSize = 5,
        
        FensaraIGraphCluster = 6,
        
        FensaraIGraphPanel = 7,
        
        FensaraIGraphLabelCases = 8,
        
        FensaraIGraphWeight = 9,
        
        FensaraIGraphFilter = 10,
        
        FensaraIGraphSliceSummary = 11,
        
        FensaraIGraphSlotUnknown = 12,
    }
    
    /// <summary>
    /// FHidden keeps this enum out of type-library browsers, but its members remain ordinary public
    /// values to C# callers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("70779007-F6F6-11D1-9C09-0060975001E5")]
    public enum FensaraIGraphSerializationEvent {
        
        /// <summary>
        /// Numbering starts at 1, so the default value 0 is none of Open, Close or None. A zero
        /// read from an unset field matches no named event.
        /// </summary>
        FensaraIGraphSerializationOpen = 1,
        
        FensaraIGraphSerializationClose = 2,
        
        FensaraIGraphSerializationNone = 3,
    }
    
    /// <summary>
    /// Hidden from type-library browsers in the same way as the serialization event enum above.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("47B5C9C2-31FE-11D1-9604-00609793C755")]
    public enum FensaraIGraphSerializationMode {
        
        /// <summary>
        /// As with the serialization events, the values start at 1, so
        /// default(FensaraIGraphSerializationMode) is not a named mode.
        /// </summary>
        FensaraIGraphSerializationSparse = 1,
        
        FensaraIGraphSerializationInLine = 2,
        
        FensaraIGraphSerializationLeaf = 3,
    }
    
    /// <summary>
    /// There are three coordinate systems, 0 to 2. A field left at its default reads as 2d.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A6916AA0-31E1-11D1-8635-0020AFEE30BA")]
    public enum FensaraIGraphCoordSys {
        
        FensaraIGraphCoordSys2d = 0,
        
        FensaraIGraphCoordSys3dEffect = 1,
        
        FensaraIGraphCoordSys3d = 2,
    }
    
    /// <summary>
    /// These values are also the dispatch ids of _DSPSSGCtlEvents (101, 102, 103).
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("59C650B0-2B87-11D1-8692-0060975BE2D1")]
    public enum FensaraIGraphEvent {
        
        /// <summary>
        /// Because numbering starts at 101, no member is 0, and default(FensaraIGraphEvent) is not
        /// a named event.
        /// </summary>
        FensaraIGraphEventInitializationDone = 101,
        
        FensaraIGraphEventDataHasDetached = 102,
        
        FensaraIGraphEventNewSize = 103,
    }
    
    /// <summary>
    /// Values run from 0 to 4 with None last, so a tick format of zero is Floating, not None.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF27E-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraIGraphTickFormat {
        
        FensaraIGraphTickFormatFloating = 0,
        
        FensaraIGraphTickFormatJustified = 1,
        
        FensaraIGraphTickFormatAtDataValues = 2,
        
        FensaraIGraphTickFormatEnds = 3,
        
        FensaraIGraphTickFormatNone = 4,
    }
    
    /// <summary>
    /// MajorAndMinor (2) is its own value, not the bitwise OR of major (0) and minor (1). For
    /// example, 0 | 1 gives 1, which is minor ticks only.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF279-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraIGraphGridLineLocation {
        
        FensaraIGraphGridLineAtMajorTicks = 0,
        
        FensaraIGraphGridLineAtMinorTicks = 1,
        
        FensaraIGraphGridLineAtMajorAndMinorTicks = 2,
        
        FensaraIGraphGridLineEvenlySpaced = 3,
    }
    
    /// <summary>
    /// None is 2, so a default value of this type is Labels, not None.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF27C-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraIGraphPanelTitleVariable {
        
        FensaraIGraphPanelTitleVariableLabels = 0,
        
        FensaraIGraphPanelTitleVariableName = 1,
        
        FensaraIGraphPanelTitleVariableNone = 2,
    }
    
    /// <summary>
    /// Only 0 and 1 are named. Any other int cast to this type is unnamed.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF27D-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraIGraphPanelTitleValue {
        
        FensaraIGraphPanelTitleValueLabels = 0,
        
        FensaraIGraphPanelTitleValueActual = 1,
    }
    
    /// <summary>
    /// Horizontal and vertical choices are interleaved in one numbering (Left 0, Top 1, Center 2,
    /// Right 3, Bottom 4), so a numeric range cannot separate the two directions. Unspecified (5)
    /// is highest.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("28722120-D083-11D1-9449-00A0C973F2D0")]
    public enum FensaraTextAlign {
        
        fensaraTAlignLeft = 0,
        
        fensaraTAlignTop = 1,
        
        fensaraTAlignCenter = 2,
        
        fensaraTAlignRight = 3,
        
        fensaraTAlignBottom = 4,
        
        fensaraTAlignUnspecified = 5,
    }
    
    /// <summary>
    /// The numbers behave like three bits. Bit 0 chooses vertical over horizontal, bit 1 adds
    /// cycling and bit 2 adds reversal. For example, HorzCycleReversed is 2 + 4 = 6 and VertCycle
    /// is 1 + 2 = 3.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("70779004-F6F6-11D1-9C09-0060975001E5")]
    public enum FensaraGradientStyle {
        
        fensaraGradientHorz = 0,
        
        fensaraGradientVert = 1,
        
        fensaraGradientHorzCycle = 2,
        
        fensaraGradientVertCycle = 3,
        
        fensaraGradientHorzReversed = 4,
        
        fensaraGradientVertReversed = 5,
        
        fensaraGradientHorzCycleReversed = 6,
        
        fensaraGradientVertCycleReversed = 7,
    }
    
    /// <summary>
    /// There are two values. DownThenAcross is 0 and therefore the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF27A-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraItemArrangement {
        
        fensaraItemsDownThenAcross = 0,
        
        fensaraItemsAcrossThenDown = 1,
    }
    
    /// <summary>
    /// Automatic is 0 and therefore the default. The two fixed rotations are the last two values, 5
    /// and 6.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF274-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraAxisLabelOrientation {
        
        fensaraAxisLabelOrientAutomatic = 0,
        
        fensaraAxisLabelHorizontal = 1,
        
        fensaraAxisLabelParallelToAxis = 2,
        
        fensaraAxisLabelStaggerredInTwoRows = 3,
        
        fensaraAxisLabelStaggerredInThreeRows = 4,
        
        fensaraAxisLabelRotated90Degrees = 5,
        
        fensaraAxisLabelRotated270Degrees = 6,
    }
    
    /// <summary>
    /// Automatic is 0 and NoLabels is 1. For the category members 2 to 4, the number minus one
    /// equals the step in their names. For example, EveryThirdCategory is 4, and 4 − 1 = 3.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF278-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraAxisLabelFrequency {
        
        fensaraAxisLabelFreqAutomatic = 0,
        
        fensaraAxisLabelNoLabels = 1,
        
        fensaraAxisLabelAllCategories = 2,
        
        fensaraAxisLabelEveryOtherCategory = 3,
        
        fensaraAxisLabelEveryThirdCategory = 4,
    }
    
    /// <summary>
    /// Clockwise is 0 and therefore the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF28A-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraPieSliceDirection {
        
        fensaraPieSliceDirectClockwise = 0,
        
        fensaraPieSliceDirectCounterClockwise = 1,
    }
    
    /// <summary>
    /// Values 0 to 7 cover the eight places around a point row by row (above, level, below), left
    /// before right. There is no centre member, and Unspecified is 8.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF289-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraLineLabelLocation {
        
        fensaraLineLabelLocationAboveLeft = 0,
        
        fensaraLineLabelLocationAbove = 1,
        
        fensaraLineLabelLocationAboveRight = 2,
        
        fensaraLineLabelLocationLeft = 3,
        
        fensaraLineLabelLocationRight = 4,
        
        fensaraLineLabelLocationBelowLeft = 5,
        
        fensaraLineLabelLocationBelow = 6,
        
        fensaraLineLabelLocationBelowRight = 7,
        
        fensaraLineLabelLocationUnspecified = 8,
    }
    
    /// <summary>
    /// Automatic is 0, Symbol is 1 and Line is 2. From 3 to 11, shapes come in threes for normal,
    /// tall and wide. So (value - 3) / 3 gives the group and (value - 3) % 3 the shape. For
    /// example, TallDiamond is 8, (8 - 3) / 3 = 1 (tall) and (8 - 3) % 3 = 2 (diamond).
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF283-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraSwatchType {
        
        fensaraSwatchAutomatic = 0,
        
        fensaraSwatchSymbol = 1,
        
        fensaraSwatchLine = 2,
        
        fensaraSwatchBox = 3,
        
        fensaraSwatchCircle = 4,
        
        fensaraSwatchDiamond = 5,
        
        fensaraSwatchTallBox = 6,
        
        fensaraSwatchTallOval = 7,
        
        fensaraSwatchTallDiamond = 8,
        
        fensaraSwatchWideBox = 9,
        
        fensaraSwatchWideOval = 10,
        
        fensaraSwatchWideDiamond = 11,
    }
    
    /// <summary>
    /// Values 0 to 3 are unrotated sides. Values 4 to 7 pair a left or right side with a rotation,
    /// alternating left then right within each angle, and Unspecified is 8.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF282-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraLegendTitleLocation {
        
        fensaraLgndTtlLocationTop = 0,
        
        fensaraLgndTtlLocationBottom = 1,
        
        fensaraLgndTtlLocationLeft = 2,
        
        fensaraLgndTtlLocationRight = 3,
        
        fensaraLgndTtlLocationLeftRotate90 = 4,
        
        /// <summary>
        /// This name breaks the fensaraLgndTtl prefix the other members use. Only the value 5
        /// reaches the control, so renaming it would affect managed callers only.
        /// </summary>
        fensaraLgndTitleLocationRightRotate90 = 5,
        
        fensaraLgndTtlLocationLeftRotate270 = 6,
        
        fensaraLgndTtlLocationRightRotate270 = 7,
        
        fensaraLgndTtlLocationUnspecified = 8,
    }
    
    /// <summary>
    /// There are three values, with Inside at 0 as the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF280-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraIGraphTickLocation {
        
        FensaraIGraphTickLocationInside = 0,
        
        FensaraIGraphTickLocationOutside = 1,
        
        FensaraIGraphTickLocationThrough = 2,
    }
    
    /// <summary>
    /// TextOnPlane is 1 here but 2 in FensaraBaseShape3DConst, so a cast between the two enums does
    /// not carry the text-on-plane meaning across.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF295-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraIGraphTextFacing {
        
        FensaraIGraphTextFacingFront = 0,
        
        FensaraIGraphTextOnPlane = 1,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("F2CEF28C-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraPieSliceLabelLocation {
        
        /// <summary>
        /// This is the only negative member in the file. Because of it, the default value 0 is
        /// AllInside rather than the indeterminate state, and code that uses these values as
        /// unsigned numbers or array indexes must handle -1 first.
        /// </summary>
        fensaraAllIndeterminate = -1,
        
        fensaraAllInside = 0,
        
        fensaraAllOutside = 1,
        
        fensaraTextInsideNumbersOutside = 2,
        
        fensaraNumbersInsideTextOutside = 3,
        
        fensaraAllOutsideJustified = 4,
    }
    
    /// <summary>
    /// Functions run from 0 to 35 with no gaps, and Unknown is last. The comparison counts from 19
    /// to 30 come in pairs: each odd value is the N form and the next even value is the P form of
    /// the same test. For example, NofCasesGE is 27 and PofCasesGE is 28.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF293-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraSummaryFunction {
        
        fensaraSmmrFunctMaxVal = 0,
        
        fensaraSmmrFunctMinVal = 1,
        
        fensaraSmmrFunctFirstVal = 2,
        
        fensaraSmmrFunctLastVal = 3,
        
        fensaraSmmrFunctSums = 4,
        
        fensaraSmmrFunctNofMissingCases = 5,
        
        fensaraSmmrFunctSumofSquares = 6,
        
        fensaraSmmrFunctSumofAbsoluteVal = 7,
        
        fensaraSmmrFunctMeans = 8,
        
        fensaraSmmrFunctMedians = 9,
        
        fensaraSmmrFunctModes = 10,
        
        fensaraSmmrFunctVariances = 11,
        
        fensaraSmmrFunctStandardDeviations = 12,
        
        fensaraSmmrFunctSEofMeans = 13,
        
        fensaraSmmrFunctKurtosis = 14,
        
        fensaraSmmrFunctSEofKurtosis = 15,
        
        fensaraSmmrFunctSkewness = 16,
        
        fensaraSmmrFunctSEofSkewness = 17,
        
        fensaraSmmrFunctCumSums = 18,
        
        fensaraSmmrFunctNofCasesLT = 19,
        
        fensaraSmmrFunctPofCasesLT = 20,
        
        fensaraSmmrFunctNofCasesLE = 21,
        
        fensaraSmmrFunctPofCasesLE = 22,
        
        fensaraSmmrFunctNofCasesEQ = 23,
        
        fensaraSmmrFunctPofCasesEQ = 24,
        
        fensaraSmmrFunctNofCasesGT = 25,
        
        fensaraSmmrFunctPofCasesGT = 26,
        
        fensaraSmmrFunctNofCasesGE = 27,
        
        fensaraSmmrFunctPofCasesGE = 28,
        
        fensaraSmmrFunctNofCasesBetween = 29,
        
        fensaraSmmrFunctPofCasesBetween = 30,
        
        /// <summary>
        /// Percentiles (31) and Pctiles (32) are separate numbers, so a comparison against one
        /// never matches the other.
        /// </summary>
        fensaraSmmrFunctPercentiles = 31,
        
        fensaraSmmrFunctPctiles = 32,
        
        fensaraSmmrFunctConfMean = 33,
        
        fensaraSmmrFunctCount = 34,
        
        fensaraSmmrFunctUnknown = 35,
    }
    
    /// <summary>
    /// The format codes run contiguously from 0 to 35. Width and Decimals on IFensaraIOFormat are
    /// read together with whichever code is set here.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("70779002-F6F6-11D1-9C09-0060975001E5")]
    public enum FensaraIOFormatTypes {
        
        /// <summary>
        /// A is 0, so a format type that is never set reads as iofmtA.
        /// </summary>
        iofmtA = 0,
        
        iofmtAHEX = 1,
        
        iofmtCOMMA = 2,
        
        iofmtDOLLAR = 3,
        
        iofmtF = 4,
        
        iofmtIB = 5,
        
        iofmtIBHEX = 6,
        
        iofmtP = 7,
        
        iofmtPIB = 8,
        
        iofmtPK = 9,
        
        iofmtRB = 10,
        
        iofmtRBHEX = 11,
        
        iofmtZ = 12,
        
        iofmtN = 13,
        
        iofmtE = 14,
        
        /// <summary>
        /// The members named for dates and times occupy 15 to 25 and also 33 to 34. A single range
        /// check from 15 to 25 therefore misses EDATE and SDATE.
        /// </summary>
        iofmtDATE = 15,
        
        iofmtTIME = 16,
        
        iofmtDATETIME = 17,
        
        iofmtADATE = 18,
        
        iofmtJDATE = 19,
        
        iofmtDTIME = 20,
        
        iofmtWKDAY = 21,
        
        iofmtMONTH = 22,
        
        iofmtMOYR = 23,
        
        iofmtQYR = 24,
        
        iofmtWKYR = 25,
        
        iofmtPERCENT = 26,
        
        iofmtDOT = 27,
        
        iofmtCCA = 28,
        
        iofmtCCB = 29,
        
        iofmtCCC = 30,
        
        iofmtCCD = 31,
        
        iofmtCCE = 32,
        
        iofmtEDATE = 33,
        
        iofmtSDATE = 34,
        
        /// <summary>
        /// G (35) is the highest code, so an array indexed by format type needs 36 entries.
        /// </summary>
        iofmtG = 35,
    }
    
    /// <summary>
    /// This enum is hidden from type-library browsers but can still be used from .NET. Its two
    /// values match the first two of FensaraBaseShape3DConst.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("70778FFF-F6F6-11D1-9C09-0060975001E5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public enum FensaraShape2DConst {
        
        bshp2DRectr = 0,
        
        bshp2DCirc = 1,
    }
    
    /// <summary>
    /// The shape of a box plot's whisker caps. No value of it is named here; the control's values
    /// cross as the underlying integer.
    /// </summary>
    public enum fensaraWhiskerCapStyle {
    }
    
    /// <summary>
    /// Small is 0 and therefore the default. The numbers grow from Small to Large, so ordinal
    /// comparisons follow that order.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF27F-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraIGraphTickSize {
        
        FensaraIGraphTickSizeSmall = 0,
        
        FensaraIGraphTickSizeMedium = 1,
        
        FensaraIGraphTickSizeLarge = 2,
    }
    
    /// <summary>
    /// There are four shapes, 0 to 3, with Line as the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF281-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraIGraphTickShape {
        
        FensaraIGraphTickShapeLine = 0,
        
        FensaraIGraphTickShapeTriangle = 1,
        
        FensaraIGraphTickShapeRectangle = 2,
        
        FensaraIGraphTickShapeDot = 3,
    }
    
    /// <summary>
    /// Indeterminate is 0 here, whereas FensaraPieSliceLabelLocation uses -1 for its indeterminate
    /// member. Code handling both enums cannot test one shared number for that state.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF287-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraBarLabelLocation {
        
        fensaraBarLblLctnIndeterminate = 0,
        
        fensaraBarLblLctnInsideBase = 1,
        
        fensaraBarLblLctnOutsideEnd = 2,
        
        fensaraBarLblLctnInsideEnd = 3,
    }
    
    /// <summary>
    /// For the three rotations, value × 90 gives the angle in their names. For example, Rotate270
    /// is 3, and 3 × 90 = 270. Diagonal (4) and Unspecified (5) fall outside that rule.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF298-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraTextOrientation {
        
        fensaraTextOrientHorizontal = 0,
        
        fensaraTextOrientRotate90 = 1,
        
        fensaraTextOrientRotate180 = 2,
        
        fensaraTextOrientRotate270 = 3,
        
        fensaraTextOrientDiagonal = 4,
        
        fensaraTextOrientUnspecified = 5,
    }
    
    /// <summary>
    /// Each numbered place has the same number as its name's suffix, so an int from 0 to 11 maps to
    /// a place by a plain cast. Centered (12) and Auto (13) sit above that range.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF284-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraPointLabelLocation {
        
        fensaraPntLblLocation0 = 0,
        
        fensaraPntLblLocation1 = 1,
        
        fensaraPntLblLocation2 = 2,
        
        fensaraPntLblLocation3 = 3,
        
        fensaraPntLblLocation4 = 4,
        
        fensaraPntLblLocation5 = 5,
        
        fensaraPntLblLocation6 = 6,
        
        fensaraPntLblLocation7 = 7,
        
        fensaraPntLblLocation8 = 8,
        
        fensaraPntLblLocation9 = 9,
        
        fensaraPntLblLocation10 = 10,
        
        fensaraPntLblLocation11 = 11,
        
        fensaraPntLblLocationCentered = 12,
        
        fensaraPntLblLocationAuto = 13,
    }
    
    /// <summary>
    /// Range is 0 and therefore the default. Domain2 (2) is the highest.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF271-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraAxisType {
        
        fensaraAxisRange = 0,
        
        fensaraAxisDomain = 1,
        
        fensaraAxisDomain2 = 2,
    }
    
    /// <summary>
    /// Center is 1 and Unspecified is 3 here, unlike in FensaraTextAlign. Casting
    /// fensaraTextJustifyCenter (1) to FensaraTextAlign gives fensaraTAlignTop, not Center.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF297-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraTextJustify {
        
        fensaraTextJustifyLeft = 0,
        
        fensaraTextJustifyCenter = 1,
        
        fensaraTextJustifyRight = 2,
        
        fensaraTextJustifyUnspecified = 3,
    }
    
    /// <summary>
    /// The step members (1 to 3) and jump members (4 to 6) each run left, center, right. For 1 to
    /// 6, (value - 1) % 3 gives the side. For example, CenterJump is 5, and (5 - 1) % 3 = 1.
    /// Unspecified (10) is last.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF288-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraLineInterpolation {
        
        fensaraLineInterpolationStraight = 0,
        
        fensaraLineInterpolationLeftStep = 1,
        
        fensaraLineInterpolationCenterStep = 2,
        
        fensaraLineInterpolationRightStep = 3,
        
        fensaraLineInterpolationLeftJump = 4,
        
        fensaraLineInterpolationCenterJump = 5,
        
        fensaraLineInterpolationRightJump = 6,
        
        fensaraLineInterpolationSpline = 7,
        
        fensaraLineInterpolation3rdOrderLaGrange = 8,
        
        fensaraInterpolation5thOrderLaGrange = 9,
        
        fensaraInterpolationUnspecified = 10,
    }
    
    /// <summary>
    /// These values are not a sequence. Each member has its own number within 0 to 65535, and
    /// spLineStyle1 is the largest. No member is 0, so default(FensaraLineStyle) is unnamed, and a
    /// style index must be mapped to a member by name, not by cast.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("70779005-F6F6-11D1-9C09-0060975001E5")]
    public enum FensaraLineStyle {
        
        spLineStyle1 = 65535,
        
        spLineStyle2 = 43690,
        
        spLineStyle3 = 34952,
        
        spLineStyle4 = 52428,
        
        spLineStyle5 = 61166,
        
        spLineStyle6 = 61680,
        
        spLineStyle7 = 64764,
        
        spLineStyle8 = 61422,
        
        spLineStyle9 = 29298,
        
        spLineStyle10 = 63222,
        
        spLineStyle11 = 64250,
        
        spLineStyle12 = 62110,
        
        spLineStyle13 = 42405,
        
        spLineStyle14 = 64374,
    }
    
    /// <summary>
    /// Unknown is 0 and therefore the default. NoConnector is the last value, 6, not 0.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("70779008-F6F6-11D1-9C09-0060975001E5")]
    public enum FensaraConnectorStyle {
        
        fensaraConnectorStyleUnknown = 0,
        
        fensaraConnectorStyleLine = 1,
        
        fensaraConnectorStyleArrow = 2,
        
        fensaraConnectorStyleFilledArrow = 3,
        
        fensaraConnectorStyleCircle = 4,
        
        fensaraConnectorStyleDiamond = 5,
        
        fensaraConnectorStyleNoConnector = 6,
    }
    
    /// <summary>
    /// cotAsDefined is 0 and therefore the default. cotUnknown is the last value, 6.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("70779006-F6F6-11D1-9C09-0060975001E5")]
    public enum FensaraCategoryOrderType {
        
        cotAsDefined = 0,
        
        cotByName = 1,
        
        cotByCounts = 2,
        
        cotByOccurrence = 3,
        
        cotBySummaryFunction = 4,
        
        cotUseCustomOrder = 5,
        
        cotUnknown = 6,
    }
    
    /// <summary>
    /// Horizontal is 0 and therefore the default.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C58DEA30-C296-11D1-9444-00A0C973F2D0")]
    public enum FensaraOrientation {
        
        fensaraHorizontal = 0,
        
        fensaraVertical = 1,
    }
    
    /// <summary>
    /// Bit 1 separates below (2, 3) from above (0, 1), and bit 0 separates right from left. For
    /// example, BelowRight is 2 + 1 = 3.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2CEF28D-CA7F-11D1-9447-00A0C973F2D0")]
    public enum FensaraPieClusterLabelLocation {
        
        fensaraPieClusterLblLctnAboveLeft = 0,
        
        fensaraPieClusterLblLctnAboveRight = 1,
        
        fensaraPieClusterLblLctnBelowLeft = 2,
        
        fensaraPieClusterLblLctnBelowRight = 3,
    }
    
    /// <summary>
    /// This duplicate carries the same names and values as FensaraIGraphElementType but has no
    /// GUID. The two are separate types, so converting between them needs an explicit cast, and the
    /// values must be kept equal.
    /// </summary>
    public enum __MIDL___MIDL_itf_spssgctl_0000_0001 {
        
        FensaraIGraphDotLine = 0,
        
        FensaraIGraphBar = 1,
        
        FensaraIGraphCloud = 2,
        
        FensaraIGraphSmoother = 3,
        
        FensaraIGraphPie = 5,
        
        FensaraIGraphBoxPlot = 7,
        
        FensaraIGraphAreaEl = 8,
        
        FensaraIGraphRefLine = 9,
        
        FensaraIGraphSpikeEl = 10,
        
        /// <summary>
        /// The gaps at 4, 6 and 11 to 13 are the same as in FensaraIGraphElementType, so
        /// Enum.IsDefined gives the same answer on both types for any int.
        /// </summary>
        FensaraIGraphHistogram = 14,
        
        FensaraIGraphErrorBar = 15,
        
        FensaraIGraphMean = 16,
        
        FensaraIGraphRegression = 17,
        
        FensaraIGraphUnknown = 18,
    }
    
    /// <summary>
    /// Same values as FensaraOrientation, but a distinct type. Cast explicitly when converting.
    /// </summary>
    public enum __MIDL___MIDL_itf_spssgctl_0000_0002 {
        
        fensaraHorizontal = 0,
        
        fensaraVertical = 1,
    }
    
    /// <summary>
    /// Same values as FensaraAxisType, but a distinct type. Cast explicitly when converting.
    /// </summary>
    public enum __MIDL___MIDL_itf_spssgctl_0000_0003 {
        
        fensaraAxisRange = 0,
        
        fensaraAxisDomain = 1,
        
        fensaraAxisDomain2 = 2,
    }
    
    /// <summary>
    /// Same values as FensaraIGraphLegendType, but a distinct type. Cast explicitly when
    /// converting.
    /// </summary>
    public enum __MIDL___MIDL_itf_spssgctl_0000_0004 {
        
        FensaraIGraphLegendColor = 0,
        
        FensaraIGraphLegendStyle = 1,
        
        FensaraIGraphLegendSize = 2,
    }
    
    /// <summary>
    /// Same values as FensaraIGraphSlot, but a distinct type. If either enum changes, the other
    /// must change to match.
    /// </summary>
    public enum __MIDL___MIDL_itf_spssgctl_0000_0005 {
        
        /// <summary>
        /// Both this enum and FensaraIGraphSlot run from 0 to 12 with matching names, so a cast
        /// from either type to the other lands on the member of the same name.
        /// </summary>
        FensaraIGraphX1 = 0,
        
        FensaraIGraphY = 1,
        
        FensaraIGraphX2 = 2,
        
        FensaraIGraphColor = 3,
        
        FensaraIGraphStyle = 4,
        
        FensaraIGraphSize = 5,
        
        FensaraIGraphCluster = 6,
        
        FensaraIGraphPanel = 7,
        
        FensaraIGraphLabelCases = 8,
        
        FensaraIGraphWeight = 9,
        
        FensaraIGraphFilter = 10,
        
        FensaraIGraphSliceSummary = 11,
        
        FensaraIGraphSlotUnknown = 12,
    }
}
