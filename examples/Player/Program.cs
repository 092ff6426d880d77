// The host's part: the console that starts the first scene and reads typed commands.
using System;

public static class Program
{
	public static void Main(string[] args)
	{
		Player.Start(args.Length > 0 ? args[0] : "login");
		string line;
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
		{
			Console.Write(Player.Run(line));
		}
	}
}
