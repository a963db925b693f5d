/*
 * Reads a line from the console, finds the largest number made of consecutive decimal digits in
 * it, and prints that value while tracing the scan into a log file. Main runs a fixed sequence:
 * EnsureInitialized sets runtime configuration once, InitializeState resets the shared static
 * fields, and RunMain opens the log, calls find_max and closes the log. RunMain reads log and
 * logname, so InitializeState must run before it.
 */
using System;

namespace Summertime_Sadness
{
	[ProgramInfo]

	public class Summertime_Sadness
	{
		public static string sentence;
		public static PABCSystem.Text log;
		public static string logname;
		public static bool initialized;

		public Summertime_Sadness()
		{
		}

		public static void Main()
		{
			EnsureInitialized();
			InitializeState();
			RunMain();
		}

		/// <summary>
		/// Scans s with a 1-based position and reads each unbroken run of '0'–'9' as an unsigned
		/// decimal number; any other character, including '-', only separates runs. The first loop
		/// stops at the first run, logs each of its digits and stores its value in max. The second
		/// loop parses the remaining runs without logging and keeps the larger value. Empty or
		/// digit-free input returns 0. Example: for "a12b7c305", max starts at 12, ignores 7, then
		/// becomes 305.
		/// </summary>
		public static int find_max(ref PABCSystem.Text log, string s)
		{
			bool running = true;
			int position;
			int sum;
			int max = 0;
			int index;
			int i;
			int length = PABCSystem.PABCSystem.Length(s);
			position = 1;
			sum = 0;
			int ten;
			bool searching = true;
			PABCSystem.PABCSystem.Writeln(log, "\r\n", "[FIND_MAX] string`s length is ", length);
			while (true)
			{
				if (!(position > length ? false : running & searching))
				{
					break;
				}
				if ((PABCSystem.PABCSystem.Ord('0') > PABCSystem.PABCSystem.Ord(s[position - 1]) ? false : PABCSystem.PABCSystem.Ord(s[position - 1]) <= PABCSystem.PABCSystem.Ord('9')))
				{
					int first = position;
					do
					{
						PABCSystem.PABCSystem.Writeln(log, "\r\n", "  [FIND_MAX] (", PABCSystem.PABCSystem.FormatValue(position, 2), ") : Number is ", s[position - 1]);
						position++;
					}
					while (position <= length && (PABCSystem.PABCSystem.Ord('0') > PABCSystem.PABCSystem.Ord(s[position - 1]) ? false : PABCSystem.PABCSystem.Ord(s[position - 1]) <= PABCSystem.PABCSystem.Ord('9')));
					index = position - 1;
					if (!(index < first))
					{
						// Walks the run from right to left; ten is 10 raised to the digit's
						// distance from the run's last position, so for "305" the terms are 5·1,
						// 0·10 and 3·100.
						do
						{
							ten = 1;
							int last = position - 1;
							i = index + 1;
							if (!(i > last))
							{
								while (true)
								{
									ten *= 10;
									if (!(i < last))
									{
										break;
									}
									i++;
								}
							}
							PABCSystem.PABCSystem.Writeln(log, "  [FIND_MAX] ten is ", ten, " | number is ", PABCSystem.PABCSystem.Ord(s[index - 1]) - PABCSystem.PABCSystem.Ord('0'));
							sum += (PABCSystem.PABCSystem.Ord(s[index - 1]) - PABCSystem.PABCSystem.Ord('0')) * ten;
							if (!(index > first))
							{
								break;
							}
							index--;
						} while (true);
					}
					PABCSystem.PABCSystem.Writeln(log, "[FIND_MAX] sum is ", sum);
					max = sum;
					searching = false;
				}
				else
				{
					position++;
				}
			}
			while (true)
			{
				if (position > length)
				{
					break;
				}
				if ((PABCSystem.PABCSystem.Ord('0') > PABCSystem.PABCSystem.Ord(s[position - 1]) ? false : PABCSystem.PABCSystem.Ord(s[position - 1]) <= PABCSystem.PABCSystem.Ord('9')))
				{
					int first = position;
					sum = 0;
					while (true)
					{
						if (position > length || !(PABCSystem.PABCSystem.Ord('0') > PABCSystem.PABCSystem.Ord(s[position - 1]) ? false : PABCSystem.PABCSystem.Ord(s[position - 1]) <= PABCSystem.PABCSystem.Ord('9')))
						{
							break;
						}
						position++;
					}
					index = position - 1;
					if (!(index < first))
					{
						do
						{
							ten = 1;
							int last = position - 1;
							i = index + 1;
							if (!(i > last))
							{
								while (true)
								{
									ten *= 10;
									if (!(i < last))
									{
										break;
									}
									i++;
								}
							}
							sum += (PABCSystem.PABCSystem.Ord(s[index - 1]) - PABCSystem.PABCSystem.Ord('0')) * ten;
							if (!(index > first))
							{
								break;
							}
							index--;
						} while (true);
					}
				}
				// After a run, position already points past it, so skipping the increment when max
				// grows costs only one extra pass. On that pass sum still holds the old value,
				// which now equals max, so the else branch advances position.
				if (max < sum)
				{
					max = sum;
				}
				else
				{
					position++;
				}
			}
			return max;
		}

