using System;
using System.IO;
using System.Runtime.InteropServices;
using XRAWFILELib;
using Xunit;

namespace XRAWFILELib.Tests
{
	/// <summary>
	/// Writes a stand-in raw file for each test and releases the component it created.
	/// </summary>
	public abstract class RawfileTest : IDisposable
	{
		protected readonly string FilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
		protected readonly XRawfileClass Raw = new XRawfileClass();

		protected const int E_FAIL = unchecked((int)0x80004005);

		/// <summary>Writes the lines as the file and opens it, with the controller picked where given.</summary>
		protected void Open(string lines, int controllerType = -1, int controllerNumber = 1)
		{
			File.WriteAllText(FilePath, lines);
			Assert.Equal(0, Raw.Open(FilePath));
			if (controllerType >= 0)
				Assert.Equal(0, Raw.SetCurrentController(controllerType, controllerNumber));
		}

		public void Dispose()
		{
			Marshal.ReleaseComObject(Raw);
			File.Delete(FilePath);
		}
	}
}
