/*
 * Part of the stand-in for the native XRawfile COM component (see XRawfileStandIn.cs): reads the
 * plain UTF-8 text file that stands in for a raw file.
 *
 *   # comment
 *   Key=Value                        before any section: file header and sample information
 *   [Controller <type> <number>]     a controller; its Key=Value lines follow
 *   [Scan <number>]                  a scan of the controller above it
 *
 * A key is the member's name less Get; a repeated key makes a list in file order. Numbers are
 * culture-invariant.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace XRAWFILELib.Stubs
{
	/// <summary>
	/// The Key=Value lines of one part of the file.
	/// </summary>
	class Section
	{
		readonly Dictionary<string, List<string>> values = new Dictionary<string, List<string>>();

		public void Add(string key, string value)
		{
			if (!values.TryGetValue(key, out var list))
				values[key] = list = new List<string>();
			list.Add(value);
		}

		public IList<string> List(string key) => values.TryGetValue(key, out var list) ? list : new List<string>();

		/// <summary>
		/// The first value of the key, or null where the file lacks it.
		/// </summary>
		public string Text(string key) => List(key).FirstOrDefault();

		public static double Parse(string text) => double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);

		public static bool TryParse(string text, out double number) => double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);

		public static double[] Numbers(string text) =>
			(text ?? "").Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(Parse).ToArray();
	}

	class Scan : Section
	{
		public readonly int Number;
		public double RT;
		public string Filter;
		/// <summary>The peaks in mass order.</summary>
		public double[] Masses, Intensities;
		public double LowMass, HighMass;

		public Scan(int number)
		{
			Number = number;
		}

		public double TIC => Intensities.Sum();

		/// <summary>The index of the most intense peak, or -1 for a scan with no peaks.</summary>
		public int BasePeak => Intensities.Length == 0 ? -1 : Array.IndexOf(Intensities, Intensities.Max());

		public double BasePeakIntensity => Intensities.Length == 0 ? 0 : Intensities.Max();

		/// <summary>
		/// Each space-separated token of the filter must stand among the scan filter's tokens,
		/// case-insensitive; an empty filter matches every scan.
		/// </summary>
		public bool Matches(string filter) => Tokens(filter).All(Tokens(Filter).Contains);

		public bool HasToken(string token) => Tokens(Filter).Contains(token);

		static IEnumerable<string> Tokens(string filter) =>
			(filter ?? "").ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

		public void Load()
		{
			RT = Parse(Text("RT") ?? "0");
			Filter = Text("Filter") ?? "";
			var peaks = List("Peaks").SelectMany(Numbers).ToArray();
			if (peaks.Length % 2 != 0)
				throw new FormatException("Peaks of scan " + Number + " are not mass and intensity pairs");
			var order = Enumerable.Range(0, peaks.Length / 2).OrderBy(i => peaks[2 * i]).ToArray();
			Masses = order.Select(i => peaks[2 * i]).ToArray();
			Intensities = order.Select(i => peaks[2 * i + 1]).ToArray();
			var range = Regex.Match(Filter, @"\[([^\]-]+)-.*?([^\] ,-]+)\]");
			LowMass = range.Success ? Parse(range.Groups[1].Value) : Masses.DefaultIfEmpty().Min();
			HighMass = range.Success ? Parse(range.Groups[2].Value) : Masses.DefaultIfEmpty().Max();
		}
	}

	class Controller : Section
	{
		public readonly int Type, Number;
		/// <summary>The scans in number order.</summary>
		public readonly List<Scan> Scans = new List<Scan>();

		public Controller(int type, int number)
		{
			Type = type;
			Number = number;
		}
	}

	class RawFile : Section
	{
		public readonly List<Controller> Controllers = new List<Controller>();

		/// <summary>
		/// Reads the whole file; throws IOException where it cannot be read and FormatException
		/// where it is malformed.
		/// </summary>
		public static RawFile Read(string path)
		{
			var file = new RawFile();
			Section section = file;
			Controller controller = null;
			foreach (var raw in File.ReadAllLines(path))
			{
				var line = raw.Trim();
				if (line.Length == 0 || line[0] == '#')
					continue;
				if (line[0] == '[' && line[line.Length - 1] == ']')
				{
					var words = line.Substring(1, line.Length - 2).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
					if (words.Length == 3 && words[0] == "Controller")
						file.Controllers.Add(controller = new Controller(Integer(words[1]), Integer(words[2])));
					else if (words.Length == 2 && words[0] == "Scan" && controller != null)
						controller.Scans.Add(new Scan(Integer(words[1])));
					else
						throw new FormatException("Unknown section " + line);
					section = words[0] == "Scan" ? controller.Scans.Last() : (Section)controller;
					continue;
				}
				int equals = line.IndexOf('=');
				if (equals <= 0)
					throw new FormatException("Neither a section nor Key=Value: " + line);
				section.Add(line.Substring(0, equals).Trim(), line.Substring(equals + 1).Trim());
			}
			foreach (var each in file.Controllers)
			{
				each.Scans.ForEach(scan => scan.Load());
				each.Scans.Sort((a, b) => a.Number.CompareTo(b.Number));
			}
			return file;
		}

		static int Integer(string text) => int.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// One entry of a log, trailer or tune segment: "label=value|label=value|...", after the
	/// entry's RT where the file gives it ("rt|label=value|...").
	/// </summary>
	class LogEntry
	{
		public double RT;
		public string[] Labels, Values;

		/// <summary>Null where the RT is to be read and is not a number.</summary>
		public static LogEntry Read(string text, double? rt = null)
		{
			var segments = (text ?? "").Split('|').ToList();
			if (rt == null)
			{
				if (!Section.TryParse(segments[0], out var time))
					return null;
				rt = time;
				segments.RemoveAt(0);
			}
			var pairs = segments.Where(s => s.Trim().Length > 0).Select(s => s.Split(new[] { '=' }, 2)).ToArray();
			return new LogEntry
			{
				RT = rt.Value,
				Labels = pairs.Select(p => p[0].Trim()).ToArray(),
				Values = pairs.Select(p => p.Length > 1 ? p[1].Trim() : "").ToArray(),
			};
		}
	}
}
