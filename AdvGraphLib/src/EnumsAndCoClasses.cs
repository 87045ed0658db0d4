/*
 * Declares the managed side of a COM charting library: integer-backed enums that cross the COM
 * boundary, and two COM-imported classes, one for the graph and one for the intensity control,
 * whose members have no managed body. Constructing AdvGraphClass or AdvIntensityClass asks COM for
 * the object registered under that class's Guid. Each extern call is then routed by the runtime to
 * that object, matched by its DispId, with arguments converted as the MarshalAs attributes
 * specify. Data goes in as VARIANTs through the Plot, Chart and Map methods. Sub-objects such as
 * axes, cursors, plots and annotations are reached through get-only interface properties.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
namespace AdvGraphLib
{
	/// <summary>
	/// The Guid identifies this enum in the type library. Members take implicit values 0, 1 and 2
	/// in declaration order, and those integers are what the COM object receives, so inserting or
	/// reordering members changes the meaning of values already in use.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("89C0D13F-238E-4DF8-BB71-D0FBAB99EF88")]
	public enum AdvAlignment
	{
		advAlignmentLeft,
		advAlignmentCenter,
		advAlignmentRight
	}
	/// <summary>
	/// Implicit values give advChartScope = 0 and advChartStrip = 1. The ChartStyle property
	/// (DispId 29) reads and writes these numbers.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("70105D47-73A1-10E5-B54D-96FFE1F1B45B")]
	public enum AdvChartStyle
	{
		advChartScope,
		advChartStrip
	}
	/// <summary>
	/// Nine members numbered 0 through 8. advCrosshairsNone is last, so it is 8, not 0.
	/// default(AdvCrosshairsStyle) is therefore advCrosshairsMajorX, not "none".
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("71105F47-83A1-12E9-B50D-96AFE1F1B35C")]
	public enum AdvCrosshairsStyle
	{
		advCrosshairsMajorX,
		advCrosshairsMajorY,
		advCrosshairsMajorXMajorY,
		advCrosshairsMinorX,
		advCrosshairsMinorY,
		advCrosshairsMinorXMinorY,
		advCrosshairsMinorXMajorY,
		advCrosshairsMajorXMinorY,
		advCrosshairsNone
	}
	/// <summary>
	/// Values run from advSnapAnchoredToPoint = 0 to advSnapPointsOnPlot = 5. A zero-initialised
	/// field of this type means anchored-to-point.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("0065BA00-052B-439A-912C-69E212C0DDC8")]
	public enum AdvCursorSnapMode
	{
		advSnapAnchoredToPoint,
		advSnapFixed,
		advSnapFloating,
		advSnapNearestPoint,
		advSnapNearestYForFixedX,
		advSnapPointsOnPlot
	}
	/// <summary>
	/// advAutomatic is 0, so it is what an unset value of this type holds.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("ED2EF81D-5692-4849-B386-1CE099CA6D19")]
	public enum AdvDivisionType
	{
		advAutomatic,
		advByUnit,
		advNumeric
	}
	/// <summary>
	/// The FrameStyle property (DispId 9) takes these values. They are separate from the Frame3D
	/// boolean (DispId 8), which is its own dispatch member.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("4A5DB367-B8E8-41EC-81F6-345EEA65DD03")]
	public enum AdvFrameStyle
	{
		advFrameFlat,
		advFrameRaised,
		advFrameSunken
	}
	/// <summary>
	/// With ComImport and this Guid, `new AdvGraphClass()` creates the COM object registered under
	/// this class id. If no such class is registered, creation throws a COMException instead of
	/// returning an object.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("888D03AC-7E04-45A3-8D03-494AFED8A194")]
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComSourceInterfaces("AdvGraphLib._IAdvGraphEvents\0\0")]
	[global::System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImport]
	public class AdvGraphClass : IAdvGraph, AdvGraph, _IAdvGraphEvents_Event
	{
		/// <summary>
		/// DispId -550 is the standard OLE DISPID_REFRESH. extern with InternalCall means there is
		/// no managed body: the runtime forwards the call to the COM object.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(-550)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		/// <summary>
		/// DispId -552 is the standard OLE DISPID_ABOUTBOX.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();
		/// <summary>
		/// Every object parameter is marshaled as a VARIANT (UnmanagedType.Struct on object), so
		/// yData can be a managed array boxed as object. The three Optional parameters can be
		/// omitted from C#, in which case Type.Missing is sent and the COM object sees a "parameter
		/// not found" VARIANT.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PlotY([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object yData, [global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xFirst, [global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xInc, [global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object bPlotPerRow);
		/// <summary>
		/// Takes x and y together in one VARIANT, where PlotXvsY takes them as two separate
		/// arguments. Only bPlotPerRow may be omitted.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PlotXY([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xyData, [global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object bPlotPerRow);
		/// <summary>
		/// DispId 17 is not next to PlotY's 5 or PlotXY's 6. Dispatch goes by number, not
		/// declaration order, so each number must keep matching what the COM object expects.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PlotXvsY([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xData, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object yData, [global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object bPlotPerRow);
		/// <summary>
		/// Unlike PlotY, there is no xFirst parameter. Only xInc and bChartPerRow are optional.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ChartY([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object yData, [global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xInc, [global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object bChartPerRow);
		[global::System.Runtime.InteropServices.DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearData();
		/// <summary>
		/// The path is marshaled as a BSTR; a null string arrives at COM as a null BSTR.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportStyle([MarshalAs(UnmanagedType.BStr)] string szFilePath);
		[global::System.Runtime.InteropServices.DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportStyle([MarshalAs(UnmanagedType.BStr)] string szFilePath);
		[global::System.Runtime.InteropServices.DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ChartXY([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xyData, [global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object bChartPerRow);
		[global::System.Runtime.InteropServices.DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ChartXvsY([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xData, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object yData, [global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object bChartPerRow);
		/// <summary>
		/// arrayDest is an out VARIANT, so whatever the COM object returns replaces the caller's
		/// variable. channelCnt and dataCntPerChannel are VARIANTs, not ints. The two trailing
		/// bools carry C# defaults of true, so callers may leave them off.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ArrayConversion([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arraySrc, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object arrayDest, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object channelCnt, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object dataCntPerChannel, [global::System.Runtime.InteropServices.In] bool bToNormal = true, [global::System.Runtime.InteropServices.In] bool bDataPerRow = true);
		/// <summary>
		/// SpecialName marks this as a property accessor method. It shares DispId 40 with the Font
		/// property, so both let_Font and Font's setter assign the same font on the COM side.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(40)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void let_Font([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] IFontDisp pVal);
		/// <summary>
		/// C# default values are copied into each call site at compile time. Changing 0, 0, 0 or
		/// 500 here therefore only affects callers once they are rebuilt.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ChartFile([MarshalAs(UnmanagedType.BStr)][In] string fileName, [In] int startSampleIndex = 0, [In] int sampleCountAll = 0, [In] int sampleCountPerTime = 0, [In] int timeInterval = 500);
		[global::System.Runtime.InteropServices.DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ChartFileStop();
		/// <summary>
		/// Get-only, and each read is a COM call that returns an interface wrapper for the axes
		/// object.
		/// </summary>
		[DispId(1)]
		public virtual extern IAdvAxes Axes { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(2)]
		public virtual extern string Caption { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(3)]
		public virtual extern IAdvCursors Cursors { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(4)]
		public virtual extern IAdvPlots Plots { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// OLE_COLOR is carried as a uint laid out as 0x00BBGGRR. For example, pure red is
		/// 0x000000FF and pure blue is 0x00FF0000. A value with the high bit set (0x80000000 and
		/// up) names a system colour instead of an RGB value.
		/// </summary>
		[DispId(7), ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint FrameColor { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
		[DispId(8)]
		public virtual extern bool Frame3D { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(9)]
		public virtual extern AdvFrameStyle FrameStyle { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(10), ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint PlotAreaColor { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
		[DispId(11)]
		public virtual extern bool GradientColorInPlotArea { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(12), ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint PlotAreaBeginColor { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
		[DispId(13), ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint PlotAreaEndColor { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
		[DispId(14)]
		public virtual extern bool PlotAreaTransparent { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// Takes AdvGraphTrackMode, declared further down. Declaration order inside a C# namespace
		/// does not matter.
		/// </summary>
		[DispId(15)]
		public virtual extern AdvGraphTrackMode TrackMode { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(16)]
		public virtual extern bool ImmediateRefresh { [DispId(16), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(16), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// Get-only interface property, like Axes, Cursors and Plots; the caller gets an IAdvPlot
		/// but cannot replace it.
		/// </summary>
		[DispId(26)]
		public virtual extern IAdvPlot TemplatePlot { [DispId(26), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(28)]
		public virtual extern int ChartLength { [DispId(28), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(28), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(29)]
		public virtual extern AdvChartStyle ChartStyle { [DispId(29), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(29), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(32)]
		public virtual extern double DefaultXFirst { [DispId(32), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(32), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(33)]
		public virtual extern double DefaultXInc { [DispId(33), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(33), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(34)]
		public virtual extern bool DefaultPlotPerRow { [DispId(34), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(34), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(35), ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint CaptionColor { [DispId(35), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(35), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
		[DispId(36), ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint CaptionBackColor { [DispId(36), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(36), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
		[DispId(37)]
		public virtual extern bool CaptionTransparent { [DispId(37), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(37), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(39)]
		public virtual extern IAdvAnnotations Annotations { [DispId(39), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// The getter returns the font as an IFontDisp interface. The setter marshals the assigned
		/// object as an interface pointer on DispId 40, the same member let_Font uses.
		/// </summary>
		[DispId(40)]
		public virtual extern stdole.IFontDisp Font { [DispId(40), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(40), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		/// <summary>
		/// DispId -514 is the standard OLE DISPID_ENABLED.
		/// </summary>
		[DispId(-514)]
		public virtual extern bool Enabled { [DispId(-514), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(-514), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
	}
	/// <summary>
	/// Ten members valued 0 through 9. The zoom modes are 7, 8 and 9, and advTrackModeAllEvents, at
	/// 0, is the zero default.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("C01CDB52-5C42-4B2F-8E49-4486414499F1")]
	public enum AdvGraphTrackMode
	{
		advTrackModeAllEvents,
		advTrackModeDragCursor,
		advTrackModeDragAnnotation,
		advTrackModeAreaEvents,
		advTrackModePanX,
		advTrackModePanY,
		advTrackModePanXY,
		advTrackModeZoomX,
		advTrackModeZoomY,
		advTrackModeZoomXY
	}
	/// <summary>
	/// Has its own class id and its own event interface, _IAdvIntensityGraphEvents. Creating it is
	/// independent of AdvGraphClass, and it fails the same way when the class is not registered.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("6A5D6509-FE03-4B8A-9B7D-38EC58B02CD6")]
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComSourceInterfaces("AdvGraphLib._IAdvIntensityGraphEvents\0\0")]
	[global::System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImport]
	public class AdvIntensityClass : IAdvIntensity, AdvIntensity, _IAdvIntensityGraphEvents_Event
	{
		/// <summary>
		/// DispIds here belong to this class's own dispatch interface and do not line up with
		/// AdvGraphClass. For example, ClearData is 18 here but 20 on the graph, so numbers must
		/// never be copied between the two classes.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MapXYZ([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xyzData, [global::System.Runtime.InteropServices.Optional][global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pointPerRow);
		/// <summary>
		/// All three arrays are required VARIANTs, and there is no optional per-row flag as there
		/// is on MapXYZ.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MapXvsYvsZ([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xData, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object yData, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object zData);
		[global::System.Runtime.InteropServices.DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();
		/// <summary>
		/// Here the font setter sits on DispId 12, not the 40 used by the graph class; in this
		/// class it is the only member on that number.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void let_Font([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] IFontDisp pVal);
		[global::System.Runtime.InteropServices.DispId(-550)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		[global::System.Runtime.InteropServices.DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearData();
		[global::System.Runtime.InteropServices.DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExportStyle([MarshalAs(UnmanagedType.BStr)] string szFilePath);
		[global::System.Runtime.InteropServices.DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ImportStyle([MarshalAs(UnmanagedType.BStr)] string szFilePath);
	}
	/// <summary>
	/// advSimpleLine = 0, advStepXY = 1, advStepYX = 2.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("3FEC7E28-D725-425A-8EE0-24FEE01A5992")]
	public enum AdvInterpolation
	{
		advSimpleLine,
		advStepXY,
		advStepYX
	}
	/// <summary>
	/// Five styles numbered 0 to 4, with advSolid as the zero default.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("0F99B7BB-87CC-4FAC-86D4-2F4DC4F4EAC0")]
	public enum AdvLineStyle
	{
		advSolid,
		advDash,
		advDot,
		advDashDot,
		advDashDotDot
	}
	/// <summary>
	/// advMIInverseDistance = 0 and advMIBSpline = 1.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("92D71D99-3F99-43AE-9ECA-E365B9F63DFF")]
	public enum AdvMapInterpolationType
	{
		advMIInverseDistance,
		advMIBSpline
	}
	/// <summary>
	/// Four values, 0 to 3. advPlotBaseValue is 0, so an unset value selects it.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("60185D47-77A3-40E5-B54C-96FFF1F1B45B")]
	public enum AdvPlotBaseType
	{
		advPlotBaseValue,
		advPlotBasePlot,
		advPlotBasePosInfinite,
		advPlotBaseNegInfinite
	}
	/// <summary>
	/// advSmall = 0, advMedium = 1, advBig = 2.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("8E4507FF-A8A4-425D-A635-838CEB91BEA7")]
	public enum AdvPointSize
	{
		advSmall,
		advMedium,
		advBig
	}
	/// <summary>
	/// Nine values numbered 0 through 8. Dot, the last member, is 8, and advPSNone is the 0
	/// default.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("8D4507F7-A874-425D-A635-838CEB91BEA7")]
	public enum AdvPointStyle
	{
		advPSNone,
		advPSAsterisk,
		advPSEmptySquare,
		advPSSolidSquare,
		advPSEmptyCircle,
		advPSSolidCircle,
		advPSXPt,
		advPSCross,
		Dot
	}
	/// <summary>
	/// advNormal = 0, advShadow = 1, advGraven = 2.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("4121DFBA-E236-4096-939D-FCE5B444ADE8")]
	public enum AdvTextStyle
	{
		advNormal,
		advShadow,
		advGraven
	}
}
