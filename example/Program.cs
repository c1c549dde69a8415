using System;
using System.Linq;

namespace Example
{
	/// <summary>
	/// dotnet run --project example [-- --offline]: loads the first scene, then reads one command a
	/// line from standard input until quit or its end, and prints what each command brought.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			Print(Host.Start(args.Contains("--offline")));
			string line;
			while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
			{
				Console.WriteLine("> " + line.Trim());
				Print(Host.Do(line));
			}
		}

		static void Print(System.Collections.Generic.IEnumerable<string> lines)
		{
			foreach (var l in lines) Console.WriteLine(l);
		}
	}
}
