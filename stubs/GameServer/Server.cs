// Stand-in for the game's online server, which is not rebuilt: it keeps the players that report in
// (the game reports its own party; one other player is kept as plain stand-in data) and the
// territory-war (RvR) areas of each zone, and answers who is online in a zone and who holds its areas.
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
	public class Player
	{
		public string Name = "", Title = "", Guild = "";
		public int Zone, X, Y, Cls, Face, Vehicle, GuildId;
	}

	public class Area
	{
		public int Zone, GuildId;
		public string Name = "", Guild = "";
		public float Pct;
	}

	public class Server
	{
		public readonly List<Player> Players = new List<Player> {
			new Player { Name = "Wanderer", Title = "Pathfinder", Guild = "Dawn Riders", GuildId = 2, Zone = 0, X = 6 * 32, Y = 9 * 32, Cls = 2 },
		};
		public readonly List<Area> Areas = new List<Area> {
			new Area { Zone = 0, Name = "Greenvale Keep", GuildId = 2, Guild = "Dawn Riders", Pct = 0.6f },
			new Area { Zone = 0, Name = "Old Mill" },
		};

		// A player reports where it is; the server keeps one entry per name.
		public void Report (Player p)
		{
			Players.RemoveAll (o => o.Name == p.Name);
			Players.Add (p);
		}

		public List<Player> Who (int zone, string self)
		{
			return Players.Where (p => p.Zone == zone && p.Name != self).ToList ();
		}

		public int Online (int zone)
		{
			return Players.Count (p => p.Zone == zone);
		}

		public List<Area> Rvr (int zone)
		{
			return Areas.Where (a => a.Zone == zone).ToList ();
		}
	}
}
