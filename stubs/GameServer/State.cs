// Stand-in for the game server: its state for one run, seeded from seed.json (accounts, realms,
// characters) and read from the game's data tables.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GameServer
{
	public class State
	{
		public class Realm
		{
			public string Name { get; set; }
			public int State { get; set; }
		}

		public class MissionState
		{
			public int State { get; set; }
			public short Proce { get; set; }
			public bool Claimed { get; set; }
		}

		public class Character
		{
			public uint Guid { get; set; }
			public int Realm { get; set; }
			public string Name { get; set; }
			public int Job { get; set; }
			public int Level { get; set; }
			public string Model { get; set; }
			public int Map { get; set; }
			public uint Exp { get; set; }
			public uint Money { get; set; }
			public uint Diamond { get; set; }
			public uint PvpId { get; set; }
			public int GuideStep { get; set; }
			public int Ph { get; set; }
			public int Attak_p { get; set; }
			public int Attack_m { get; set; }
			public int Defense_p { get; set; }
			public int Defense_m { get; set; }
			public int Hit_db { get; set; }
			public int Block { get; set; }
			public int Tenacity { get; set; }
			public int Penetrate { get; set; }
			public List<ushort> Skills { get; set; } = new List<ushort>();
			/// <summary>By mission id; a mission not listed can be accepted.</summary>
			public Dictionary<string, MissionState> Missions { get; set; } = new Dictionary<string, MissionState>();
			/// <summary>The day (yyyy-MM-dd) of the last arena reward and of the last sign-up, and the days signed in that month.</summary>
			public string PvpRewardDay { get; set; } = "";
			public string SignDay { get; set; } = "";
			public int SignNum { get; set; }
			public int GodBagNums { get; set; } = 9;
			/// <summary>The bag holds those with Pos -1, in this order.</summary>
			public List<GodPower> GodPowers { get; set; } = new List<GodPower>();
		}

		public class Account
		{
			public string Name { get; set; }
			public string Password { get; set; }
			public int LastRealm { get; set; }
			public List<Character> Characters { get; set; } = new List<Character>();
		}

		public class Good
		{
			public uint Id { get; set; }
			public byte Type { get; set; }
		}

		public List<Realm> Realms { get; set; } = new List<Realm>();
		public List<Account> Accounts { get; set; } = new List<Account>();
		public List<Good> HotGoods { get; set; } = new List<Good>();
		/// <summary>"account/guid" of characters let in by character login, not yet in the game.</summary>
		public HashSet<string> Entering = new HashSet<string>();

		static readonly JsonSerializerOptions options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

		public static string DefaultSeed
		{
			get { return Path.Combine(AppContext.BaseDirectory, "seed.json"); }
		}

		public static State Load(string seedFile)
		{
			return JsonSerializer.Deserialize<State>(File.ReadAllText(seedFile), options);
		}

		/// <summary>The folder Assets/Resources, found above the program's folder.</summary>
		public static string Resources
		{
			get
			{
				for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
				{
					string candidate = Path.Combine(d.FullName, "Assets", "Resources");
					if (Directory.Exists(candidate))
					{
						return candidate;
					}
				}
				throw new DirectoryNotFoundException("Assets/Resources");
			}
		}

		/// <summary>The client's own setting of the server's port.</summary>
		public static int SettingPort()
		{
			string line = File.ReadAllLines(Path.Combine(Resources, "LORRONEX", "Config", "server.txt")).First(l => l.StartsWith("port "));
			return int.Parse(line.Substring(5));
		}

		static readonly Dictionary<string, List<Dictionary<string, string>>> tables = new Dictionary<string, List<Dictionary<string, string>>>();

		/// <summary>A game data table, read once: rows by id, each a column-to-value map, in the file's order.</summary>
		public static List<Dictionary<string, string>> Table(string name)
		{
			lock (tables)
			{
				if (!tables.TryGetValue(name, out var rows))
				{
					string[] lines = File.ReadAllLines(Path.Combine(Resources, "LORRONEX", "Data", name + ".txt")).Where(l => l.Length > 0).ToArray();
					string[] header = lines[0].Split('\t');
					rows = lines.Skip(1).Select(l => header.Zip(l.Split('\t')).ToDictionary(p => p.First, p => p.Second)).ToList();
					tables[name] = rows;
				}
				return rows;
			}
		}

		/// <summary>A god power (a bag item's id): Pos -1 in the bag, else its equipped slot; Type 1 locked.</summary>
		public class GodPower
		{
			public uint Idx { get; set; }
			public uint Id { get; set; }
			public int Level { get; set; } = 1;
			public int Exp { get; set; }
			public int Pos { get; set; } = -1;
			public int Type { get; set; }
		}
	}
}
