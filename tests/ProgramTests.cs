/*
 * Runs the program's Main on one line of redirected console input, then checks what it prints and
 * what it writes to Phaedra.log. Every test goes through Run, which swaps console input and output
 * before each call.
 */
using System;
using System.IO;
using Xunit;

namespace Summertime_Sadness.Tests
{
	// The console and Phaedra.log are shared by every run, so all tests stay in this one class.
	public class ProgramTests
	{
		static string Run(string line)
		{
			// The trailing newline gives Console.ReadLine a complete line to return.
			Console.SetIn(new StringReader(line + "\n"));
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			Summertime_Sadness.Main();
			return output.ToString();
		}

		[Fact]
		public void MainWritesTraceToPhaedraLog()
		{
			Run("ab12cd345ef");
			string trace = File.ReadAllText("Phaedra.log");
			Assert.Contains("_.[START]._", trace);
			Assert.Contains("[MAIN] The sentence is ab12cd345ef", trace);
			Assert.Contains("[FIND_MAX] string`s length is 11", trace);
			Assert.Contains("-.[FINISH].-", trace);
		}

		[Fact]
		public void MainPrintsLargestNumber()
		{
			Assert.EndsWith("Результат: 345" + Environment.NewLine, Run("ab12cd345ef"));
		}

		/// <summary>
		/// With no digits in the line, the expected result is 0.
		/// </summary>
		[Theory]
		[InlineData("abc123", 123)]
		[InlineData("a99b100c", 100)]
		[InlineData("900a12b0", 900)]
		[InlineData("no digits", 0)]
		public void FindMaxBranches(string line, int largest)
		{
			Assert.EndsWith("Результат: " + largest + Environment.NewLine, Run(line));
		}
	}
}
