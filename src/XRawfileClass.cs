/*
 * Wraps a COM class so managed code can call it: constructing the class creates the native object,
 * and each method is forwarded to it by dispatch id. Outputs come back through ref parameters.
 * Strings travel as BSTRs, and arrays or mixed values travel as VARIANTs that the marshaller turns
 * into object. The int each method returns is the native status, passed through unchanged rather
 * than thrown. The one object holds state between calls: the file given to Open stays in use until
 * Close, and the controller chosen with SetCurrentController frames every query that takes no
 * controller argument. Open the file and pick a controller before reading counts, scans, logs or
 * chromatograms.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XRAWFILELib
{
	/// <summary>
	/// With ComImport and this Guid, a plain constructor call activates the registered native class
	/// instead of running managed code, so construction throws a COMException when that class is
	/// not registered. ClassInterfaceType.None adds no class interface of its own, so calls reach
	/// the object through the implemented interfaces. ComSourceInterfaces names the event interface
	/// the object raises through _DXRawfileEvents_Event. The native object lives until
	/// Marshal.ReleaseComObject is called or the wrapper is finalized; calling Close does not
	/// release it.
	/// </summary>
	[ComImport]
	[Guid("B5562CF7-56EC-11D2-8102-00104B304896")]
	[ComSourceInterfaces("XRAWFILELib._DXRawfileEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	public class XRawfileClass : _DXRawfile, XRawfile, _DXRawfileEvents_Event
	{
		/// <summary>
		/// PreserveSig hands back the native status as the int result instead of turning a failure
		/// into an exception, so every caller must test it; under COM conventions 0 means success
		/// and negative values mean failure. The whole object depends on this call succeeding,
		/// since the file-level, controller and scan queries below all read the file it opens.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern int Open([MarshalAs(UnmanagedType.BStr)] string szFileName);

		/// <summary>
		/// Ends use of the file but leaves the COM object alive; the wrapper itself still has to be
		/// released separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern int Close();

		/// <summary>
		/// String outputs use ref BSTR: pass any variable, null included, and the text the
		/// component writes replaces it. Read the variable only after the returned status shows
		/// success.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern int GetFileName([MarshalAs(UnmanagedType.BStr)] ref string pbstrFileName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern int GetCreatorID([MarshalAs(UnmanagedType.BStr)] ref string pbstrCreatorID);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern int GetVersionNumber(ref int pnVersion);

		/// <summary>
		/// A DateTime passed by ref to COM is marshalled as an OLE Automation DATE and converted
		/// back, so the value carries only what that format can hold.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern int GetCreationDate(ref DateTime pCreationDate);

		/// <summary>
		/// A bool in a COM signature with no MarshalAs is marshalled as VARIANT_BOOL, where true is
		/// -1 and false is 0; any nonzero value arrives as true. The same holds for every bool
		/// parameter here, including the scan header and mass tolerance calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern int IsError(ref bool pbIsError);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern int IsNewFile(ref bool pbIsNewFile);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern int GetErrorCode(ref int pvarErrorCode);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern int GetErrorMessage([MarshalAs(UnmanagedType.BStr)] ref string pbstrErrorMessage);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern int GetWarningMessage([MarshalAs(UnmanagedType.BStr)] ref string pbstrWarningMessage);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern int GetSeqRowNumber(ref int pnSeqRowNumber);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern int GetSeqRowSampleType(ref int pnSampleType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern int GetSeqRowDataPath([MarshalAs(UnmanagedType.BStr)] ref string pbstrDataPath);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern int GetSeqRowRawFileName([MarshalAs(UnmanagedType.BStr)] ref string pbstrRawFileName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern int GetSeqRowSampleName([MarshalAs(UnmanagedType.BStr)] ref string pbstrSampleName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern int GetSeqRowSampleID([MarshalAs(UnmanagedType.BStr)] ref string pbstrSampleID);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern int GetSeqRowComment([MarshalAs(UnmanagedType.BStr)] ref string pbstrComment);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern int GetSeqRowLevelName([MarshalAs(UnmanagedType.BStr)] ref string pbstrLevelName);

		/// <summary>
		/// nIndex selects which user text slot to read. The valid range is set by the component and
		/// is not checked on the managed side, so an out-of-range index shows up only in the
		/// returned status.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern int GetSeqRowUserText(int nIndex, [MarshalAs(UnmanagedType.BStr)] ref string pbstrUserText);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern int GetSeqRowInstrumentMethod([MarshalAs(UnmanagedType.BStr)] ref string pbstrInstrumentMethod);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern int GetSeqRowProcessingMethod([MarshalAs(UnmanagedType.BStr)] ref string pbstrProcessingMethod);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern int GetSetRowCalibrationFile([MarshalAs(UnmanagedType.BStr)] ref string pbstrCalibrationFile);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern int GetSeqRowVial([MarshalAs(UnmanagedType.BStr)] ref string pbstrVial);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern int GetSeqRowInjectionVolume(ref double pdInjVol);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern int GetSeqRowSampleWeight(ref double pdSampleWt);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern int GetSeqRowSampleVolume(ref double pdSampleVolume);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern int GetSeqRowISTDAmount(ref double pdISTDAmount);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern int GetSeqRowDilutionFactor(ref double pdDilutionFactor);

		/// <summary>
		/// Uses the same index pattern as GetSeqRowUserText, so labels and texts can be read side
		/// by side with one index.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern int GetSeqRowUserLabel(int nIndex, [MarshalAs(UnmanagedType.BStr)] ref string pbstrUserLabel);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern int InAcquisition(ref bool pbInAcquisition);

		/// <summary>
		/// Gives the count a caller walks through when reading controller types one index at a time
		/// with GetControllerType.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(32)]
		public virtual extern int GetNumberOfControllers(ref int pnNumControllers);

		/// <summary>
		/// The int written to pnControllerType is the kind of value SetCurrentController accepts as
		/// its type argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(33)]
		public virtual extern int GetControllerType(int nIndex, ref int pnControllerType);

		/// <summary>
		/// Changes state kept inside the one COM object. All code sharing an instance sees the new
		/// selection, so reset it before reading if another caller may have switched controllers.
		/// The count, range and scan queries below take no controller argument and answer for
		/// whichever controller is current.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern int SetCurrentController(int nControllerType, int nControllerNumber);

		/// <summary>
		/// Fills both the type and the number through refs. Check the status before relying on
		/// them, since the caller's initial values are all that is left if nothing is written.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern int GetCurrentController(ref int pnControllerType, ref int pnControllerNumber);

		/// <summary>
		/// Unlike the sequence-row and instrument-description getters, these counts depend on the
		/// controller chosen with SetCurrentController.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(36)]
		public virtual extern int GetNumSpectra(ref int pnNumberOfSpectra);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		public virtual extern int GetNumStatusLog(ref int pnNumberOfStatusLogEntries);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern int GetNumErrorLog(ref int pnNumberOfErrorLogEntries);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(39)]
		public virtual extern int GetNumTuneData(ref int pnNumTuneData);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(40)]
		public virtual extern int GetMassResolution(ref double pdMassResolution);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(41)]
		public virtual extern int GetExpectedRunTime(ref double pdExpectedRunTime);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(42)]
		public virtual extern int GetNumTrailerExtra(ref int pnNumberOfTrailerExtraEntries);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(43)]
		public virtual extern int GetLowMass(ref double pdLowMass);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(44)]
		public virtual extern int GetHighMass(ref double pdHighMass);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(45)]
		public virtual extern int GetStartTime(ref double pdStartTime);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(46)]
		public virtual extern int GetEndTime(ref double pdEndTime);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(47)]
		public virtual extern int GetMaxIntegratedIntensity(ref double pdMaxIntegIntensity);

		/// <summary>
		/// Reported as a 32-bit int, while GetMaxIntegratedIntensity uses a double, so this value
		/// is a whole number within int range.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(48)]
		public virtual extern int GetMaxIntensity(ref int pnMaxIntensity);

		/// <summary>
		/// Together with GetLastSpectrumNumber, gives the scan numbers to use with the per-scan
		/// methods such as GetFilterForScanNum and GetScanHeaderInfoForScanNum.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(49)]
		public virtual extern int GetFirstSpectrumNumber(ref int pnFirstSpectrum);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(50)]
		public virtual extern int GetLastSpectrumNumber(ref int pnLastSpectrum);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(51)]
		public virtual extern int GetInstrumentID(ref int pnInstrumentID);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(52)]
		public virtual extern int GetInletID(ref int pnInletID);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(53)]
		public virtual extern int GetErrorFlag(ref int pnErrorFlag);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(54)]
		public virtual extern int GetSampleVolume(ref double pdSampleVolume);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(55)]
		public virtual extern int GetSampleWeight(ref double pdSampleWeight);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(56)]
		public virtual extern int GetVialNumber(ref int pnVialNumber);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(57)]
		public virtual extern int GetInjectionVolume(ref double pdInjectionVolume);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(58)]
		public virtual extern int GetFlags([MarshalAs(UnmanagedType.BStr)] ref string pbstrFlags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(59)]
		public virtual extern int GetAcquisitionFileName([MarshalAs(UnmanagedType.BStr)] ref string pbstrFileName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(60)]
		public virtual extern int GetInstrumentDescription([MarshalAs(UnmanagedType.BStr)] ref string pbstrInstrumentDescription);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(61)]
		public virtual extern int GetAcquisitionDate([MarshalAs(UnmanagedType.BStr)] ref string pbstrAcquisitionDate);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(62)]
		public virtual extern int GetOperator([MarshalAs(UnmanagedType.BStr)] ref string pbstrOperator);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(63)]
		public virtual extern int GetComment1([MarshalAs(UnmanagedType.BStr)] ref string pbstrComment1);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(64)]
		public virtual extern int GetComment2([MarshalAs(UnmanagedType.BStr)] ref string pbstrComment2);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(65)]
		public virtual extern int GetSampleAmountUnits([MarshalAs(UnmanagedType.BStr)] ref string pbstrSampleAmountUnits);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(66)]
		public virtual extern int GetInjectionAmountUnits([MarshalAs(UnmanagedType.BStr)] ref string pbstrInjectionAmountUnits);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(67)]
		public virtual extern int GetSampleVolumeUnits([MarshalAs(UnmanagedType.BStr)] ref string pbstrSampleVolumeUnits);

		/// <summary>
		/// ref object with UnmanagedType.Struct is a VARIANT. The array arrives as object, often as
		/// a System.Array to cast, and pnArraySize reports how many entries it holds. For example,
		/// with pnArraySize 3, read three items starting at the array's lower bound rather than
		/// assuming index 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(68)]
		public virtual extern int GetFilters([MarshalAs(UnmanagedType.Struct)] ref object pvarFilterArray, ref int pnArraySize);

		/// <summary>
		/// Maps a retention time to a scan number; RTFromScanNum maps the other way. The two let
		/// the scan-number and RT-based methods be mixed for the same scan.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(69)]
		public virtual extern int ScanNumFromRT(double dRT, ref int pnScanNumber);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(70)]
		public virtual extern int RTFromScanNum(int nScanNumber, ref double pdRT);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(71)]
		public virtual extern int GetFilterForScanNum(int nScanNumber, [MarshalAs(UnmanagedType.BStr)] ref string pbstrFilter);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(72)]
		public virtual extern int GetFilterForScanRT(double dRT, [MarshalAs(UnmanagedType.BStr)] ref string pbstrFilter);

		/// <summary>
		/// pnScanNumber is ref, so the component can write a scan number back over the caller's
		/// variable; read it after the call. The masses and the peak flags come back as two
		/// VARIANTs described by one pnArraySize. bCentroidResult is a plain int, so pass 0 or 1
		/// rather than a bool. The cutoff type, cutoff value and peak cap are ints whose meaning
		/// the component defines.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(73)]
		public virtual extern int GetMassListFromScanNum(ref int pnScanNumber, [MarshalAs(UnmanagedType.BStr)] string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, [MarshalAs(UnmanagedType.Struct)] ref object pvarMassList, [MarshalAs(UnmanagedType.Struct)] ref object pvarPeakFlags, ref int pnArraySize);

		/// <summary>
		/// Mirrors the scan-number form, but the lookup key is a ref retention time, which can
		/// likewise be rewritten by the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(74)]
		public virtual extern int GetMassListFromRT(ref double pdRT, [MarshalAs(UnmanagedType.BStr)] string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, [MarshalAs(UnmanagedType.Struct)] ref object pvarMassList, [MarshalAs(UnmanagedType.Struct)] ref object pvarPeakFlags, ref int pnArraySize);

		/// <summary>
		/// Same layout as GetMassListFromScanNum. The ref scan number is the only way the call can
		/// report which scan it read, so a loop should pass the updated variable back rather than
		/// its own counter.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(75)]
		public virtual extern int GetNextMassListFromScanNum(ref int pnScanNumber, [MarshalAs(UnmanagedType.BStr)] string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, [MarshalAs(UnmanagedType.Struct)] ref object pvarMassList, [MarshalAs(UnmanagedType.Struct)] ref object pvarPeakFlags, ref int pnArraySize);

		/// <summary>
		/// Reverse counterpart of GetNextMassListFromScanNum, with identical parameters, so the two
		/// can share calling code.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(76)]
		public virtual extern int GetPrevMassListFromScanNum(ref int pnScanNumber, [MarshalAs(UnmanagedType.BStr)] string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, [MarshalAs(UnmanagedType.Struct)] ref object pvarMassList, [MarshalAs(UnmanagedType.Struct)] ref object pvarPeakFlags, ref int pnArraySize);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(77)]
		public virtual extern int IsProfileScanForScanNum(int nScanNumber, ref bool pbIsProfileScan);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(78)]
		public virtual extern int IsCentroidScanForScanNum(int nScanNumber, ref bool pbIsCentroidScan);

		/// <summary>
		/// Fills ten outputs in one call. C# requires every ref argument to be definitely assigned,
		/// so even unwanted outputs need initialized variables. pbUniformTime crosses as a
		/// VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(79)]
		public virtual extern int GetScanHeaderInfoForScanNum(int nScanNumber, ref int pnNumPackets, ref double pdStartTime, ref double pdLowMass, ref double pdHighMass, ref double pdTIC, ref double pdBasePeakMass, ref double pdBasePeakIntensity, ref int pnNumChannels, ref bool pbUniformTime, ref double pdFrequency);

		/// <summary>
		/// Labels and values come back as two VARIANT arrays sharing one pnArraySize, so read them
		/// in step: entry i of one goes with entry i of the other. pdStatusLogRT reports the
		/// retention time the entry belongs to.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(80)]
		public virtual extern int GetStatusLogForScanNum(int nScanNumber, ref double pdStatusLogRT, [MarshalAs(UnmanagedType.Struct)] ref object pvarLabels, [MarshalAs(UnmanagedType.Struct)] ref object pvarValues, ref int pnArraySize);

		/// <summary>
		/// pdRT is both the requested time and an output, so the caller's variable may hold a
		/// different time afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(81)]
		public virtual extern int GetStatusLogForRT(ref double pdRT, [MarshalAs(UnmanagedType.Struct)] ref object pvarLabels, [MarshalAs(UnmanagedType.Struct)] ref object pvarValues, ref int pnArraySize);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(82)]
		public virtual extern int GetStatusLogLabelsForScanNum(int nScanNumber, ref double pdStatusLogRT, [MarshalAs(UnmanagedType.Struct)] ref object pvarLabels, ref int pnArraySize);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(83)]
		public virtual extern int GetStatusLogLabelsForRT(ref double pdRT, [MarshalAs(UnmanagedType.Struct)] ref object pvarLabels, ref int pnArraySize);

		/// <summary>
		/// Returns a single VARIANT whose runtime type depends on the label, so test the object's
		/// type before casting it. The label must match one of the names that
		/// GetStatusLogLabelsForScanNum returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(84)]
		public virtual extern int GetStatusLogValueForScanNum(int nScanNumber, [MarshalAs(UnmanagedType.BStr)] string szLabel, ref double pdStatusLogRT, [MarshalAs(UnmanagedType.Struct)] ref object pvarValue);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(85)]
		public virtual extern int GetStatusLogValueForRT(ref double pdRT, [MarshalAs(UnmanagedType.BStr)] string szLabel, [MarshalAs(UnmanagedType.Struct)] ref object pvarValue);

		/// <summary>
		/// Same labels-and-values pairing as the status log, keyed by scan number instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(86)]
		public virtual extern int GetTrailerExtraForScanNum(int nScanNumber, [MarshalAs(UnmanagedType.Struct)] ref object pvarLabels, [MarshalAs(UnmanagedType.Struct)] ref object pvarValues, ref int pnArraySize);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(87)]
		public virtual extern int GetTrailerExtraForRT(ref double pdRT, [MarshalAs(UnmanagedType.Struct)] ref object pvarLabels, [MarshalAs(UnmanagedType.Struct)] ref object pvarValues, ref int pnArraySize);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(88)]
		public virtual extern int GetTrailerExtraLabelsForScanNum(int nScanNumber, [MarshalAs(UnmanagedType.Struct)] ref object pvarLabels, ref int pnArraySize);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(89)]
		public virtual extern int GetTrailerExtraLabelsForRT(ref double pdRT, [MarshalAs(UnmanagedType.Struct)] ref object pvarLabels, ref int pnArraySize);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(90)]
		public virtual extern int GetTrailerExtraValueForScanNum(int nScanNumber, [MarshalAs(UnmanagedType.BStr)] string szLabel, [MarshalAs(UnmanagedType.Struct)] ref object pvarValue);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(91)]
		public virtual extern int GetTrailerExtraValueForRT(ref double pdRT, [MarshalAs(UnmanagedType.BStr)] string szLabel, [MarshalAs(UnmanagedType.Struct)] ref object pvarValue);

		/// <summary>
		/// nItemNumber picks one entry of the count that GetNumErrorLog gives. The entry's time and
		/// message come back through the two refs.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(92)]
		public virtual extern int GetErrorLogItem(int nItemNumber, ref double pdRT, [MarshalAs(UnmanagedType.BStr)] ref string pbstrErrorMessage);

		/// <summary>
		/// nSegmentNumber selects a segment from the count that GetNumTuneData reports; labels and
		/// values pair up as in the status log calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(93)]
		public virtual extern int GetTuneData(int nSegmentNumber, [MarshalAs(UnmanagedType.Struct)] ref object pvarLabels, [MarshalAs(UnmanagedType.Struct)] ref object pvarValues, ref int pnArraySize);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(94)]
		public virtual extern int GetNumInstMethods(ref int pnNumInstMethods);

		/// <summary>
		/// nInstMethodItem indexes the count from GetNumInstMethods, and each call returns one
		/// method's text as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(95)]
		public virtual extern int GetInstMethod(int nInstMethodItem, [MarshalAs(UnmanagedType.BStr)] ref string pbstrInstMethod);

		/// <summary>
		/// Two chromatogram types are combined under nChroOperator, each with its own mass-range
		/// string, and szFilter and dDelay apply to the whole request. pdStartTime and pdEndTime
		/// are ref, so the time window is both sent and possibly rewritten. The trace and its peak
		/// flags come back as two VARIANTs counted by pnArraySize.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(96)]
		public virtual extern int GetChroData(int nChroType1, int nChroOperator, int nChroType2, [MarshalAs(UnmanagedType.BStr)] string szFilter, [MarshalAs(UnmanagedType.BStr)] string szMassRanges1, [MarshalAs(UnmanagedType.BStr)] string szMassRanges2, double dDelay, ref double pdStartTime, ref double pdEndTime, int nSmoothingType, int nSmoothingValue, [MarshalAs(UnmanagedType.Struct)] ref object pvarChroData, [MarshalAs(UnmanagedType.Struct)] ref object pvarPeakFlags, ref int pnArraySize);

		/// <summary>
		/// Takes no arguments, so whatever it does acts only on the state inside this object; its
		/// sole output is the status.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(97)]
		public virtual extern int RefreshViewOfFile();

		/// <summary>
		/// Single-value form of GetTuneData: the label should come from GetTuneDataLabels for the
		/// same segment, and the VARIANT's type must be checked before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(98)]
		public virtual extern int GetTuneDataValue(int nSegmentNumber, [MarshalAs(UnmanagedType.BStr)] string szLabel, [MarshalAs(UnmanagedType.Struct)] ref object pvarValue);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(99)]
		public virtual extern int GetTuneDataLabels(int nSegmentNumber, [MarshalAs(UnmanagedType.Struct)] ref object pvarLabels, ref int pnArraySize);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(100)]
		public virtual extern int GetInstName([MarshalAs(UnmanagedType.BStr)] ref string pbstrInstName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(101)]
		public virtual extern int GetInstModel([MarshalAs(UnmanagedType.BStr)] ref string pbstrInstModel);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(102)]
		public virtual extern int GetInstSerialNumber([MarshalAs(UnmanagedType.BStr)] ref string pbstrInstSerialNumber);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(103)]
		public virtual extern int GetInstSoftwareVersion([MarshalAs(UnmanagedType.BStr)] ref string pbstrInstSoftwareVersion);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(104)]
		public virtual extern int GetInstHardwareVersion([MarshalAs(UnmanagedType.BStr)] ref string pbstrInstHardwareVersion);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(105)]
		public virtual extern int GetInstFlags([MarshalAs(UnmanagedType.BStr)] ref string pbstrInstFlags);

		/// <summary>
		/// Supplies the count that bounds nChannelLabelNumber in GetInstChannelLabel.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(106)]
		public virtual extern int GetInstNumChannelLabels(ref int pnInstNumChannelLabels);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(107)]
		public virtual extern int GetInstChannelLabel(int nChannelLabelNumber, [MarshalAs(UnmanagedType.BStr)] ref string pbstrInstChannelLabel);

		/// <summary>
		/// Counts controllers of one type; that count bounds the controller number passed with the
		/// same type to SetCurrentController.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(108)]
		public virtual extern int GetNumberOfControllersOfType(int nControllerType, ref int pnNumControllersOfType);

		/// <summary>
		/// The six ref scan numbers form three first/last pairs: the averaged range and two
		/// background ranges, and each may be rewritten by the call. Unlike the single-scan mass
		/// list calls, there is no bCentroidResult argument here.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(109)]
		public virtual extern int GetAverageMassList(ref int pnFirstAvgScanNumber, ref int pnLastAvgScanNumber, ref int pnFirstBkg1ScanNumber, ref int pnLastBkg1ScanNumber, ref int pnFirstBkg2ScanNumber, ref int pnLastBkg2ScanNumber, [MarshalAs(UnmanagedType.BStr)] string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, [MarshalAs(UnmanagedType.Struct)] ref object pvarMassList, [MarshalAs(UnmanagedType.Struct)] ref object pvarPeakFlags, ref int pnArraySize);

		/// <summary>
		/// Has no outputs besides the status, so its only effect is on state inside the component
		/// that later calls may use. bUseUserDefined is sent as a VARIANT_BOOL, and nUnits is an
		/// int whose values the component defines.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(110)]
		public virtual extern int SetMassTolerance(bool bUseUserDefined, double dMassTolerance, int nUnits);

		/// <summary>
		/// The scan number is the last argument and is ref, unlike the scan-number-first order of
		/// most methods here, so check argument positions when calling. Labels and flags come back
		/// as two VARIANTs with no separate count.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(111)]
		public virtual extern int GetLabelData([MarshalAs(UnmanagedType.Struct)] ref object pvarLabels, [MarshalAs(UnmanagedType.Struct)] ref object pvarFlags, ref int pnScanNumber);

		/// <summary>
		/// Same trailing ref scan-number pattern as GetLabelData. The noise packet arrives as one
		/// VARIANT with no count beside it, so its length has to come from the returned array
		/// itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(112)]
		public virtual extern int GetNoiseData([MarshalAs(UnmanagedType.Struct)] ref object pvarNoisePacket, ref int pnScanNumber);

		/// <summary>
		/// Same as GetMassListFromScanNum except that szMassRanges1 is inserted just before
		/// pnArraySize. Code switching between the two forms must add the extra string in that
		/// position, or the arguments will not match.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(113)]
		public virtual extern int GetMassListRangeFromScanNum(ref int pnScanNumber, [MarshalAs(UnmanagedType.BStr)] string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, [MarshalAs(UnmanagedType.Struct)] ref object pvarMassList, [MarshalAs(UnmanagedType.Struct)] ref object pvarPeakFlags, [MarshalAs(UnmanagedType.BStr)] string szMassRanges1, ref int pnArraySize);

		/// <summary>
		/// RT-keyed counterpart of the range form, with the same extra szMassRanges1 and a ref
		/// retention time that may be rewritten.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(114)]
		public virtual extern int GetMassListRangeFromRT(ref double pdRT, [MarshalAs(UnmanagedType.BStr)] string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, [MarshalAs(UnmanagedType.Struct)] ref object pvarMassList, [MarshalAs(UnmanagedType.Struct)] ref object pvarPeakFlags, [MarshalAs(UnmanagedType.BStr)] string szMassRanges1, ref int pnArraySize);

		/// <summary>
		/// Stepping form of the range call; as with the other next and previous calls, feed back
		/// the updated ref scan number.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(115)]
		public virtual extern int GetNextMassListRangeFromScanNum(ref int pnScanNumber, [MarshalAs(UnmanagedType.BStr)] string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, [MarshalAs(UnmanagedType.Struct)] ref object pvarMassList, [MarshalAs(UnmanagedType.Struct)] ref object pvarPeakFlags, [MarshalAs(UnmanagedType.BStr)] string szMassRanges1, ref int pnArraySize);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(116)]
		public virtual extern int GetPrevMassListRangeFromScanNum(ref int pnScanNumber, [MarshalAs(UnmanagedType.BStr)] string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, [MarshalAs(UnmanagedType.Struct)] ref object pvarMassList, [MarshalAs(UnmanagedType.Struct)] ref object pvarPeakFlags, [MarshalAs(UnmanagedType.BStr)] string szMassRanges1, ref int pnArraySize);

		/// <summary>
		/// The precursor details arrive as one VARIANT, with pnArraySize giving its number of
		/// entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(117)]
		public virtual extern int GetPrecursorInfoFromScanNum(int nScanNumber, [MarshalAs(UnmanagedType.Struct)] ref object pvarPreCursorInfo, ref int pnArraySize);

		/// <summary>
		/// DispId -552 is the standard COM dispatch id for a control's about box, matching the
		/// FControl flag on the class. It returns void, so unlike every other member it gives no
		/// status for the caller to check.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
	}
}
