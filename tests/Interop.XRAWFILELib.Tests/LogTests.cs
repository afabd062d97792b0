/*
 * Checks the MS controller's chromatograms and log-style queries against one fixed file. That file
 * has status, error and tune entries, four full scans and one ms2 scan, and only scans 1 and 2
 * carry a trailer. The constructor opens the file with controller type 0 for each test. The Chro
 * helper wraps GetChroData with the "Full ms" filter and splits its two-row result into times and
 * intensities. The tests then trace how scan peaks become per-scan values and how a retention time
 * is matched to a log entry or scan.
 */
using System.Linq;
using Xunit;

namespace XRAWFILELib.Tests
{
	/// <summary>
	/// Chromatograms, status log, trailer extra, error log and tune data of the MS
	/// controller.
	/// </summary>
	public class LogTests : RawfileTest
	{
		public LogTests()
		{
			// The expected chromatogram numbers come from the three fixed masses 100, 200 and 300
			// in each full scan. Scan 5 has no intensity at those masses and is an ms2 scan.
			Open(@"[Controller 0 1]
StatusLog=0.5|Spray voltage=2.1|Vacuum=OK
StatusLog=1.5|Spray voltage=2.3|Vacuum=High
ErrorLog=0.8 Lock mass not found
ErrorLog=1.9 Spray unstable
TuneData=Spray voltage=2.1|Mode=positive
TuneData=Spray voltage=2.4|Mode=negative
[Scan 1]
RT=1.0
Filter=FTMS + p ESI Full ms
Peaks=100 10 200 0 300 20
Trailer=Charge state=2|Scan mode=full
[Scan 2]
RT=2.0
Filter=FTMS + p ESI Full ms
Peaks=100 5 200 90 300 40
Trailer=Charge state=3|Scan mode=zoom
[Scan 3]
RT=3.0
Filter=FTMS + p ESI Full ms
Peaks=100 15 200 0 300 30
[Scan 4]
RT=4.0
Filter=FTMS + p ESI Full ms
Peaks=100 20 200 0 300 10
[Scan 5]
RT=5.0
Filter=FTMS + c ESI Full ms2 200.00@hcd30.00
Peaks=50 7
", 0);
		}

		/// <summary>Times and intensities of a chromatogram over the full scans, or null where the call fails.</summary>
		(double[] Times, double[] Intensities) Chro(int type1, string ranges1 = "", int op = 0, int type2 = 0, string ranges2 = "", double delay = 0, double start = 0, double end = 0, int smoothing = 0, int points = 0)
		{
			// On success, data is a double[2, size]: row 0 holds the times and row 1 the
			// intensities. Any nonzero status becomes a (null, null) pair, which is what the tests
			// assert on.
			object data = null, flags = null;
			int size = 0;
			if (Raw.GetChroData(type1, op, type2, "Full ms", ranges1, ranges2, delay, ref start, ref end, smoothing, points, ref data, ref flags, ref size) != 0)
				return (null, null);
			var table = (double[,])data;
			return (Enumerable.Range(0, size).Select(i => table[0, i]).ToArray(), Enumerable.Range(0, size).Select(i => table[1, i]).ToArray());
		}

		[Fact]
		public void ReadsAChromatogramOverTheWholeRun()
		{
			object data = null, flags = "unset";
			double start = 0, end = 0;
			int size = 0;
			Assert.Equal(0, Raw.GetChroData(1, 0, 0, "Full ms", "", "", 0, ref start, ref end, 0, 0, ref data, ref flags, ref size));
			// The reported start and end cover the whole run (1.0 to 5.0), yet only the four "Full
			// ms" scans give points. The flags come back null.
			Assert.Equal((1.0, 5.0, 4, null), (start, end, size, flags));
			// Type 1 sums every peak in a scan. Scan 1 is 10 + 0 + 20 = 30 and scan 2 is 5 + 90 +
			// 40 = 135.
			Assert.Equal(new double[,] { { 1, 2, 3, 4 }, { 30, 135, 45, 30 } }, (double[,])data);
		}

		[Fact]
		public void ReadsTheStatusLog()
		{
			object labels = null, values = null, value = null;
			double rt = 0, rtForRT = 1.7;
			int size = 0;
			Assert.Equal(0, Raw.GetStatusLogForScanNum(1, ref rt, ref labels, ref values, ref size));
			// Scan 1 is at RT 1.0. The status entry at or before that time is the one at 0.5,
			// which is returned in rt.
			Assert.Equal((0.5, 2), (rt, size));
			Assert.Equal(new[] { "Spray voltage", "Vacuum" }, labels);
			Assert.Equal(new[] { "2.1", "OK" }, values);
			Assert.Equal(0, Raw.GetStatusLogForRT(ref rtForRT, ref labels, ref values, ref size));
			// RT 1.7 falls after the 1.5 entry, so its values "2.3" and "High" are returned.
			// rtForRT is moved to 1.5.
			Assert.Equal(new[] { "2.3", "High" }, values);
			Assert.Equal(0, Raw.GetStatusLogLabelsForScanNum(2, ref rt, ref labels, ref size));
			Assert.Equal(0, Raw.GetStatusLogLabelsForRT(ref rtForRT, ref labels, ref size));
			Assert.Equal((1.5, 1.5, 2), (rt, rtForRT, size));
			Assert.Equal(0, Raw.GetStatusLogValueForScanNum(2, "Vacuum", ref rt, ref value));
			Assert.Equal("High", value);
			Assert.Equal(0, Raw.GetStatusLogValueForRT(ref rtForRT, "Spray voltage", ref value));
			// Single-value queries return numeric text as a double (2.3) and other text as a
			// string ("High").
			Assert.Equal(2.3, value);
		}

		[Fact]
		public void ReadsTheTrailerExtraOfEachScan()
		{
			object labels = null, values = null, value = null;
			double rt = 1.8;
			int size = 0;
			Assert.Equal(0, Raw.GetTrailerExtraForScanNum(1, ref labels, ref values, ref size));
			Assert.Equal(new[] { "Charge state", "Scan mode" }, labels);
			Assert.Equal(new[] { "2", "full" }, values);
			Assert.Equal(0, Raw.GetTrailerExtraForRT(ref rt, ref labels, ref values, ref size));
			// RT 1.8 resolves to scan 2 at 2.0, and rt is rewritten to that scan's time.
			Assert.Equal(2.0, rt);
			Assert.Equal(new[] { "3", "zoom" }, values);
			Assert.Equal(0, Raw.GetTrailerExtraLabelsForScanNum(3, ref labels, ref size));
			// Scan 3 has no Trailer line, so the query succeeds with zero labels.
			Assert.Equal(0, size);
			Assert.Equal(0, Raw.GetTrailerExtraLabelsForRT(ref rt, ref labels, ref size));
			Assert.Equal(2, size);
			Assert.Equal(0, Raw.GetTrailerExtraValueForScanNum(2, "Charge state", ref value));
			Assert.Equal(3.0, value);
			rt = 0.9;
			Assert.Equal(0, Raw.GetTrailerExtraValueForRT(ref rt, "Scan mode", ref value));
			// RT 0.9 resolves to scan 1 at 1.0, whose scan mode is "full".
			Assert.Equal((1.0, "full"), (rt, value));
		}

		[Fact]
		public void ReadsErrorLogItems()
		{
			int count = 0;
			double rt = 0;
			string message = null;
			Assert.Equal(0, Raw.GetNumErrorLog(ref count));
			Assert.Equal(0, Raw.GetErrorLogItem(1, ref rt, ref message));
			// Index 1 is the second error line, so the indexing is zero-based. The leading number
			// on the line becomes the RT, and the rest becomes the message.
			Assert.Equal((2, 1.9, "Spray unstable"), (count, rt, message));
		}

		[Fact]
		public void ReadsTuneDataBySegment()
		{
			object labels = null, values = null, value = null;
			int size = 0;
			Assert.Equal(0, Raw.GetTuneData(1, ref labels, ref values, ref size));
			// Segment 1 is the second TuneData line.
			Assert.Equal(new[] { "2.4", "negative" }, values);
			Assert.Equal(0, Raw.GetTuneDataLabels(0, ref labels, ref size));
			Assert.Equal(new[] { "Spray voltage", "Mode" }, labels);
			Assert.Equal(0, Raw.GetTuneDataValue(0, "Spray voltage", ref value));
			Assert.Equal(2.1, value);
		}

		[Fact]
		public void TracesTICBasePeakAndMassRangeOfTheSameScans()
		{
			// Type 2 takes each scan's largest peak, for example 90 for scan 2. With the range
			// "250-350", only mass 300 counts, giving 20, 40, 30, 10.
			Assert.Equal(new double[] { 20, 90, 30, 20 }, Chro(2).Intensities);
			Assert.Equal(new double[] { 20, 40, 30, 10 }, Chro(2, "250-350").Intensities);
			// With a range, type 0 sums only the peaks inside it, so "150-250" keeps mass 200: 0,
			// 90, 0, 0. The text "100 200" sums the two listed masses, giving 10 + 0 and 5 + 90 =
			// 95. Type 3 fails.
			Assert.Equal(new double[] { 0, 90, 0, 0 }, Chro(0, "150-250").Intensities);
			Assert.Equal(new double[] { 10, 95, 15, 20 }, Chro(0, "100 200").Intensities);
			Assert.Null(Chro(3).Intensities);
		}

		[Fact]
		public void CombinesTwoTracesByMinusOrPlus()
		{
			// Op 1 subtracts the second trace from the first: 135 - 90 = 45 for scan 2. Op 2 adds
			// them instead: 135 + 90 = 225.
			Assert.Equal(new double[] { 30, 45, 45, 30 }, Chro(1, op: 1, type2: 0, ranges2: "150-250").Intensities);
			Assert.Equal(new double[] { 50, 225, 75, 50 }, Chro(1, op: 2, type2: 2).Intensities);
		}

		[Fact]
		public void DelayShiftsTheTimesAndAWindowNarrowsTheScans()
		{
			// The delay adds 0.5 to every time.
			Assert.Equal(new[] { 1.5, 2.5, 3.5, 4.5 }, Chro(1, delay: 0.5).Times);
			object data = null, flags = null;
			double start = 1.5, end = 3.5;
			int size = 0;
			// Here the filter is empty. The window 1.5 to 3.5 keeps only scans 2 and 3 and is
			// reported back unchanged.
			Assert.Equal(0, Raw.GetChroData(1, 0, 0, "", "", "", 0, ref start, ref end, 0, 0, ref data, ref flags, ref size));
			Assert.Equal((1.5, 3.5, 2), (start, end, size));
			Assert.Equal(new double[,] { { 2, 3 }, { 135, 45 } }, (double[,])data);
		}

		[Fact]
		public void SmoothingFlattensASpike()
		{
			// Smoothing 1 with 3 points averages each point with its neighbours and narrows the
			// window at the ends. For 0, 90, 0, 0 that gives (0 + 90) / 2 = 45, then 90 / 3 = 30
			// twice, then 0.
			Assert.Equal(new double[] { 45, 30, 30, 0 }, Chro(0, "150-250", smoothing: 1, points: 3).Intensities);
			// Smoothing 2 is only bounded: it must lower the 90 spike while staying above type 1's
			// 30.
			Assert.InRange(Chro(0, "150-250", smoothing: 2, points: 3).Intensities[1], 31, 89);
		}

		[Fact]
		public void StatusLogTakesTheEntryAtOrBeforeElseTheFirst()
		{
			object labels = null;
			double atEntry = 1.5, between = 1.4, before = 0.1;
			int size = 0;
			Assert.Equal(0, Raw.GetStatusLogLabelsForRT(ref atEntry, ref labels, ref size));
			Assert.Equal(0, Raw.GetStatusLogLabelsForRT(ref between, ref labels, ref size));
			Assert.Equal(0, Raw.GetStatusLogLabelsForRT(ref before, ref labels, ref size));
			// An RT exactly on an entry keeps that entry. An RT between two entries takes the
			// earlier one. An RT before the first entry still takes the first entry at 0.5.
			Assert.Equal((1.5, 0.5, 0.5), (atEntry, between, before));
		}

		[Fact]
		public void UnknownLabelsAndIndexesOutOfRangeFail()
		{
			object value = null, labels = null, values = null;
			double rt = 1;
			string message = null;
			int size = 0;
			Assert.True(Raw.GetStatusLogValueForRT(ref rt, "Nope", ref value) < 0);
			Assert.True(Raw.GetTrailerExtraValueForScanNum(1, "Nope", ref value) < 0);
			Assert.True(Raw.GetTuneDataValue(1, "Nope", ref value) < 0);
			Assert.True(Raw.GetErrorLogItem(2, ref rt, ref message) < 0);
			Assert.True(Raw.GetTuneData(2, ref labels, ref values, ref size) < 0);
			Assert.True(Raw.GetTuneDataLabels(-1, ref labels, ref size) < 0);
			Assert.True(Raw.GetStatusLogForScanNum(9, ref rt, ref labels, ref values, ref size) < 0);
			// Every failed call leaves its ref arguments unchanged.
			Assert.Equal((1.0, null, null), (rt, value, message));
		}
	}
}