		public static void RunMain()
		{
			// Assign binds log to the file named by logname, and Rewrite creates or truncates that
			// file, so each run starts with a fresh log.
			PABCSystem.PABCSystem.Assign(log, logname);
			PABCSystem.PABCSystem.Rewrite(log);
			PABCSystem.PABCSystem.Writeln(log, "_.[START]._");
			PABCSystem.PABCSystem.Write("Введите последовательность символов: ");
			PABCSystem.PABCSystem.Read(ref sentence);
			// Discards whatever remains on the input line after the read.
			PABCSystem.PABCSystem.Readln();
			PABCSystem.PABCSystem.Writeln(log, "[MAIN] The sentence is ", sentence);
			PABCSystem.PABCSystem.Writeln("\r\n", "Результат: ", find_max(ref log, sentence));
			PABCSystem.PABCSystem.Writeln(log, "-.[FINISH].-");
			PABCSystem.PABCSystem.Close(log);
		}

		public static void EnsureInitialized()
		{
			// The initialized flag turns later calls into no-ops, so the locale entries are added
			// to __CONFIG__ only once.
			if (! initialized)
			{
				initialized = true;
				PABCSystem.PABCSystem.IsConsoleApplication = true;
				PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
				PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
				PABCSystem_implementation______.PABCSystem_implementation______.aw();
				PABCExtensions_implementation______.PABCExtensions_implementation______.az();
			}
		}

		public static void InitializeState()
		{
			sentence = "";
			PABCSystem.PABCSystem.TextFileInit(ref log);
			logname = "Phaedra.log";
		}
	}
}
namespace PABCSystem
{
	/// <summary>
	/// Contract for a console-style input/output back end: the typed read overloads fill a ref
	/// argument, and peek, read_symbol, ReadLine and ReadLexem give lower-level reads.
	/// </summary>
	public interface IOSystem
	{

		int peek();
		char read_symbol();
		void read(ref int x);
		void read(ref double x);
		void read(ref char x);
		void read(ref string x);
		void read(ref byte x);
		void read(ref sbyte x);
		void read(ref short x);
		void read(ref ushort x);
		void read(ref uint x);
		void read(ref long x);
		void read(ref ulong x);
		void read(ref float x);
		void read(ref bool x);
		void read(ref System.Numerics.BigInteger x);
		void readln();
		string ReadLine();
		string ReadLexem();
		void write(object obj);
		unsafe void write(void* p);
		void writeln();
	}
}
namespace Summertime_Sadness
{
	/// <summary>
	/// Empty marker attribute applied to the Summertime_Sadness class; it carries no data.
	/// </summary>
	public class ProgramInfoAttribute : Attribute
	{
		public ProgramInfoAttribute() : base()
		{
		}
	}
}
