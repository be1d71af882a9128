// Stand-in for the replay-reading library (served by no registry here). It does not parse the
// game's binary replay format: it reads a replay written as plain text, one line a player:
//   name|steamID|faction|commander ids|bulletins|actions
// The last three are comma-separated lists, any of them empty; an empty steamID means none.
using System;
using System.Collections.Generic;
using System.IO;
using CoH2ReplayTools.Parser;

namespace CoH2ReplayTools.Parser
{
    public enum Faction { German, Soviet }
}

namespace ReplayParser.DataTypes
{
    public class Player
    {
        public string Name { get; set; }
        public string SteamID { get; set; }
        public Faction Faction { get; set; }
        public List<uint> Commanders { get; set; }
        public List<string> Bulletins { get; set; }
        /// <summary>Names of the units and abilities the player used, in order.</summary>
        public List<string> Actions { get; set; }
    }

    public class Replay
    {
        /// <summary>The players in file order.</summary>
        public List<Player> Players { get; private set; }

        /// <summary>
        /// An unknown faction throws ArgumentException, a commander id that is not a number
        /// FormatException, a missing file FileNotFoundException.
        /// </summary>
        public static Replay Load(string path)
        {
            Replay replay = new Replay { Players = new List<Player>() };
            foreach (string line in File.ReadAllLines(path))
            {
                string[] fields = line.Split('|');
                replay.Players.Add(new Player
                {
                    Name = fields[0],
                    SteamID = fields[1] == "" ? null : fields[1],
                    Faction = (Faction)Enum.Parse(typeof(Faction), fields[2]),
                    Commanders = list(fields[3]).ConvertAll(uint.Parse),
                    Bulletins = list(fields[4]),
                    Actions = list(fields[5])
                });
            }
            return replay;
        }

        private static List<string> list(string field)
        {
            return new List<string>(field.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
