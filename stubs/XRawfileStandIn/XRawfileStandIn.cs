/*
 * Stand-in for the native XRawfile COM component, which is a Windows COM server reading a
 * proprietary format: this class takes its place on a machine without Windows and COM. The
 * stand-in for ole32's CoCreateInstance (stubs/ole32.c) hands it to `new XRawfileClass()` through
 * Create(), and Mono's callable wrapper serves it through _DXRawfile. It reads the plain text file
 * described in RawFile.cs and computes every answer from it. Indexes count from 0; scan and
 * controller numbers are the file's own. Each member returns 0 or a failing HRESULT.
 */
using System;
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
		const int E_NOTIMPL = unchecked((int)0x80004001);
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
					value = text == null ? default : (T)Convert.ChangeType(text, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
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

		// Scans, mass lists, chromatograms and logs: not yet served by the stand-in.
		public int GetFilters(ref object pvarFilterArray, ref int pnArraySize) => E_NOTIMPL;
		public int ScanNumFromRT(double dRT, ref int pnScanNumber) => E_NOTIMPL;
		public int RTFromScanNum(int nScanNumber, ref double pdRT) => E_NOTIMPL;
		public int GetFilterForScanNum(int nScanNumber, ref string pbstrFilter) => E_NOTIMPL;
		public int GetFilterForScanRT(double dRT, ref string pbstrFilter) => E_NOTIMPL;
		public int GetMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize) => E_NOTIMPL;
		public int GetMassListFromRT(ref double pdRT, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize) => E_NOTIMPL;
		public int GetNextMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize) => E_NOTIMPL;
		public int GetPrevMassListFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize) => E_NOTIMPL;
		public int IsProfileScanForScanNum(int nScanNumber, ref bool pbIsProfileScan) => E_NOTIMPL;
		public int IsCentroidScanForScanNum(int nScanNumber, ref bool pbIsCentroidScan) => E_NOTIMPL;
		public int GetScanHeaderInfoForScanNum(int nScanNumber, ref int pnNumPackets, ref double pdStartTime, ref double pdLowMass, ref double pdHighMass, ref double pdTIC, ref double pdBasePeakMass, ref double pdBasePeakIntensity, ref int pnNumChannels, ref bool pbUniformTime, ref double pdFrequency) => E_NOTIMPL;
		public int GetStatusLogForScanNum(int nScanNumber, ref double pdStatusLogRT, ref object pvarLabels, ref object pvarValues, ref int pnArraySize) => E_NOTIMPL;
		public int GetStatusLogForRT(ref double pdRT, ref object pvarLabels, ref object pvarValues, ref int pnArraySize) => E_NOTIMPL;
		public int GetStatusLogLabelsForScanNum(int nScanNumber, ref double pdStatusLogRT, ref object pvarLabels, ref int pnArraySize) => E_NOTIMPL;
		public int GetStatusLogLabelsForRT(ref double pdRT, ref object pvarLabels, ref int pnArraySize) => E_NOTIMPL;
		public int GetStatusLogValueForScanNum(int nScanNumber, string szLabel, ref double pdStatusLogRT, ref object pvarValue) => E_NOTIMPL;
		public int GetStatusLogValueForRT(ref double pdRT, string szLabel, ref object pvarValue) => E_NOTIMPL;
		public int GetTrailerExtraForScanNum(int nScanNumber, ref object pvarLabels, ref object pvarValues, ref int pnArraySize) => E_NOTIMPL;
		public int GetTrailerExtraForRT(ref double pdRT, ref object pvarLabels, ref object pvarValues, ref int pnArraySize) => E_NOTIMPL;
		public int GetTrailerExtraLabelsForScanNum(int nScanNumber, ref object pvarLabels, ref int pnArraySize) => E_NOTIMPL;
		public int GetTrailerExtraLabelsForRT(ref double pdRT, ref object pvarLabels, ref int pnArraySize) => E_NOTIMPL;
		public int GetTrailerExtraValueForScanNum(int nScanNumber, string szLabel, ref object pvarValue) => E_NOTIMPL;
		public int GetTrailerExtraValueForRT(ref double pdRT, string szLabel, ref object pvarValue) => E_NOTIMPL;
		public int GetErrorLogItem(int nItemNumber, ref double pdRT, ref string pbstrErrorMessage) => E_NOTIMPL;
		public int GetTuneData(int nSegmentNumber, ref object pvarLabels, ref object pvarValues, ref int pnArraySize) => E_NOTIMPL;
		public int GetChroData(int nChroType1, int nChroOperator, int nChroType2, string szFilter, string szMassRanges1, string szMassRanges2, double dDelay, ref double pdStartTime, ref double pdEndTime, int nSmoothingType, int nSmoothingValue, ref object pvarChroData, ref object pvarPeakFlags, ref int pnArraySize) => E_NOTIMPL;
		public int GetTuneDataValue(int nSegmentNumber, string szLabel, ref object pvarValue) => E_NOTIMPL;
		public int GetTuneDataLabels(int nSegmentNumber, ref object pvarLabels, ref int pnArraySize) => E_NOTIMPL;
		public int GetAverageMassList(ref int pnFirstAvgScanNumber, ref int pnLastAvgScanNumber, ref int pnFirstBkg1ScanNumber, ref int pnLastBkg1ScanNumber, ref int pnFirstBkg2ScanNumber, ref int pnLastBkg2ScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, ref object pvarMassList, ref object pvarPeakFlags, ref int pnArraySize) => E_NOTIMPL;
		public int SetMassTolerance(bool bUseUserDefined, double dMassTolerance, int nUnits) => E_NOTIMPL;
		public int GetLabelData(ref object pvarLabels, ref object pvarFlags, ref int pnScanNumber) => E_NOTIMPL;
		public int GetNoiseData(ref object pvarNoisePacket, ref int pnScanNumber) => E_NOTIMPL;
		public int GetMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize) => E_NOTIMPL;
		public int GetMassListRangeFromRT(ref double pdRT, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize) => E_NOTIMPL;
		public int GetNextMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize) => E_NOTIMPL;
		public int GetPrevMassListRangeFromScanNum(ref int pnScanNumber, string szFilter, int nIntensityCutoffType, int nIntensityCutoffValue, int nMaxNumberOfPeaks, int bCentroidResult, ref object pvarMassList, ref object pvarPeakFlags, string szMassRanges1, ref int pnArraySize) => E_NOTIMPL;
		public int GetPrecursorInfoFromScanNum(int nScanNumber, ref object pvarPreCursorInfo, ref int pnArraySize) => E_NOTIMPL;
	}
}
