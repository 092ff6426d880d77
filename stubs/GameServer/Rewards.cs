// Stand-in for the game server: the daily rewards. The arena reward (from level 25) and the
// sign-up are each given once a day, a day by the machine's date; signed days count per month.
using System;
using System.IO;

namespace GameServer
{
	public partial class Session
	{
		static string Today
		{
			get { return DateTime.Now.ToString("yyyy-MM-dd"); }
		}

		[Handles(0x129)]
		void AskPvpReward(BinaryReader r)
		{
			bool ok = character.Level >= 25 && character.PvpRewardDay != Today;
			if (ok)
			{
				character.PvpRewardDay = Today;
			}
			Reply(0x12a, w => w.Write((byte)(ok ? 0 : 1)));
		}

		/// <summary>Mode 0 signs in today; the reply always carries the days signed this month.</summary>
		[Handles(0x5a)]
		void AskDailyProcess(BinaryReader r)
		{
			byte mode = r.ReadByte();
			if (!character.SignDay.StartsWith(Today.Substring(0, 8)))
			{
				character.SignNum = 0;
			}
			bool ok = mode == 0 && character.SignDay != Today;
			if (ok)
			{
				character.SignDay = Today;
				character.SignNum++;
			}
			Reply(0x5b, w =>
			{
				w.Write((byte)(ok ? 0 : 1));
				w.Write((byte)character.SignNum);
			});
		}
	}
}
