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

		public static int find_max(ref PABCSystem.Text log, string s)
		{
			bool running = true;
			int a;
			int b;
			int f = 0;
			int h;
			int i;
			int l = PABCSystem.PABCSystem.Length(s);
			a = 1;
			b = 0;
			int n;
			bool p = true;
			PABCSystem.PABCSystem.Writeln(log, "\r\n", "[FIND_MAX] string`s length is ", l);
			while (true)
			{
				if (!(a > l ? false : running & p))
				{
					break;
				}
				if ((PABCSystem.PABCSystem.Ord('0') > PABCSystem.PABCSystem.Ord(s[a - 1]) ? false : PABCSystem.PABCSystem.Ord(s[a - 1]) <= PABCSystem.PABCSystem.Ord('9')))
				{
					int first = a;
					do
					{
						PABCSystem.PABCSystem.Writeln(log, "\r\n", "  [FIND_MAX] (", PABCSystem.PABCSystem.FormatValue(a, 2), ") : Number is ", s[a - 1]);
						a++;
					}
					while (a <= l && (PABCSystem.PABCSystem.Ord('0') > PABCSystem.PABCSystem.Ord(s[a - 1]) ? false : PABCSystem.PABCSystem.Ord(s[a - 1]) <= PABCSystem.PABCSystem.Ord('9')));
					h = a - 1;
					if (!(h < first))
					{
						do
						{
							n = 1;
							int last = a - 1;
							i = h + 1;
							if (!(i > last))
							{
								while (true)
								{
									n *= 10;
									if (!(i < last))
									{
										break;
									}
									i++;
								}
							}
							PABCSystem.PABCSystem.Writeln(log, "  [FIND_MAX] ten is ", n, " | number is ", PABCSystem.PABCSystem.Ord(s[h - 1]) - PABCSystem.PABCSystem.Ord('0'));
							b += (PABCSystem.PABCSystem.Ord(s[h - 1]) - PABCSystem.PABCSystem.Ord('0')) * n;
							if (!(h > first))
							{
								break;
							}
							h--;
						} while (true);
					}
					PABCSystem.PABCSystem.Writeln(log, "[FIND_MAX] sum is ", b);
					f = b;
					p = false;
				}
				else
				{
					a++;
				}
			}
			while (true)
			{
				if (a > l)
				{
					break;
				}
				if ((PABCSystem.PABCSystem.Ord('0') > PABCSystem.PABCSystem.Ord(s[a - 1]) ? false : PABCSystem.PABCSystem.Ord(s[a - 1]) <= PABCSystem.PABCSystem.Ord('9')))
				{
					int first = a;
					b = 0;
					while (true)
					{
						if (a > l || !(PABCSystem.PABCSystem.Ord('0') > PABCSystem.PABCSystem.Ord(s[a - 1]) ? false : PABCSystem.PABCSystem.Ord(s[a - 1]) <= PABCSystem.PABCSystem.Ord('9')))
						{
							break;
						}
						a++;
					}
					h = a - 1;
					if (!(h < first))
					{
						do
						{
							n = 1;
							int last = a - 1;
							i = h + 1;
							if (!(i > last))
							{
								while (true)
								{
									n *= 10;
									if (!(i < last))
									{
										break;
									}
									i++;
								}
							}
							b += (PABCSystem.PABCSystem.Ord(s[h - 1]) - PABCSystem.PABCSystem.Ord('0')) * n;
							if (!(h > first))
							{
								break;
							}
							h--;
						} while (true);
					}
				}
				if (f < b)
				{
					f = b;
				}
				else
				{
					a++;
				}
			}
			return f;
		}

		public static void RunMain()
		{
			PABCSystem.PABCSystem.Assign(log, logname);
			PABCSystem.PABCSystem.Rewrite(log);
			PABCSystem.PABCSystem.Writeln(log, "_.[START]._");
			PABCSystem.PABCSystem.Write("Введите последовательность символов: ");
			PABCSystem.PABCSystem.Read(ref sentence);
			PABCSystem.PABCSystem.Readln();
			PABCSystem.PABCSystem.Writeln(log, "[MAIN] The sentence is ", sentence);
			PABCSystem.PABCSystem.Writeln("\r\n", "Результат: ", find_max(ref log, sentence));
			PABCSystem.PABCSystem.Writeln(log, "-.[FINISH].-");
			PABCSystem.PABCSystem.Close(log);
		}

		public static void EnsureInitialized()
		{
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
	public class ProgramInfoAttribute : Attribute
	{
		public ProgramInfoAttribute() : base()
		{
		}
	}
}
