/*
 * RawfileSummary <file>: opens a raw file through XRawfileClass and prints a summary of it and of
 * each of its controllers, with the filters and the first scan's most intense peaks for MS.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using XRAWFILELib;

static class RawfileSummary
{
	static int Main(string[] args)
	{
		if (args.Length != 1)
		{
			Console.Error.WriteLine("usage: RawfileSummary <file>");
			// Usage errors return 2 and a failed Open returns 1, so a caller can tell the two
			// apart.
			return 2;
		}
		var raw = new XRawfileClass();
		try
		{
			int status = raw.Open(args[0]);
			if (status != 0)
			{
				Console.WriteLine("Open failed with status 0x{0:X8}", status);
				return 1;
			}
			string fileName = null, creator = null, sampleName = null;
			raw.GetFileName(ref fileName);
			raw.GetCreatorID(ref creator);
			raw.GetSeqRowSampleName(ref sampleName);
			Console.WriteLine("File:    {0}", fileName);
			Console.WriteLine("Creator: {0}", creator);
			Console.WriteLine("Sample:  {0}", sampleName);

			int controllers = 0;
			raw.GetNumberOfControllers(ref controllers);
			// Counts the controllers seen so far for each type, so each one gets its number within
			// its type: types 0, 4, 0 become numbers 1, 1, 2. Types 0 to 7 fit.
			var seen = new int[8];
			for (int index = 0; index < controllers; index++)
			{
				int type = 0;
				raw.GetControllerType(index, ref type);
				int number = ++seen[type];
				// The run-header calls below read from the current controller, so this call has to
				// come first.
				raw.SetCurrentController(type, number);
				int spectra = 0, first = 0, last = 0;
				double start = 0, end = 0, low = 0, high = 0;
				string instrument = null;
				raw.GetNumSpectra(ref spectra);
				raw.GetFirstSpectrumNumber(ref first);
				raw.GetLastSpectrumNumber(ref last);
				raw.GetStartTime(ref start);
				raw.GetEndTime(ref end);
				raw.GetLowMass(ref low);
				raw.GetHighMass(ref high);
				raw.GetInstName(ref instrument);
				Console.WriteLine("Controller type {0} number {1}: {2}", type, number, instrument);
				Console.WriteLine("  {0} spectra, scans {1}-{2}, {3:0.00}-{4:0.00} min, m/z {5:0.00}-{6:0.00}", spectra, first, last, start, end, low, high);
				if (type == 0)
				{
					object filters = null, massList = null, flags = null;
					// The mass-list call passes scan by reference, so it starts at the first
					// spectrum number.
					int count = 0, scan = first;
					raw.GetFilters(ref filters, ref count);
					Console.WriteLine("  Filters: {0}", string.Join("; ", ((Array)filters).Cast<object>()));
					// An empty filter, cutoff type 0 and no centroiding keep every peak, and only
					// the five most intense are returned; count receives how many came back.
					raw.GetMassListFromScanNum(ref scan, "", 0, 0, 5, 0, ref massList, ref flags, ref count);
					// Row 0 holds the masses and row 1 the intensities, with one column for each
					// peak.
					var peaks = (double[,])massList;
					Console.WriteLine("  Scan {0}, five most intense peaks: {1}", scan, string.Join(", ", Enumerable.Range(0, count).Select(i => string.Format("{0:0.00} ({1:0})", peaks[0, i], peaks[1, i]))));
				}
			}
			raw.Close();
			return 0;
		}
		finally
		{
			// This runs on every exit, including the early return after a failed Open.
			Marshal.ReleaseComObject(raw);
		}
	}
}
