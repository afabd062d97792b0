/*
 * Checks the raw file reader's scan-level calls against a five-scan file that the constructor
 * writes: three "Full ms" scans (1, 3, 5) interleaved with two ms2 scans (2, 4) at known retention
 * times. Each test reads through the inherited Raw object after Open has selected controller type
 * 0, and compares the returned two-dimensional arrays row by row through Row. xUnit builds a fresh
 * instance per test, so settings such as SetMassTolerance do not carry into the next test. Every
 * expected value is worked out by hand from the peaks below.
 */
using System.Linq;
using Xunit;

namespace XRAWFILELib.Tests
{
	/// <summary>
	/// The scan index, mass lists of one scan, stepping, mass ranges, averaging, label
	/// and noise data, and precursor information, on the MS controller.
	/// </summary>
	public class ScanTests : RawfileTest
	{
		/// <summary>
		/// Scans 1, 3 and 5 share this filter, so GetFilters reports it once, in first place.
		/// </summary>
		const string Full = "FTMS + p ESI Full ms [100.00-1000.00]";
		const string Ms2 = "FTMS + c ESI Full ms2 500.01@hcd30.00 [50.00-520.00]";

		public ScanTests()
		{
			// Scan 1 is a profile scan ("p") with clusters around 500, 600 and 700. Scan 2 lists
			// its peaks out of mass order and carries label, noise and precursor data. Scan 4's
			// filter has no mass range. The trailing 0 selects controller type 0.
			Open(@"[Controller 0 1]
[Scan 1]
RT=1.0
Filter=" + Full + @"
Peaks=500.00 10 500.01 80 500.02 30 600.00 5 600.01 50 600.02 40 700.00 100
NumChannels=1
UniformTime=1
Frequency=2.5
[Scan 2]
RT=1.2
Filter=" + Ms2 + @"
Peaks=300.20 900 175.10 300 400.30 450 200.10 100
Labels=175.10 300 12000 5 10 1 0 300.20 900 11000 6 12 2 4
Noise=150 10 5 350 12 6
Precursor=500.01 500.0098 2 1
[Scan 3]
RT=2.0
Filter=" + Full + @"
Peaks=500.01 40 600.01 70 700.00 60
[Scan 4]
RT=2.2
Filter=FTMS + c ESI Full ms2 600.01@hcd30.00
Peaks=175.10 200 250.20 600
[Scan 5]
RT=3.0
Filter=" + Full + @"
Peaks=500.01 20 600.01 10 700.00 40
", 0);
		}

		/// <summary>
		/// Arrays come back with one row per quantity and one column per peak, so row 0 of a mass
		/// list holds masses and row 1 intensities, and GetLength(1) is the peak count.
		/// </summary>
		static double[] Row(object list, int row) => Enumerable.Range(0, ((double[,])list).GetLength(1)).Select(i => ((double[,])list)[row, i]).ToArray();

		/// <summary>The masses of one scan's mass list, or null where the call fails.</summary>
		double[] Masses(int scan, int cutoffType = 0, int cutoffValue = 0, int maxPeaks = 0, int centroid = 0, string ranges = "")
		{
			object list = null, flags = null;
			int size = 0;
			int status = Raw.GetMassListRangeFromScanNum(ref scan, "", cutoffType, cutoffValue, maxPeaks, centroid, ref list, ref flags, ranges, ref size);
			// A nonzero status gives null, which lets tests assert that a call failed, as with a
			// malformed range.
			return status == 0 ? Row(list, 0) : null;
		}

		[Fact]
		public void IndexesTheScans()
		{
			object filters = null;
			int count = 0, scan = 0, packets = 0, channels = 0;
			double rt = 0, start = 0, low = 0, high = 0, tic = 0, baseMass = 0, baseIntensity = 0, frequency = 0;
			string filter = null, filterByRT = null;
			bool profile = false, centroid = true, uniform = false;
			Assert.Equal(0, Raw.GetFilters(ref filters, ref count));
			Assert.Equal(new[] { Full, Ms2, "FTMS + c ESI Full ms2 600.01@hcd30.00" }, filters);
			// 1.15 maps to scan 2 because 1.2 is 0.05 away and 1.0 is 0.15 away.
			// GetFilterForScanRT(1.3) likewise lands on scan 2.
			Assert.Equal(0, Raw.ScanNumFromRT(1.15, ref scan));
			Assert.Equal(0, Raw.RTFromScanNum(3, ref rt));
			Assert.Equal(0, Raw.GetFilterForScanNum(2, ref filter));
			Assert.Equal(0, Raw.GetFilterForScanRT(1.3, ref filterByRT));
			Assert.Equal(0, Raw.IsProfileScanForScanNum(1, ref profile));
			Assert.Equal(0, Raw.IsCentroidScanForScanNum(1, ref centroid));
			Assert.Equal((3, 2, 2.0, Ms2, Ms2, true, false), (count, scan, rt, filter, filterByRT, profile, centroid));
			Assert.Equal(0, Raw.GetScanHeaderInfoForScanNum(1, ref packets, ref start, ref low, ref high, ref tic, ref baseMass, ref baseIntensity, ref channels, ref uniform, ref frequency));
			// The TIC of 315 is the sum 10+80+30+5+50+40+100 of scan 1. The base peak is 700.00 at
			// 100, low and high come from the filter's [100.00-1000.00], and the start time is the
			// scan's RT.
			Assert.Equal((7, 1.0, 100.0, 1000.0, 315.0, 700.0, 100.0, 1, true, 2.5), (packets, start, low, high, tic, baseMass, baseIntensity, channels, uniform, frequency));
		}

		[Fact]
		public void ScanHeaderTakesThePeaksOfEveryLineAndTheWholeRangeOfAMultiRangeFilter()
		{
			// Both Peaks lines count: packets is 2 and the TIC is 10+20=30. The range spans from
			// the first range's low of 100 to the second range's high of 400.
			Open("[Controller 0 1]\n[Scan 1]\nFilter=FTMS + p ESI SIM ms [100.00-200.00, 300.00-400.00]\nPeaks=150 10\nPeaks=350 20\n", 0);
			int packets = 0, channels = 0;
			double start = 0, low = 0, high = 0, tic = 0, baseMass = 0, baseIntensity = 0, frequency = 0;
			bool uniform = false;
			Assert.Equal(0, Raw.GetScanHeaderInfoForScanNum(1, ref packets, ref start, ref low, ref high, ref tic, ref baseMass, ref baseIntensity, ref channels, ref uniform, ref frequency));
			Assert.Equal((2, 100.0, 400.0, 30.0), (packets, low, high, tic));
		}

		[Fact]
		public void ReadsTheMassListOfOneScan()
		{
			// Flags start non-null to show that the call sets them to null.
			object list = null, flags = "unset";
			int scan = 2, size = 0;
			Assert.Equal(0, Raw.GetMassListFromScanNum(ref scan, "", 0, 0, 0, 0, ref list, ref flags, ref size));
			// Scan 2's peaks come back sorted by mass, and the intensities in row 1 move with
			// their masses.
			Assert.Equal(new[] { 175.10, 200.10, 300.20, 400.30 }, Row(list, 0));
			Assert.Equal(new[] { 300.0, 100, 900, 450 }, Row(list, 1));
			Assert.Equal((4, null), (size, flags));
			double rt = 1.9;
			// From RT 1.9 the nearest ms2 scan is scan 4 at 2.2 (0.3 away), not scan 2 at 1.2. The
			// RT is rewritten to that scan's value.
			Assert.Equal(0, Raw.GetMassListFromRT(ref rt, "ms2", 0, 0, 0, 0, ref list, ref flags, ref size));
			Assert.Equal((2.2, 2), (rt, size));
		}

		[Fact]
		public void StepsThroughTheScansOfOneFilter()
		{
			object list = null, flags = null;
			int scan = 1, size = 0;
			// With an empty filter, the step follows the current scan's own filter, so from scan 1
			// it skips the ms2 scan 2 and lands on 3.
			Assert.Equal(0, Raw.GetNextMassListFromScanNum(ref scan, "", 0, 0, 0, 0, ref list, ref flags, ref size));
			Assert.Equal(3, scan);
			Assert.Equal(new[] { 500.01, 600.01, 700.00 }, Row(list, 0));
			scan = 5;
			Assert.Equal(0, Raw.GetPrevMassListFromScanNum(ref scan, "ms2", 0, 0, 0, 0, ref list, ref flags, ref size));
			Assert.Equal((4, 2), (scan, size));
		}

		[Fact]
		public void RestrictsMassListsToMassRanges()
		{
			object list = null, flags = null;
			int scan = 1, size = 0;
			double rt = 2.1;
			// Ranges are separated by spaces and inclusive at both ends, so 500.01 is kept and
			// 700.00 comes from 650-800.
			Assert.Equal(0, Raw.GetMassListRangeFromScanNum(ref scan, "", 0, 0, 0, 0, ref list, ref flags, "500.00-500.01 650-800", ref size));
			Assert.Equal(new[] { 500.00, 500.01, 700.00 }, Row(list, 0));
			// Scan 4 at 2.2 is as close to 2.1 as scan 3 at 2.0, but only scan 3 matches "Full
			// ms".
			Assert.Equal(0, Raw.GetMassListRangeFromRT(ref rt, "Full ms", 0, 0, 0, 0, ref list, ref flags, "590-610", ref size));
			Assert.Equal(2.0, rt);
			Assert.Equal(new[] { 600.01 }, Row(list, 0));
			Assert.Equal(0, Raw.GetNextMassListRangeFromScanNum(ref scan, "ms2", 0, 0, 0, 0, ref list, ref flags, "150-250", ref size));
			Assert.Equal(2, scan);
			Assert.Equal(new[] { 175.10, 200.10 }, Row(list, 0));
			scan = 3;
			Assert.Equal(0, Raw.GetPrevMassListRangeFromScanNum(ref scan, "", 0, 0, 0, 0, ref list, ref flags, "690-710", ref size));
			Assert.Equal(1, scan);
			Assert.Equal(new[] { 700.00 }, Row(list, 0));
		}

		[Fact]
		public void AveragesTheMatchingScansOfARange()
		{
			Assert.Equal(0, Raw.SetMassTolerance(false, 0, 0));
			object list = null, flags = null;
			int first = 1, last = 4, noFirst = 0, noLast = 0, size = 0;
			// Both background pairs are zero and the result is a plain average. last is pulled
			// back from 4 to 3, the last Full ms scan in the range.
			Assert.Equal(0, Raw.GetAverageMassList(ref first, ref last, ref noFirst, ref noLast, ref noFirst, ref noLast, "Full ms", 0, 0, 0, ref list, ref flags, ref size));
			Assert.Equal((1, 3, 7), (first, last, size));
			Assert.Equal(new[] { 500.00, 500.01, 500.02, 600.00, 600.01, 600.02, 700.00 }, Row(list, 0).Select(m => System.Math.Round(m, 4)));
			// Each mass is averaged over scans 1 and 3, with a missing peak counting as 0. For
			// example, 500.01 gives (80+40)/2=60, and 500.00, present only in scan 1, gives
			// 10/2=5.
			Assert.Equal(new[] { 5, 60, 15, 2.5, 60, 20, 80 }, Row(list, 1));
		}

		[Fact]
		public void AveragingSubtractsTheBackgroundAndMergesPeaksWithinTheTolerance()
		{
			Assert.Equal(0, Raw.SetMassTolerance(true, 50, 0));
			object list = null, flags = null;
			int first = 1, last = 3, bkgFirst = 4, bkgLast = 5, noFirst = 0, noLast = 0, size = 0;
			Assert.Equal(0, Raw.GetAverageMassList(ref first, ref last, ref bkgFirst, ref bkgLast, ref noFirst, ref noLast, "Full ms", 0, 0, 0, ref list, ref flags, ref size));
			// The background range 4-5 narrows to 5, the only Full ms scan in it.
			Assert.Equal((5, 5), (bkgFirst, bkgLast));
			Assert.Equal(new[] { 500.011, 600.012, 700.0 }, Row(list, 0).Select(m => System.Math.Round(m, 3)));
			// With tolerance 50 each cluster merges. The 500 cluster is (120 from scan 1 + 40 from
			// scan 3)/2 = 80, minus background 20, giving 60. The 600 cluster is (95+70)/2 - 10 =
			// 72.5, and 700 is 80 - 40.
			Assert.Equal(new[] { 60, 72.5, 40 }, Row(list, 1));
		}

		[Fact]
		public void ReadsLabelAndNoiseData()
		{
			object labels = null, flags = null, noise = null;
			int scan = 2;
			Assert.Equal(0, Raw.GetLabelData(ref labels, ref flags, ref scan));
			// Each label in the file is seven numbers: the first six become the rows of one column
			// and the seventh goes to flags, here 0 and 4.
			Assert.Equal(new[] { 175.10, 300, 12000, 5, 10, 1 }, Enumerable.Range(0, 6).Select(row => Row(labels, row)[0]));
			Assert.Equal(new[] { 0, 4 }, flags);
			Assert.Equal(0, Raw.GetNoiseData(ref noise, ref scan));
			// Noise comes in triples, one column each; column 1 is the second triple, 350 12 6.
			Assert.Equal(new[] { 350.0, 12, 6 }, Enumerable.Range(0, 3).Select(row => Row(noise, row)[1]));
		}

		[Fact]
		public void ReadsPrecursorInformation()
		{
			object info = null;
			int size = 0;
			Assert.Equal(0, Raw.GetPrecursorInfoFromScanNum(2, ref info, ref size));
			Assert.Equal(1, size);
			// One precursor column holds the four numbers of the Precursor line.
			Assert.Equal(new[] { 500.01, 500.0098, 2, 1 }, Enumerable.Range(0, 4).Select(row => Row(info, row)[0]));
		}

		[Fact]
		public void FiltersMatchByTokenCaseInsensitively()
		{
			object list = null, flags = null;
			int size = 0;
			double ms2 = 1.0, all = 1.0, fullMs = 1.15;
			// "MS2" matches "ms2" regardless of case, moving RT 1.0 to scan 2's 1.2.
			Assert.Equal(0, Raw.GetMassListFromRT(ref ms2, "MS2", 0, 0, 0, 0, ref list, ref flags, ref size));
			Assert.Equal(0, Raw.GetMassListFromRT(ref all, "", 0, 0, 0, 0, ref list, ref flags, ref size));
			// Matching is by whole token. Scan 2's filter has "Full" and "ms2" but no "ms" token,
			// so at 1.15 this skips the nearer scan 2 and returns scan 1 at 1.0. For the same
			// reason, the scan-number call below fails.
			Assert.Equal(0, Raw.GetMassListFromRT(ref fullMs, "full ms", 0, 0, 0, 0, ref list, ref flags, ref size));
			Assert.Equal((1.2, 1.0, 1.0), (ms2, all, fullMs));
			Assert.True(Raw.GetMassListFromRT(ref all, "ms3", 0, 0, 0, 0, ref list, ref flags, ref size) < 0);
			int scan = 2;
			Assert.True(Raw.GetMassListFromScanNum(ref scan, "full ms", 0, 0, 0, 0, ref list, ref flags, ref size) < 0);
		}

		[Fact]
		public void ScanNumFromRTTakesTheClosestScanEvenBeyondTheEnds()
		{
			int between = 0, before = 0, after = 0;
			// 1.05 is nearer to 1.0. Times outside 1.0-3.0 go to the first or last scan.
			Assert.Equal(0, Raw.ScanNumFromRT(1.05, ref between));
			Assert.Equal(0, Raw.ScanNumFromRT(-5, ref before));
			Assert.Equal(0, Raw.ScanNumFromRT(99, ref after));
			Assert.Equal((1, 1, 5), (between, before, after));
		}

		[Fact]
		public void CutoffIsAbsoluteOrRelativeToTheBasePeak()
		{
			// Cutoff type 1 keeps intensities of at least 50, including 600.01 at exactly 50. Type
			// 2 takes 40% of the base peak of 100 and keeps 600.02 at exactly 40.
			Assert.Equal(new[] { 500.01, 600.01, 700.00 }, Masses(1, cutoffType: 1, cutoffValue: 50));
			Assert.Equal(new[] { 500.01, 600.01, 600.02, 700.00 }, Masses(1, cutoffType: 2, cutoffValue: 40));
		}

		[Fact]
		public void MaxPeaksKeepsTheMostIntenseInMassOrder()
		{
			// The two most intense peaks are 700.00 at 100 and 500.01 at 80, returned with 500.01
			// first.
			Assert.Equal(new[] { 500.01, 700.00 }, Masses(1, maxPeaks: 2));
		}

		[Fact]
		public void CentroidingKeepsTheLocalMaximaOfAProfileScanOnly()
		{
			// The local maxima are 500.01 (80, between 10 and 30), 600.01 (50, between 5 and 40)
			// and 700.00. Scan 2 is a centroid scan, so all four of its peaks stay.
			Assert.Equal(new[] { 500.01, 600.01, 700.00 }, Masses(1, centroid: 1));
			Assert.Equal(4, Masses(2, centroid: 1).Length);
		}

		[Fact]
		public void ASingleMassIsWidenedByTheTolerance()
		{
			Assert.Equal(0, Raw.SetMassTolerance(true, 20, 1));
			// Under tolerance 20 with third argument 1, the single mass 600.01 reaches its
			// neighbours 600.00 and 600.02. With 0.001 and 2 it keeps only itself, and a range
			// with two dashes fails.
			Assert.Equal(new[] { 600.00, 600.01, 600.02 }, Masses(1, ranges: "600.01"));
			Assert.Equal(0, Raw.SetMassTolerance(true, 0.001, 2));
			Assert.Equal(new[] { 600.01 }, Masses(1, ranges: "600.01"));
			Assert.Null(Masses(1, ranges: "600-610-620"));
		}

		[Fact]
		public void StepsFailAtTheEndsAndLeaveTheScanNumber()
		{
			object list = null, flags = null;
			int last = 5, first = 1, firstMs2 = 2, size = 0;
			Assert.True(Raw.GetNextMassListFromScanNum(ref last, "", 0, 0, 0, 0, ref list, ref flags, ref size) < 0);
			Assert.True(Raw.GetPrevMassListFromScanNum(ref first, "", 0, 0, 0, 0, ref list, ref flags, ref size) < 0);
			// Scan 2 is the first ms2 scan, so no earlier scan has its filter.
			Assert.True(Raw.GetPrevMassListRangeFromScanNum(ref firstMs2, "", 0, 0, 0, 0, ref list, ref flags, "", ref size) < 0);
			// Failed steps leave the scan numbers as they were.
			Assert.Equal((5, 1, 2), (last, first, firstMs2));
		}

		[Fact]
		public void AScanNumberWithNoSuchScanFails()
		{
			object list = null, flags = null;
			int scan = 6, size = 0;
			double rt = 0;
			// Scans run from 1 to 5, so scan numbers 6 and 0 fail.
			Assert.True(Raw.RTFromScanNum(6, ref rt) < 0);
			Assert.True(Raw.GetMassListFromScanNum(ref scan, "", 0, 0, 0, 0, ref list, ref flags, ref size) < 0);
			Assert.True(Raw.GetLabelData(ref list, ref flags, ref scan) < 0);
			Assert.True(Raw.GetPrecursorInfoFromScanNum(0, ref list, ref size) < 0);
			Assert.True(Raw.GetNextMassListFromScanNum(ref scan, "", 0, 0, 0, 0, ref list, ref flags, ref size) < 0);
		}
	}
}
