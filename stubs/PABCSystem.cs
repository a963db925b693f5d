// Stand-in for the PascalABC.NET runtime, which no registry serves: only the members that src/Program.cs calls, written from those calls.
using System;
using System.Collections.Generic;
using System.IO;

namespace PABCSystem
{
	public class Text
	{
		public string name;
		public StreamWriter writer;
	}

	public static class PABCSystem
	{
		public static bool IsConsoleApplication;
		public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();
		// What Read has left of the current input line before its line end; null once Readln has passed that end.
		static string rest;

		public static void TextFileInit(ref Text f)
		{
			f = new Text();
		}

		public static void Assign(Text f, string name)
		{
			f.name = name;
		}

		public static void Rewrite(Text f)
		{
			f.writer = new StreamWriter(f.name);
		}

		public static void Writeln(Text f, params object[] values)
		{
			f.writer.WriteLine(string.Concat(values));
		}

		public static void Close(Text f)
		{
			f.writer.Close();
		}

		public static void Write(params object[] values)
		{
			Console.Write(string.Concat(values));
		}

		public static void Writeln(params object[] values)
		{
			Console.WriteLine(string.Concat(values));
		}

		public static void Read(ref string s)
		{
			s = rest ?? Console.ReadLine() ?? "";
			rest = "";
		}

		public static void Readln()
		{
			if (rest == null)
			{
				Console.ReadLine();
			}
			rest = null;
		}

		public static int Length(string s)
		{
			return s.Length;
		}

		public static int Ord(char c)
		{
			return c;
		}

		public static string FormatValue(object value, int width)
		{
			return value.ToString().PadLeft(width);
		}
	}
}
namespace PABCSystem_implementation______
{
	public static class PABCSystem_implementation______
	{
		// The runtime's unit initialiser: the stand-in has nothing to set up.
		public static void aw()
		{
		}
	}
}
namespace PABCExtensions_implementation______
{
	public static class PABCExtensions_implementation______
	{
		// The runtime's unit initialiser: the stand-in has nothing to set up.
		public static void az()
		{
		}
	}
}
