using System;
using System.IO;
using Xunit;

namespace X2A
{
	public class MainClassTests
	{
		static string Run (params string[] args)
		{
			var output = new StringWriter ();
			// Redirects the process-wide console writer, so whatever Main prints is captured and
			// returned as a string.
			Console.SetOut (output);
			MainClass.Main (args);
			return output.ToString ();
		}

		[Fact]
		public void ChangesEveryXToA ()
		{
			string file = Path.GetTempFileName ();
			File.WriteAllLines (file, new[] { "XaX", "bX", "cc" });
			// A successful run prints nothing.
			Assert.Equal ("", Run (file));
			Assert.Equal (new[] { "AaA", "bA", "cc" }, File.ReadAllLines (file));
			// No leftover ".tmp" file may remain beside the input.
			Assert.False (File.Exists (file + ".tmp"));
			File.Delete (file);
		}

		[Fact]
		public void MissingFileReportsErrorAndNoArgumentPrintsNothing ()
		{
			// A fresh GUID name keeps this path from existing.
			string missing = Path.Combine (Path.GetTempPath (), Guid.NewGuid () + ".txt");
			Assert.StartsWith ("Error processing file:", Run (missing));
			// Called with no arguments, Main prints nothing.
			Assert.Equal ("", Run ());
		}
	}
}
