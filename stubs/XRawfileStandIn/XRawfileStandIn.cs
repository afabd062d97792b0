/*
 * Stand-in for the native XRawfile COM component, which is a Windows COM server reading a
 * proprietary format: this class takes its place on a machine without Windows and COM. The
 * stand-in for ole32's CoCreateInstance (stubs/ole32.c) hands it to `new XRawfileClass()` through
 * Create(), and Mono's callable wrapper serves it through _DXRawfile. It reads the plain text file
 * described in RawFile.cs and computes every answer from it. Indexes count from 0; scan and
 * controller numbers are the file's own. Each member returns 0 or a failing HRESULT.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XRAWFILELib.Stubs
{
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class XRawfileStandIn : _DXRawfile
	{
		const int S_OK = 0;
		const int E_FAIL = unchecked((int)0x80004005);

		string path;
		RawFile file;
		Controller controller;

		/// <summary>
		/// Called by the CoCreateInstance stand-in: a new component for each object created.
		/// </summary>
		public static IntPtr Create() => Marshal.GetIUnknownForObject(new XRawfileStandIn());

		public int Open(string szFileName)
		{
			Close();
			try
			{
				file = RawFile.Read(szFileName);
				path = Path.GetFullPath(szFileName);
				return S_OK;
			}
			catch (Exception)
			{
				return E_FAIL;
			}
		}

		public int Close()
		{
			int status = file == null ? E_FAIL : S_OK;
			file = null;
			controller = null;
			path = null;
			return status;
		}

		public int RefreshViewOfFile()
		{
			if (file == null)
				return E_FAIL;
			try
			{
				file = RawFile.Read(path);
			}
			catch (Exception)
			{
				return E_FAIL;
			}
			if (controller != null)
				controller = Find(controller.Type, controller.Number);
			return S_OK;
		}

		public int GetFileName(ref string pbstrFileName) => Derived(file, ref pbstrFileName, _ => path);

		public void AboutBox() => Console.WriteLine("XRawfile stand-in (stubs/XRawfileStandIn) reading " + (path ?? "no file"));

		// File header and sample information: stored before any section of the file.
		public int GetCreatorID(ref string pbstrCreatorID) => FileField(ref pbstrCreatorID);
		public int GetVersionNumber(ref int pnVersion) => FileField(ref pnVersion);
		public int GetCreationDate(ref DateTime pCreationDate) => FileField(ref pCreationDate);
		public int IsError(ref bool pbIsError) => FileField(ref pbIsError);
		public int IsNewFile(ref bool pbIsNewFile) => FileField(ref pbIsNewFile);
		public int GetErrorCode(ref int pvarErrorCode) => FileField(ref pvarErrorCode);
		public int InAcquisition(ref bool pbInAcquisition) => FileField(ref pbInAcquisition);
		public int GetSeqRowNumber(ref int pnSeqRowNumber) => FileField(ref pnSeqRowNumber);
		public int GetSeqRowSampleType(ref int pnSampleType) => FileField(ref pnSampleType);
		public int GetSeqRowDataPath(ref string pbstrDataPath) => FileField(ref pbstrDataPath);
		public int GetSeqRowRawFileName(ref string pbstrRawFileName) => FileField(ref pbstrRawFileName);
		public int GetSeqRowSampleName(ref string pbstrSampleName) => FileField(ref pbstrSampleName);
		public int GetSeqRowSampleID(ref string pbstrSampleID) => FileField(ref pbstrSampleID);
		public int GetSeqRowComment(ref string pbstrComment) => FileField(ref pbstrComment);
		public int GetSeqRowLevelName(ref string pbstrLevelName) => FileField(ref pbstrLevelName);
		public int GetSeqRowInstrumentMethod(ref string pbstrInstrumentMethod) => FileField(ref pbstrInstrumentMethod);
		public int GetSeqRowProcessingMethod(ref string pbstrProcessingMethod) => FileField(ref pbstrProcessingMethod);
		public int GetSetRowCalibrationFile(ref string pbstrCalibrationFile) => FileField(ref pbstrCalibrationFile);
		public int GetSeqRowVial(ref string pbstrVial) => FileField(ref pbstrVial);
		public int GetSeqRowInjectionVolume(ref double pdInjVol) => FileField(ref pdInjVol);
		public int GetSeqRowSampleWeight(ref double pdSampleWt) => FileField(ref pdSampleWt);
		public int GetSeqRowSampleVolume(ref double pdSampleVolume) => FileField(ref pdSampleVolume);
		public int GetSeqRowISTDAmount(ref double pdISTDAmount) => FileField(ref pdISTDAmount);
		public int GetSeqRowDilutionFactor(ref double pdDilutionFactor) => FileField(ref pdDilutionFactor);
		public int GetSeqRowUserText(int nIndex, ref string pbstrUserText) => Item(file, "SeqRowUserText", nIndex, ref pbstrUserText);
		public int GetSeqRowUserLabel(int nIndex, ref string pbstrUserLabel) => Item(file, "SeqRowUserLabel", nIndex, ref pbstrUserLabel);
		public int GetNumInstMethods(ref int pnNumInstMethods) => Derived(file, ref pnNumInstMethods, f => f.List("InstMethod").Count);
		public int GetInstMethod(int nInstMethodItem, ref string pbstrInstMethod) => Item(file, "InstMethod", nInstMethodItem, ref pbstrInstMethod);

		// Controllers.
		public int GetNumberOfControllers(ref int pnNumControllers) => Derived(file, ref pnNumControllers, f => f.Controllers.Count);

		public int GetControllerType(int nIndex, ref int pnControllerType)
		{
			if (file == null || nIndex < 0 || nIndex >= file.Controllers.Count)
				return E_FAIL;
			pnControllerType = file.Controllers[nIndex].Type;
			return S_OK;
		}

		public int GetNumberOfControllersOfType(int nControllerType, ref int pnNumControllersOfType) =>
			Derived(file, ref pnNumControllersOfType, f => f.Controllers.Count(c => c.Type == nControllerType));

		public int SetCurrentController(int nControllerType, int nControllerNumber)
		{
			var found = Find(nControllerType, nControllerNumber);
			if (found == null)
				return E_FAIL;
			controller = found;
			return S_OK;
		}

		public int GetCurrentController(ref int pnControllerType, ref int pnControllerNumber)
		{
			if (controller == null)
				return E_FAIL;
			pnControllerType = controller.Type;
			pnControllerNumber = controller.Number;
			return S_OK;
		}

		Controller Find(int type, int number) => file?.Controllers.FirstOrDefault(c => c.Type == type && c.Number == number);

		// Run header of the current controller: stored, or derived from its scans and logs.
		public int GetNumSpectra(ref int pnNumberOfSpectra) => Derived(controller, ref pnNumberOfSpectra, c => c.Scans.Count);
		public int GetFirstSpectrumNumber(ref int pnFirstSpectrum) => Derived(controller, ref pnFirstSpectrum, c => c.Scans.FirstOrDefault()?.Number ?? 0);
		public int GetLastSpectrumNumber(ref int pnLastSpectrum) => Derived(controller, ref pnLastSpectrum, c => c.Scans.LastOrDefault()?.Number ?? 0);
		public int GetStartTime(ref double pdStartTime) => Derived(controller, ref pdStartTime, c => c.Scans.FirstOrDefault()?.RT ?? 0);
		public int GetEndTime(ref double pdEndTime) => Derived(controller, ref pdEndTime, c => c.Scans.LastOrDefault()?.RT ?? 0);
		public int GetLowMass(ref double pdLowMass) => Derived(controller, ref pdLowMass, c => c.Scans.Select(s => s.LowMass).DefaultIfEmpty().Min());
		public int GetHighMass(ref double pdHighMass) => Derived(controller, ref pdHighMass, c => c.Scans.Select(s => s.HighMass).DefaultIfEmpty().Max());
		public int GetMaxIntensity(ref int pnMaxIntensity) => Derived(controller, ref pnMaxIntensity, c => (int)Math.Round(c.Scans.Select(s => s.BasePeakIntensity).DefaultIfEmpty().Max()));
		public int GetMaxIntegratedIntensity(ref double pdMaxIntegIntensity) => Derived(controller, ref pdMaxIntegIntensity, c => c.Scans.Select(s => s.TIC).DefaultIfEmpty().Max());
		public int GetNumStatusLog(ref int pnNumberOfStatusLogEntries) => Derived(controller, ref pnNumberOfStatusLogEntries, c => c.List("StatusLog").Count);
		public int GetNumErrorLog(ref int pnNumberOfErrorLogEntries) => Derived(controller, ref pnNumberOfErrorLogEntries, c => c.List("ErrorLog").Count);
		public int GetNumTuneData(ref int pnNumTuneData) => Derived(controller, ref pnNumTuneData, c => c.List("TuneData").Count);
		public int GetNumTrailerExtra(ref int pnNumberOfTrailerExtraEntries) => Derived(controller, ref pnNumberOfTrailerExtraEntries, c => c.Scans.Count(s => s.Text("Trailer") != null));
		public int GetMassResolution(ref double pdMassResolution) => RunField(ref pdMassResolution);
		public int GetExpectedRunTime(ref double pdExpectedRunTime) => RunField(ref pdExpectedRunTime);
		public int GetInstrumentID(ref int pnInstrumentID) => RunField(ref pnInstrumentID);
		public int GetInletID(ref int pnInletID) => RunField(ref pnInletID);
		public int GetErrorFlag(ref int pnErrorFlag) => RunField(ref pnErrorFlag);
		public int GetSampleVolume(ref double pdSampleVolume) => RunField(ref pdSampleVolume);
		public int GetSampleWeight(ref double pdSampleWeight) => RunField(ref pdSampleWeight);
		public int GetVialNumber(ref int pnVialNumber) => RunField(ref pnVialNumber);
		public int GetInjectionVolume(ref double pdInjectionVolume) => RunField(ref pdInjectionVolume);
		public int GetFlags(ref string pbstrFlags) => RunField(ref pbstrFlags);
		public int GetAcquisitionFileName(ref string pbstrFileName) => RunField(ref pbstrFileName);
		public int GetInstrumentDescription(ref string pbstrInstrumentDescription) => RunField(ref pbstrInstrumentDescription);
		public int GetAcquisitionDate(ref string pbstrAcquisitionDate) => RunField(ref pbstrAcquisitionDate);
		public int GetOperator(ref string pbstrOperator) => RunField(ref pbstrOperator);
		public int GetComment1(ref string pbstrComment1) => RunField(ref pbstrComment1);
		public int GetComment2(ref string pbstrComment2) => RunField(ref pbstrComment2);
		public int GetSampleAmountUnits(ref string pbstrSampleAmountUnits) => RunField(ref pbstrSampleAmountUnits);
		public int GetInjectionAmountUnits(ref string pbstrInjectionAmountUnits) => RunField(ref pbstrInjectionAmountUnits);
		public int GetSampleVolumeUnits(ref string pbstrSampleVolumeUnits) => RunField(ref pbstrSampleVolumeUnits);
		public int GetErrorMessage(ref string pbstrErrorMessage) => RunField(ref pbstrErrorMessage);
		public int GetWarningMessage(ref string pbstrWarningMessage) => RunField(ref pbstrWarningMessage);

		// Instrument identification of the current controller.
		public int GetInstName(ref string pbstrInstName) => RunField(ref pbstrInstName);
		public int GetInstModel(ref string pbstrInstModel) => RunField(ref pbstrInstModel);
		public int GetInstSerialNumber(ref string pbstrInstSerialNumber) => RunField(ref pbstrInstSerialNumber);
		public int GetInstSoftwareVersion(ref string pbstrInstSoftwareVersion) => RunField(ref pbstrInstSoftwareVersion);
		public int GetInstHardwareVersion(ref string pbstrInstHardwareVersion) => RunField(ref pbstrInstHardwareVersion);
		public int GetInstFlags(ref string pbstrInstFlags) => RunField(ref pbstrInstFlags);
		public int GetInstNumChannelLabels(ref int pnInstNumChannelLabels) => Derived(controller, ref pnInstNumChannelLabels, c => c.List("InstChannelLabel").Count);
		public int GetInstChannelLabel(int nChannelLabelNumber, ref string pbstrInstChannelLabel) => Item(controller, "InstChannelLabel", nChannelLabelNumber, ref pbstrInstChannelLabel);

		int FileField<T>(ref T value, [CallerMemberName] string member = null) => Field(file, ref value, member);

		int RunField<T>(ref T value, [CallerMemberName] string member = null) => Field(controller, ref value, member);

		/// <summary>
		/// Reads the key named after the member (less Get) from the section, which is null while
		/// no file or controller is open; a key the file lacks reads as empty or 0.
		/// </summary>
		static int Field<T>(Section section, ref T value, string member)
		{
			if (section == null)
				return E_FAIL;
			string text = section.Text(member.StartsWith("Get") ? member.Substring(3) : member);
			try
			{
				if (typeof(T) == typeof(string))
					value = (T)(object)(text ?? "");
				else if (typeof(T) == typeof(bool))
					value = (T)(object)(text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase));
				else
					value = text == null ? default : (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
				return S_OK;
			}
			catch (FormatException)
			{
				return E_FAIL;
			}
		}

		static int Derived<TSection, T>(TSection section, ref T value, Func<TSection, T> compute) where TSection : Section
		{
			if (section == null)
				return E_FAIL;
			value = compute(section);
			return S_OK;
		}

		static int Item(Section section, string key, int index, ref string value)
		{
			var list = section?.List(key);
			if (list == null || index < 0 || index >= list.Count)
				return E_FAIL;
			value = list[index];
			return S_OK;
		}

		// Scan index of the current controller.
		public int GetFilters(ref object pvarFilterArray, ref int pnArraySize)
		{
			if (controller == null)
				return E_FAIL;
			var filters = controller.Scans.Select(s => s.Filter).Distinct().ToArray();
			pvarFilterArray = filters;
			pnArraySize = filters.Length;
			return S_OK;
		}

		public int ScanNumFromRT(double dRT, ref int pnScanNumber) => Derived(Closest(dRT, ""), ref pnScanNumber, s => s.Number);
		public int RTFromScanNum(int nScanNumber, ref double pdRT) => Derived(ScanAt(nScanNumber), ref pdRT, s => s.RT);
		public int GetFilterForScanNum(int nScanNumber, ref string pbstrFilter) => Derived(ScanAt(nScanNumber), ref pbstrFilter, s => s.Filter);
		public int GetFilterForScanRT(double dRT, ref string pbstrFilter) => Derived(Closest(dRT, ""), ref pbstrFilter, s => s.Filter);
		public int IsProfileScanForScanNum(int nScanNumber, ref bool pbIsProfileScan) => Derived(ScanAt(nScanNumber), ref pbIsProfileScan, s => s.HasToken("p"));
		public int IsCentroidScanForScanNum(int nScanNumber, ref bool pbIsCentroidScan) => Derived(ScanAt(nScanNumber), ref pbIsCentroidScan, s => s.HasToken("c"));

		public int GetScanHeaderInfoForScanNum(int nScanNumber, ref int pnNumPackets, ref double pdStartTime, ref double pdLowMass, ref double pdHighMass, ref double pdTIC, ref double pdBasePeakMass, ref double pdBasePeakIntensity, ref int pnNumChannels, ref bool pbUniformTime, ref double pdFrequency)
		{
			var scan = ScanAt(nScanNumber);
			if (scan == null || Field(scan, ref pnNumChannels, "NumChannels") != S_OK || Field(scan, ref pbUniformTime, "UniformTime") != S_OK || Field(scan, ref pdFrequency, "Frequency") != S_OK)
				return E_FAIL;
			pnNumPackets = scan.Masses.Length;
			pdStartTime = scan.RT;
			pdLowMass = scan.LowMass;
			pdHighMass = scan.HighMass;
			pdTIC = scan.TIC;
			pdBasePeakMass = scan.BasePeak < 0 ? 0 : scan.Masses[scan.BasePeak];
			pdBasePeakIntensity = scan.BasePeakIntensity;
			return S_OK;
		}

		/// <summary>The scan of the current controller with this number, or null.</summary>
		Scan ScanAt(int number) => controller?.Scans.FirstOrDefault(s => s.Number == number);

		/// <summary>The scan matching the filter whose RT is closest, the earlier on a tie, or null.</summary>
		Scan Closest(double rt, string filter) => controller?.Scans.Where(s => s.Matches(filter)).OrderBy(s => Math.Abs(s.RT - rt)).FirstOrDefault();

		// Mass lists of one scan; the forms without mass ranges are the range forms with none.
		public int GetMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize) =>
			GetMassListRangeFromScanNum(ref pnScanNumber, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, "", ref pnArraySize);

		public int GetMassListFromRT(ref double pdRT, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize) =>
			GetMassListRangeFromRT(ref pdRT, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, "", ref pnArraySize);

		public int GetNextMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize) =>
			GetNextMassListRangeFromScanNum(ref pnScanNumber, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, "", ref pnArraySize);

		public int GetPrevMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize) =>
			GetPrevMassListRangeFromScanNum(ref pnScanNumber, szFilter, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, "", ref pnArraySize);

		public int GetMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize)
		{
			var scan = ScanAt(pnScanNumber);
			if (scan == null || !scan.Matches(szFilter))
				return E_FAIL;
			return MassList(scan, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, szMassRanges1, ref pvarMassList, ref pvarPeakFlags, ref pnArraySize);
		}

		public int GetMassListRangeFromRT(ref double pdRT, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize)
		{
			var scan = Closest(pdRT, szFilter);
			int status = MassList(scan, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, szMassRanges1, ref pvarMassList, ref pvarPeakFlags, ref pnArraySize);
			if (status == S_OK)
				pdRT = scan.RT;
			return status;
		}

		public int GetNextMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize) =>
			Step(ref pnScanNumber, szFilter, 1, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, szMassRanges1, ref pnArraySize);

		public int GetPrevMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize) =>
			Step(ref pnScanNumber, szFilter, -1, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks, bCentroidResult, ref pvarMassList, ref pvarPeakFlags, szMassRanges1, ref pnArraySize);

		/// <summary>
		/// Reads the next (direction 1) or previous (-1) scan matching the filter, where an empty
		/// filter means the given scan's own, and writes its number back; fails at either end.
		/// </summary>
		int Step(ref int scanNumber, string filter, int direction, int cutoffType, int cutoffValue, int maxPeaks, int centroid, ref object massList, ref object flags, string ranges, ref int size)
		{
			int from = scanNumber;
			filter = string.IsNullOrEmpty(filter) ? ScanAt(from)?.Filter : filter;
			if (controller == null || filter == null)
				return E_FAIL;
			var matching = controller.Scans.Where(s => s.Matches(filter));
			var scan = direction > 0 ? matching.FirstOrDefault(s => s.Number > from) : matching.LastOrDefault(s => s.Number < from);
			int status = MassList(scan, cutoffType, cutoffValue, maxPeaks, centroid, ranges, ref massList, ref flags, ref size);
			if (status == S_OK)
				scanNumber = scan.Number;
			return status;
		}

		/// <summary>
		/// The peaks of the scan in mass order as double[2,n], masses and intensities, with no
		/// peak flags: local maxima only where a centroid result is asked of a profile scan, then
		/// restricted to the mass ranges, then cut off.
		/// </summary>
		int MassList(Scan scan, int cutoffType, int cutoffValue, int maxPeaks, int centroid, string ranges, ref object massList, ref object flags, ref int size)
		{
			if (scan == null)
				return E_FAIL;
			var peaks = PeaksOf(scan).ToList();
			if (centroid != 0 && scan.HasToken("p"))
				peaks = peaks.Where((peak, i) => (i == 0 || peak.Intensity > peaks[i - 1].Intensity) && (i == peaks.Count - 1 || peak.Intensity >= peaks[i + 1].Intensity)).ToList();
			try
			{
				var limits = MassRanges(ranges);
				if (limits.Length > 0)
					peaks = peaks.Where(peak => limits.Any(limit => peak.Mass >= limit.Low && peak.Mass <= limit.High)).ToList();
			}
			catch (FormatException)
			{
				return E_FAIL;
			}
			return Result(Cut(peaks, cutoffType, cutoffValue, maxPeaks), ref massList, ref flags, ref size);
		}

		static IEnumerable<Peak> PeaksOf(Scan scan) => scan.Masses.Zip(scan.Intensities, (mass, intensity) => new Peak(mass, intensity));

		struct Peak
		{
			public readonly double Mass, Intensity;

			public Peak(double mass, double intensity)
			{
				Mass = mass;
				Intensity = intensity;
			}
		}

		/// <summary>
		/// Cutoff type 0 keeps every peak, 1 those at or above the value, 2 those at or above the
		/// value in percent of the base peak; a positive maximum keeps that many of the most
		/// intense, still in mass order.
		/// </summary>
		static List<Peak> Cut(List<Peak> peaks, int cutoffType, int cutoffValue, int maxPeaks)
		{
			double basePeak = peaks.Select(p => p.Intensity).DefaultIfEmpty().Max();
			double threshold = cutoffType == 1 ? cutoffValue : cutoffType == 2 ? basePeak * cutoffValue / 100.0 : double.MinValue;
			var kept = peaks.Where(p => p.Intensity >= threshold);
			if (maxPeaks > 0)
				kept = kept.OrderByDescending(p => p.Intensity).Take(maxPeaks).OrderBy(p => p.Mass);
			return kept.ToList();
		}

		static int Result(List<Peak> peaks, ref object massList, ref object flags, ref int size)
		{
			massList = Table(peaks.SelectMany(p => new[] { p.Mass, p.Intensity }).ToArray(), 2, 2);
			flags = null;
			size = peaks.Count;
			return S_OK;
		}

		/// <summary>
		/// Mass ranges "a-b c-d", inclusive; a single mass is that mass plus or minus the mass
		/// tolerance. Throws FormatException on anything else.
		/// </summary>
		(double Low, double High)[] MassRanges(string ranges) =>
			(ranges ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(range =>
			{
				var ends = range.Split('-').Select(Section.Parse).ToArray();
				if (ends.Length == 1)
					return (ends[0] - Tolerance(ends[0]), ends[0] + Tolerance(ends[0]));
				if (ends.Length == 2)
					return (ends[0], ends[1]);
				throw new FormatException("Not a mass range: " + range);
			}).ToArray();

		// Averaged mass lists, and the mass tolerance they and single masses use.
		const double DefaultTolerance = 10;
		const int DefaultToleranceUnits = 1;
		double tolerance = DefaultTolerance;
		int toleranceUnits = DefaultToleranceUnits;

		/// <summary>
		/// Units 0 mmu, 1 ppm, 2 amu; when not user-defined, the stand-in's default of 10 ppm.
		/// </summary>
		public int SetMassTolerance(bool bUseUserDefined, double dMassTolerance, int nUnits)
		{
			if (file == null || (bUseUserDefined && (nUnits < 0 || nUnits > 2 || dMassTolerance < 0)))
				return E_FAIL;
			tolerance = bUseUserDefined ? dMassTolerance : DefaultTolerance;
			toleranceUnits = bUseUserDefined ? nUnits : DefaultToleranceUnits;
			return S_OK;
		}

		/// <summary>The mass tolerance at this mass, in amu.</summary>
		double Tolerance(double mass) => toleranceUnits == 0 ? tolerance / 1000 : toleranceUnits == 1 ? mass * tolerance / 1e6 : tolerance;

		/// <summary>
		/// Averages the scans of the range that match the filter, subtracts the average of the
		/// background ranges' matching scans, where there are any, then cuts off. Each range's
		/// first and last scan used are written back.
		/// </summary>
		public int GetAverageMassList(ref int pnFirstAvgScanNumber, ref int pnLastAvgScanNumber, ref int pnFirstBkg1ScanNumber, ref int pnLastBkg1ScanNumber, ref int pnFirstBkg2ScanNumber, ref int pnLastBkg2ScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize)
		{
			if (controller == null)
				return E_FAIL;
			var scans = ScansBetween(ref pnFirstAvgScanNumber, ref pnLastAvgScanNumber, szFilter);
			if (scans.Count == 0)
				return E_FAIL;
			var background = ScansBetween(ref pnFirstBkg1ScanNumber, ref pnLastBkg1ScanNumber, szFilter).Concat(ScansBetween(ref pnFirstBkg2ScanNumber, ref pnLastBkg2ScanNumber, szFilter)).ToList();
			var peaks = Average(scans);
			if (background.Count > 0)
			{
				var noise = Average(background);
				peaks = peaks.Select(p => new Peak(p.Mass, p.Intensity - noise.Where(n => Math.Abs(n.Mass - p.Mass) <= Tolerance(p.Mass)).Sum(n => n.Intensity)))
					.Where(p => p.Intensity > 0).ToList();
			}
			return Result(Cut(peaks, nIntensityCutoffType, nIntensityCutoffValue, nMaxNumberOfPeaks), ref pvarMassList, ref pvarPeakFlags, ref pnArraySize);
		}

		/// <summary>
		/// The scans from first to last that match the filter; where there are any, the first and
		/// last of them are written back.
		/// </summary>
		List<Scan> ScansBetween(ref int first, ref int last, string filter)
		{
			int low = first, high = last;
			var scans = controller.Scans.Where(s => s.Number >= low && s.Number <= high && s.Matches(filter)).ToList();
			if (scans.Count > 0)
			{
				first = scans[0].Number;
				last = scans[scans.Count - 1].Number;
			}
			return scans;
		}

		/// <summary>
		/// Merges the peaks of all the scans that lie within the mass tolerance of the lightest
		/// peak of their group into one, at their intensity-weighted mass, and divides the summed
		/// intensity by the number of scans.
		/// </summary>
		List<Peak> Average(List<Scan> scans)
		{
			var all = scans.SelectMany(PeaksOf).OrderBy(p => p.Mass).ToList();
			var merged = new List<Peak>();
			for (int start = 0, end; start < all.Count; start = end)
			{
				for (end = start + 1; end < all.Count && all[end].Mass - all[start].Mass <= Tolerance(all[start].Mass); end++)
				{
				}
				var group = all.GetRange(start, end - start);
				double intensity = group.Sum(p => p.Intensity);
				double mass = intensity > 0 ? group.Sum(p => p.Mass * p.Intensity) / intensity : group.Average(p => p.Mass);
				merged.Add(new Peak(mass, intensity / scans.Count));
			}
			return merged;
		}

		// Label, noise and precursor data of one scan.
		public int GetLabelData(ref object pvarLabels, ref object pvarFlags, ref int pnScanNumber)
		{
			var labels = Numbers(ScanAt(pnScanNumber), "Labels", 7);
			if (labels == null)
				return E_FAIL;
			pvarLabels = Table(labels, 7, 6);
			pvarFlags = Enumerable.Range(0, labels.Length / 7).Select(i => (int)labels[7 * i + 6]).ToArray();
			return S_OK;
		}

		public int GetNoiseData(ref object pvarNoisePacket, ref int pnScanNumber)
		{
			var noise = Numbers(ScanAt(pnScanNumber), "Noise", 3);
			if (noise == null)
				return E_FAIL;
			pvarNoisePacket = Table(noise, 3, 3);
			return S_OK;
		}

		public int GetPrecursorInfoFromScanNum(int nScanNumber, ref object pvarPreCursorInfo, ref int pnArraySize)
		{
			var precursors = Numbers(ScanAt(nScanNumber), "Precursor", 4);
			if (precursors == null)
				return E_FAIL;
			pvarPreCursorInfo = Table(precursors, 4, 4);
			pnArraySize = precursors.Length / 4;
			return S_OK;
		}

		/// <summary>
		/// All the numbers of the key's lines in the scan, or null where there is no scan or they
		/// do not come in groups of the given width.
		/// </summary>
		static double[] Numbers(Scan scan, string key, int width)
		{
			try
			{
				var numbers = scan?.List(key).SelectMany(Section.Numbers).ToArray();
				return numbers?.Length % width == 0 ? numbers : null;
			}
			catch (FormatException)
			{
				return null;
			}
		}

		/// <summary>
		/// The values, taken in groups of the width, as a table with one column a group and the
		/// group's first rows as its rows.
		/// </summary>
		static double[,] Table(double[] values, int width, int rows)
		{
			var table = new double[rows, values.Length / width];
			for (int column = 0; column < table.GetLength(1); column++)
				for (int row = 0; row < rows; row++)
					table[row, column] = values[width * column + row];
			return table;
		}

		// Chromatograms of the current controller.
		/// <summary>
		/// One point per scan matching the filter with its RT in the window (0 and 0: the whole
		/// run, written back), at RT plus the delay. Type 0 sums the intensities within the mass
		/// ranges, 1 is the TIC, 2 the base peak within the ranges; operator 1 subtracts trace 2,
		/// 2 adds it; smoothing 1 is a boxcar, 2 a Gaussian over the given number of points.
		/// </summary>
		public int GetChroData(int nChroType1, int nChroOperator, int nChroType2, string szFilter, string szMassRanges1, string szMassRanges2, double dDelay, ref double pdStartTime, ref double pdEndTime, int nSmoothingType, int nSmoothingValue, ref object pvarChroData, ref object pvarPeakFlags, ref int pnArraySize)
		{
			if (controller == null || nChroType1 < 0 || nChroType1 > 2 || nChroOperator < 0 || nChroOperator > 2
				|| (nChroOperator != 0 && (nChroType2 < 0 || nChroType2 > 2)) || nSmoothingType < 0 || nSmoothingType > 2)
				return E_FAIL;
			if (pdStartTime == 0 && pdEndTime == 0 && controller.Scans.Count > 0)
			{
				pdStartTime = controller.Scans[0].RT;
				pdEndTime = controller.Scans[controller.Scans.Count - 1].RT;
			}
			double start = pdStartTime, end = pdEndTime;
			var scans = controller.Scans.Where(s => s.RT >= start && s.RT <= end && s.Matches(szFilter)).ToList();
			double[] trace;
			try
			{
				var ranges1 = MassRanges(szMassRanges1);
				var ranges2 = MassRanges(szMassRanges2);
				int sign = nChroOperator == 1 ? -1 : nChroOperator == 2 ? 1 : 0;
				trace = scans.Select(s => Trace(s, nChroType1, ranges1) + (sign == 0 ? 0 : sign * Trace(s, nChroType2, ranges2))).ToArray();
			}
			catch (FormatException)
			{
				return E_FAIL;
			}
			trace = Smooth(trace, nSmoothingType, nSmoothingValue);
			pvarChroData = Table(scans.SelectMany((s, i) => new[] { s.RT + dDelay, trace[i] }).ToArray(), 2, 2);
			pvarPeakFlags = null;
			pnArraySize = scans.Count;
			return S_OK;
		}

		static double Trace(Scan scan, int type, (double Low, double High)[] ranges)
		{
			var intensities = scan.Intensities.Where((_, i) => type == 1 || ranges.Length == 0 || ranges.Any(r => scan.Masses[i] >= r.Low && scan.Masses[i] <= r.High));
			return type == 2 ? intensities.DefaultIfEmpty().Max() : intensities.Sum();
		}

		/// <summary>
		/// Each point becomes the weighted mean of the points within half the window of it:
		/// equal weights for a boxcar (type 1), a Gaussian of a quarter of the window's width
		/// for type 2.
		/// </summary>
		static double[] Smooth(double[] trace, int type, int points)
		{
			int half = points / 2;
			if (type == 0 || half == 0)
				return trace;
			double sigma = half / 2.0;
			return trace.Select((_, i) =>
			{
				double sum = 0, weights = 0;
				for (int j = Math.Max(0, i - half); j <= Math.Min(trace.Length - 1, i + half); j++)
				{
					double weight = type == 1 ? 1 : Math.Exp(-(j - i) * (j - i) / (2 * sigma * sigma));
					sum += weight * trace[j];
					weights += weight;
				}
				return sum / weights;
			}).ToArray();
		}

		// Status log, trailer extra, error log and tune data of the current controller.
		public int GetStatusLogForScanNum(int nScanNumber, ref double pdStatusLogRT, ref object pvarLabels, ref object pvarValues, ref int pnArraySize) =>
			Pairs(StatusLogAt(ScanAt(nScanNumber)?.RT), ref pdStatusLogRT, ref pvarLabels, ref pvarValues, ref pnArraySize);

		public int GetStatusLogForRT(ref double pdRT, ref object pvarLabels, ref object pvarValues, ref int pnArraySize) =>
			Pairs(StatusLogAt(pdRT), ref pdRT, ref pvarLabels, ref pvarValues, ref pnArraySize);

		public int GetStatusLogLabelsForScanNum(int nScanNumber, ref double pdStatusLogRT, ref object pvarLabels, ref int pnArraySize) =>
			Labels(StatusLogAt(ScanAt(nScanNumber)?.RT), ref pdStatusLogRT, ref pvarLabels, ref pnArraySize);

		public int GetStatusLogLabelsForRT(ref double pdRT, ref object pvarLabels, ref int pnArraySize) =>
			Labels(StatusLogAt(pdRT), ref pdRT, ref pvarLabels, ref pnArraySize);

		public int GetStatusLogValueForScanNum(int nScanNumber, string szLabel, ref double pdStatusLogRT, ref object pvarValue) =>
			Value(StatusLogAt(ScanAt(nScanNumber)?.RT), szLabel, ref pdStatusLogRT, ref pvarValue);

		public int GetStatusLogValueForRT(ref double pdRT, string szLabel, ref object pvarValue) =>
			Value(StatusLogAt(pdRT), szLabel, ref pdRT, ref pvarValue);

		public int GetTrailerExtraForScanNum(int nScanNumber, ref object pvarLabels, ref object pvarValues, ref int pnArraySize)
		{
			double rt = 0;
			return Pairs(TrailerOf(ScanAt(nScanNumber)), ref rt, ref pvarLabels, ref pvarValues, ref pnArraySize);
		}

		public int GetTrailerExtraForRT(ref double pdRT, ref object pvarLabels, ref object pvarValues, ref int pnArraySize) =>
			Pairs(TrailerOf(Closest(pdRT, "")), ref pdRT, ref pvarLabels, ref pvarValues, ref pnArraySize);

		public int GetTrailerExtraLabelsForScanNum(int nScanNumber, ref object pvarLabels, ref int pnArraySize)
		{
			double rt = 0;
			return Labels(TrailerOf(ScanAt(nScanNumber)), ref rt, ref pvarLabels, ref pnArraySize);
		}

		public int GetTrailerExtraLabelsForRT(ref double pdRT, ref object pvarLabels, ref int pnArraySize) =>
			Labels(TrailerOf(Closest(pdRT, "")), ref pdRT, ref pvarLabels, ref pnArraySize);

		public int GetTrailerExtraValueForScanNum(int nScanNumber, string szLabel, ref object pvarValue)
		{
			double rt = 0;
			return Value(TrailerOf(ScanAt(nScanNumber)), szLabel, ref rt, ref pvarValue);
		}

		public int GetTrailerExtraValueForRT(ref double pdRT, string szLabel, ref object pvarValue) =>
			Value(TrailerOf(Closest(pdRT, "")), szLabel, ref pdRT, ref pvarValue);

		public int GetErrorLogItem(int nItemNumber, ref double pdRT, ref string pbstrErrorMessage)
		{
			string item = null;
			if (Item(controller, "ErrorLog", nItemNumber, ref item) != S_OK)
				return E_FAIL;
			var parts = item.Split(new[] { ' ' }, 2);
			if (!Section.TryParse(parts[0], out pdRT))
				return E_FAIL;
			pbstrErrorMessage = parts.Length > 1 ? parts[1] : "";
			return S_OK;
		}

		public int GetTuneData(int nSegmentNumber, ref object pvarLabels, ref object pvarValues, ref int pnArraySize)
		{
			double rt = 0;
			return Pairs(TuneSegment(nSegmentNumber), ref rt, ref pvarLabels, ref pvarValues, ref pnArraySize);
		}

		public int GetTuneDataLabels(int nSegmentNumber, ref object pvarLabels, ref int pnArraySize)
		{
			double rt = 0;
			return Labels(TuneSegment(nSegmentNumber), ref rt, ref pvarLabels, ref pnArraySize);
		}

		public int GetTuneDataValue(int nSegmentNumber, string szLabel, ref object pvarValue)
		{
			double rt = 0;
			return Value(TuneSegment(nSegmentNumber), szLabel, ref rt, ref pvarValue);
		}

		/// <summary>
		/// The status log entry at or before the RT, else the first; an empty entry at the RT where
		/// the log is empty; null without an RT or where an entry's RT is not a number.
		/// </summary>
		LogEntry StatusLogAt(double? rt)
		{
			if (controller == null || rt == null)
				return null;
			var entries = controller.List("StatusLog").Select(line => LogEntry.Read(line)).ToList();
			if (entries.Contains(null))
				return null;
			return entries.LastOrDefault(e => e.RT <= rt) ?? entries.FirstOrDefault() ?? LogEntry.Read("", rt);
		}

		static LogEntry TrailerOf(Scan scan) => scan == null ? null : LogEntry.Read(scan.Text("Trailer"), scan.RT);

		LogEntry TuneSegment(int segment)
		{
			string text = null;
			return Item(controller, "TuneData", segment, ref text) == S_OK ? LogEntry.Read(text, 0) : null;
		}

		static int Pairs(LogEntry entry, ref double rt, ref object labels, ref object values, ref int size)
		{
			if (Labels(entry, ref rt, ref labels, ref size) != S_OK)
				return E_FAIL;
			values = entry.Values;
			return S_OK;
		}

		static int Labels(LogEntry entry, ref double rt, ref object labels, ref int size)
		{
			if (entry == null)
				return E_FAIL;
			rt = entry.RT;
			labels = entry.Labels;
			size = entry.Labels.Length;
			return S_OK;
		}

		/// <summary>
		/// The value of the label as a double where it reads as a number, else as text; an unknown
		/// label fails.
		/// </summary>
		static int Value(LogEntry entry, string label, ref double rt, ref object value)
		{
			int index = entry == null ? -1 : Array.IndexOf(entry.Labels, label);
			if (index < 0)
				return E_FAIL;
			rt = entry.RT;
			value = Section.TryParse(entry.Values[index], out var number) ? number : (object)entry.Values[index];
			return S_OK;
		}
	}
}
