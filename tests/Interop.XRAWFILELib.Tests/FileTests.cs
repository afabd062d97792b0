/*
 * Checks the raw-file reader's file-level queries against small text files written to FilePath.
 * Most tests open the shared Sample text through the base class's Open helper and then compare
 * what the queries return with the values spelled out in that text. The controller-dependent tests
 * either pass a controller to Open or call SetCurrentController before querying. Every call
 * returns an int status: 0 means success, and a negative value means failure. On failure, the
 * tests also check that ref arguments keep their earlier values.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

namespace XRAWFILELib.Tests
{
	/// <summary>
	/// The file, its header and sample information, its controllers, the run header and
	/// instrument of the current controller, instrument methods and the about box.
	/// </summary>
	public class FileTests : RawfileTest
	{
		/// <summary>
		/// Sample holds three controller sections in this order: MS 0/1, which has two scans, then
		/// 4/1, which has only channel labels, then an empty 0/2. The repeated keys, such as
		/// SeqRowUserText, InstMethod and InstChannelLabel, are what the zero-based index tests
		/// read. The expected values in each test are taken from these lines.
		/// </summary>
		const string Sample = @"CreatorID=labuser
VersionNumber=66
IsError=1
IsNewFile=0
ErrorCode=-3
SeqRowNumber=3
SeqRowSampleType=2
SeqRowDataPath=/data
SeqRowRawFileName=run.raw
SeqRowSampleName=digest
SeqRowSampleID=S-1
SeqRowComment=first run
SeqRowLevelName=Level 1
SeqRowUserText=column A
SeqRowUserText=buffer B
SeqRowUserLabel=Column
SeqRowUserLabel=Buffer
SeqRowInstrumentMethod=ms.meth
SeqRowProcessingMethod=peptides.pmd
SetRowCalibrationFile=cal.cal
SeqRowVial=A3
SeqRowInjectionVolume=5
SeqRowSampleWeight=0.25
SeqRowSampleVolume=20
SeqRowISTDAmount=1.5
SeqRowDilutionFactor=2
InstMethod=MS method
InstMethod=LC method
[Controller 0 1]
MassResolution=0.5
InstrumentID=7
Operator=J. Rivera
WarningMessage=lock mass lost
InstName=Hybrid MS
InstModel=HMS-2
InstSerialNumber=SN 1
InstSoftwareVersion=3.1
InstHardwareVersion=1.4
InstFlags=TIM
InstChannelLabel=MS
StatusLog=0.1|Vacuum=OK
StatusLog=0.9|Vacuum=OK
ErrorLog=0.5 spray lost
TuneData=Spray voltage=2.1
[Scan 1]
RT=0.5
Filter=FTMS + p ESI Full ms [200.00-2000.00]
Peaks=445.1 100 523.3 900 650.4 300
Trailer=Charge state=0
[Scan 2]
RT=0.75
Filter=FTMS + c ESI Full ms2 445.10@hcd30.00
Peaks=147.1 50 175.1 2000.6
[Controller 4 1]
InstChannelLabel=214 nm
InstChannelLabel=280 nm
[Controller 0 2]
";

		[Fact]
		public void CreatesOpensNamesRefreshesClosesAndReleasesThroughTheCoClass()
		{
			// A one-line file is enough to open. The InAcquisition=1 line is what makes
			// InAcquisition report true.
			File.WriteAllText(FilePath, "InAcquisition=1\n");
			// Uses a directly constructed instance rather than the shared Raw, so the test can
			// close and release it itself.
			XRawfile raw = new XRawfile();
			Assert.Equal(0, raw.Open(FilePath));
			string name = null;
			bool inAcquisition = false;
			Assert.Equal(0, raw.GetFileName(ref name));
			// GetFileName reports the absolute path even though the file was opened through
			// FilePath as given.
			Assert.Equal(Path.GetFullPath(FilePath), name);
			Assert.Equal(0, raw.InAcquisition(ref inAcquisition));
			Assert.True(inAcquisition);
			Assert.Equal(0, raw.RefreshViewOfFile());
			Assert.Equal(0, raw.Close());
			// ReleaseComObject returns the remaining reference count. A result of 0 shows that
			// this test held the only reference.
			Assert.Equal(0, Marshal.ReleaseComObject(raw));
		}

		[Fact]
		public void ReadsTheFileHeader()
		{
			Open(Sample);
			string creator = null;
			int version = 0, errorCode = 0;
			bool isError = false, isNewFile = true;
			Assert.Equal(0, Raw.GetCreatorID(ref creator));
			Assert.Equal(0, Raw.GetVersionNumber(ref version));
			Assert.Equal(0, Raw.IsError(ref isError));
			Assert.Equal(0, Raw.IsNewFile(ref isNewFile));
			Assert.Equal(0, Raw.GetErrorCode(ref errorCode));
			// The ErrorCode line is read back as a signed int (-3). IsError=1 and IsNewFile=0 map
			// to true and false.
			Assert.Equal(("labuser", 66, true, false, -3), (creator, version, isError, isNewFile, errorCode));
		}

		[Fact]
		public void ReadsTheSampleInformation()
		{
			Open(Sample);
			int row = 0, type = 0;
			string dataPath = null, rawFileName = null, name = null, id = null, comment = null, level = null;
			string text = null, label = null, instrumentMethod = null, processingMethod = null, calibration = null, vial = null;
			double injection = 0, weight = 0, volume = 0, istd = 0, dilution = 0;
			Assert.Equal(0, Raw.GetSeqRowNumber(ref row));
			Assert.Equal(0, Raw.GetSeqRowSampleType(ref type));
			Assert.Equal(0, Raw.GetSeqRowDataPath(ref dataPath));
			Assert.Equal(0, Raw.GetSeqRowRawFileName(ref rawFileName));
			Assert.Equal(0, Raw.GetSeqRowSampleName(ref name));
			Assert.Equal(0, Raw.GetSeqRowSampleID(ref id));
			Assert.Equal(0, Raw.GetSeqRowComment(ref comment));
			Assert.Equal(0, Raw.GetSeqRowLevelName(ref level));
			// Index 1 selects the second SeqRowUserText line, "buffer B", and the second label,
			// "Buffer", so these indexes are zero-based.
			Assert.Equal(0, Raw.GetSeqRowUserText(1, ref text));
			Assert.Equal(0, Raw.GetSeqRowUserLabel(1, ref label));
			Assert.Equal(0, Raw.GetSeqRowInstrumentMethod(ref instrumentMethod));
			Assert.Equal(0, Raw.GetSeqRowProcessingMethod(ref processingMethod));
			// The query name and the Sample key both use the SetRow spelling, unlike the SeqRow
			// keys around them.
			Assert.Equal(0, Raw.GetSetRowCalibrationFile(ref calibration));
			Assert.Equal(0, Raw.GetSeqRowVial(ref vial));
			Assert.Equal(0, Raw.GetSeqRowInjectionVolume(ref injection));
			Assert.Equal(0, Raw.GetSeqRowSampleWeight(ref weight));
			Assert.Equal(0, Raw.GetSeqRowSampleVolume(ref volume));
			Assert.Equal(0, Raw.GetSeqRowISTDAmount(ref istd));
			Assert.Equal(0, Raw.GetSeqRowDilutionFactor(ref dilution));
			Assert.Equal(new object[] { 3, 2, "/data", "run.raw", "digest", "S-1", "first run", "Level 1", "buffer B", "Buffer", "ms.meth", "peptides.pmd", "cal.cal", "A3", 5.0, 0.25, 20.0, 1.5, 2.0 },
				new object[] { row, type, dataPath, rawFileName, name, id, comment, level, text, label, instrumentMethod, processingMethod, calibration, vial, injection, weight, volume, istd, dilution });
		}

		[Fact]
		public void ListsAndPicksControllers()
		{
			Open(Sample);
			int count = 0, second = 0, ms = 0, type = -1, number = -1;
			Assert.Equal(0, Raw.GetNumberOfControllers(ref count));
			// Controllers are indexed by their order in the file. Index 1 is the [Controller 4 1]
			// section, so its type is 4.
			Assert.Equal(0, Raw.GetControllerType(1, ref second));
			Assert.Equal(0, Raw.GetNumberOfControllersOfType(0, ref ms));
			Assert.Equal(0, Raw.SetCurrentController(0, 2));
			Assert.Equal(0, Raw.GetCurrentController(ref type, ref number));
			// Three controller sections give 3, and two of them have type 0, which gives 2.
			// Selecting (0, 2) is then read back as type 0, number 2.
			Assert.Equal((3, 4, 2, 0, 2), (count, second, ms, type, number));
		}

		[Fact]
		public void ReadsTheRunHeaderOfTheCurrentController()
		{
			Open(Sample, 0);
			int spectra = 0, first = 0, last = 0, maxIntensity = 0, statusLog = 0, errorLog = 0, tune = 0, trailers = 0, instrumentId = 0;
			double start = 0, end = 0, low = 0, high = 0, maxIntegrated = 0, resolution = 0;
			string operatorName = null, warning = null, comment = "unset";
			// Open(Sample, 0) picks the MS controller 0/1. Its two scans have RT 0.5 and 0.75,
			// which become the start and end times.
			Assert.Equal(0, Raw.GetNumSpectra(ref spectra));
			Assert.Equal(0, Raw.GetFirstSpectrumNumber(ref first));
			Assert.Equal(0, Raw.GetLastSpectrumNumber(ref last));
			Assert.Equal(0, Raw.GetStartTime(ref start));
			Assert.Equal(0, Raw.GetEndTime(ref end));
			// The expected 147.1 is the smallest peak mass in either scan. The expected high mass
			// of 2000.0 matches the upper end of scan 1's filter range rather than any peak mass.
			Assert.Equal(0, Raw.GetLowMass(ref low));
			Assert.Equal(0, Raw.GetHighMass(ref high));
			// Scan 2's peaks pair up as 147.1/50 and 175.1/2000.6. The int maximum intensity is
			// expected to be 2001, so 2000.6 is rounded rather than truncated. The integrated
			// maximum is expected to be scan 2's sum, 50 + 2000.6 = 2050.6, which is larger than
			// scan 1's 1300.
			Assert.Equal(0, Raw.GetMaxIntensity(ref maxIntensity));
			Assert.Equal(0, Raw.GetMaxIntegratedIntensity(ref maxIntegrated));
			Assert.Equal(0, Raw.GetNumStatusLog(ref statusLog));
			Assert.Equal(0, Raw.GetNumErrorLog(ref errorLog));
			Assert.Equal(0, Raw.GetNumTuneData(ref tune));
			// Only scan 1 carries a Trailer line, so the trailer-extra count is 1.
			Assert.Equal(0, Raw.GetNumTrailerExtra(ref trailers));
			Assert.Equal(0, Raw.GetMassResolution(ref resolution));
			Assert.Equal(0, Raw.GetInstrumentID(ref instrumentId));
			Assert.Equal(0, Raw.GetOperator(ref operatorName));
			Assert.Equal(0, Raw.GetWarningMessage(ref warning));
			// Sample has no comment line. The test expects an empty string to overwrite "unset",
			// rather than the argument being left untouched.
			Assert.Equal(0, Raw.GetComment1(ref comment));
			Assert.Equal(new object[] { 2, 1, 2, 0.5, 0.75, 147.1, 2000.0, 2001, 2050.6, 2, 1, 1, 1, 0.5, 7, "J. Rivera", "lock mass lost", "" },
				new object[] { spectra, first, last, start, end, low, high, maxIntensity, maxIntegrated, statusLog, errorLog, tune, trailers, resolution, instrumentId, operatorName, warning, comment });
		}

		[Fact]
		public void IdentifiesTheInstrumentOfTheCurrentController()
		{
			Open(Sample, 4);
			string name = "unset", model = "unset", channel = null;
			int channels = 0;
			// Controller 4 has no name or model lines. Both queries still succeed and replace
			// "unset" with empty strings.
			Assert.Equal(0, Raw.GetInstName(ref name));
			Assert.Equal(0, Raw.GetInstModel(ref model));
			Assert.Equal(0, Raw.GetInstNumChannelLabels(ref channels));
			// Controller 4 has two channel labels, and index 1 returns the second one, "280 nm".
			Assert.Equal(0, Raw.GetInstChannelLabel(1, ref channel));
			Assert.Equal(("", "", 2, "280 nm"), (name, model, channels, channel));
			// Switching to the MS controller changes what every Inst* query below reports.
			Assert.Equal(0, Raw.SetCurrentController(0, 1));
			string serial = null, software = null, hardware = null, flags = null;
			Assert.Equal(0, Raw.GetInstName(ref name));
			Assert.Equal(0, Raw.GetInstModel(ref model));
			Assert.Equal(0, Raw.GetInstSerialNumber(ref serial));
			Assert.Equal(0, Raw.GetInstSoftwareVersion(ref software));
			Assert.Equal(0, Raw.GetInstHardwareVersion(ref hardware));
			Assert.Equal(0, Raw.GetInstFlags(ref flags));
			Assert.Equal(("Hybrid MS", "HMS-2", "SN 1", "3.1", "1.4", "TIM"), (name, model, serial, software, hardware, flags));
		}

		[Fact]
		public void ReadsTheInstrumentMethods()
		{
			Open(Sample);
			int count = 0;
			string method = null;
			Assert.Equal(0, Raw.GetNumInstMethods(ref count));
			// Two InstMethod lines give a count of 2. Index 1 returns the second one, "LC method".
			Assert.Equal(0, Raw.GetInstMethod(1, ref method));
			Assert.Equal((2, "LC method"), (count, method));
		}

		[Fact]
		public void AboutBoxNamesTheOpenFile()
		{
			Open(Sample);
			var output = new StringWriter();
			var console = Console.Out;
			// AboutBox writes to Console.Out, so that output is captured in a StringWriter to
			// check it.
			Console.SetOut(output);
			try
			{
				Raw.AboutBox();
			}
			finally
			{
				// Console.Out is restored in finally so that other tests still see the real
				// console, even when AboutBox throws.
				Console.SetOut(console);
			}
			Assert.Contains(Path.GetFullPath(FilePath), output.ToString());
		}

		[Fact]
		public void OpenOfAMissingOrMalformedFileFailsAndLeavesNothingOpen()
		{
			// A path that does not exist fails to open, and with nothing open, header queries fail
			// too.
			Assert.True(Raw.Open(FilePath + ".missing") < 0);
			string creator = null;
			Assert.True(Raw.GetCreatorID(ref creator) < 0);
			Open(Sample);
			// A file containing only a scan section is treated as malformed. The failed Open also
			// closes the Sample file that was open before it, so the next query fails and creator
			// stays null.
			File.WriteAllText(FilePath, "[Scan 1]\n");
			Assert.True(Raw.Open(FilePath) < 0);
			Assert.True(Raw.GetCreatorID(ref creator) < 0);
			Assert.Null(creator);
		}

		[Fact]
		public void ControllerQueriesFailUntilAPresentControllerIsPicked()
		{
			Open(Sample);
			int spectra = 0, type = 0, number = 0;
			string name = null;
			// After Open(Sample) with no controller arguments, the test expects no current
			// controller. Run-header, instrument and GetCurrentController queries all fail until
			// one is chosen.
			Assert.True(Raw.GetNumSpectra(ref spectra) < 0);
			Assert.True(Raw.GetInstName(ref name) < 0);
			Assert.True(Raw.GetCurrentController(ref type, ref number) < 0);
			// Only one type-4 controller exists, so number 2 fails. The last check shows that the
			// failed call selected nothing.
			Assert.True(Raw.SetCurrentController(4, 2) < 0);
			Assert.True(Raw.GetNumSpectra(ref spectra) < 0);
		}

		[Fact]
		public void IndexesOutOfRangeFail()
		{
			Open(Sample, 4);
			string text = null;
			int type = 0;
			// Each index is one past the end of its list or negative: two user texts, two
			// instrument methods, two channel labels and three controllers. Every failure leaves
			// text unset.
			Assert.True(Raw.GetSeqRowUserText(2, ref text) < 0);
			Assert.True(Raw.GetSeqRowUserLabel(-1, ref text) < 0);
			Assert.True(Raw.GetInstMethod(2, ref text) < 0);
			Assert.True(Raw.GetInstChannelLabel(2, ref text) < 0);
			Assert.True(Raw.GetControllerType(3, ref type) < 0);
			Assert.Null(text);
		}

		[Fact]
		public void CloseMakesQueriesFailAgain()
		{
			Open(Sample, 0);
			Assert.Equal(0, Raw.Close());
			string name = null;
			int count = 0, spectra = 0;
			Assert.True(Raw.GetFileName(ref name) < 0);
			Assert.True(Raw.GetNumberOfControllers(ref count) < 0);
			Assert.True(Raw.GetNumSpectra(ref spectra) < 0);
			// A second Close on an already closed file fails.
			Assert.True(Raw.Close() < 0);
		}

		[Fact]
		public void RefreshSeesScansAppendedToTheFileAndKeepsTheController()
		{
			// Controller 0/2 is the last section and starts with no scans. Appended text therefore
			// lands in that section.
			Open(Sample, 0, 2);
			File.AppendAllText(FilePath, "[Scan 9]\nRT=3.5\nPeaks=300 10\n");
			Assert.Equal(0, Raw.RefreshViewOfFile());
			int spectra = 0, last = 0;
			Assert.Equal(0, Raw.GetNumSpectra(ref spectra));
			Assert.Equal(0, Raw.GetLastSpectrumNumber(ref last));
			// After the refresh, the appended scan is the only spectrum and its number, 9, is the
			// last one. The current controller survives RefreshViewOfFile without being selected
			// again.
			Assert.Equal((1, 9), (spectra, last));
		}
	}
}
