/*
 * Game formulas: experience amounts that double with each level, fight power summed from fight
 * attributes, a revive cost that doubles with each use, a multiplier that grows with a difference
 * value, and bonus item attributes scaled from the bag and value tables.
 */
using System;
using UnityEngine;
using BelraRix.Character;
using BelraRix.Global.ButReq.Zc;
using BelraRix.Global.File;
using BelraRix.Global.Equipment;
namespace BelraRix.Global.Action
{
	public class LorronexFormulaAction
	{
		public LorronexFormulaAction ()
		{
		}
		
		/// <summary>
		/// Taken once, when the class is first used, and read by the parameterless fight-power
		/// overload.
		/// </summary>
		private static LorronexPlayer gPlayer = LorronexPlayer.Instance();
		
		public int EOPUpdateEXP(byte EOPLevel, int EOPBaseExp)
		{
			// Works out to base·2^(level−3): level 3 with base 100 gives 200 − 100 = 100, and
			// level 4 gives 400 − 200 = 200.
			int EOPUpLevelExp = (int)(EOPBaseExp * Mathf.Pow(2, EOPLevel - 2) - EOPBaseExp * Mathf.Pow(2, EOPLevel - 3));

			return EOPUpLevelExp;
		}
		
		public int EOPUpdategetEXP(byte EOPLevel, int EOPBaseExp)
		{
			// Level 1 gives the base, and each higher level doubles it.
			int EOPgetEXP = (int)(EOPBaseExp * Mathf.Pow(2, EOPLevel - 1));

			return EOPgetEXP;
		}
		
		//战斗力计算
		public static int LorronexFormulaFightPower()
		{
			// The five divided terms are summed and truncated once, while the four Pbty values are
			// summed, truncated, then multiplied by 10.
			return (int)(gPlayer.Attr.FightAttr.Ph/11+gPlayer.Attr.FightAttr.Attak_p/4+gPlayer.Attr.FightAttr.Attack_m/4+
			gPlayer.Attr.FightAttr.Defense_m/3+gPlayer.Attr.FightAttr.Defense_p/3)+
                      (int)(gPlayer.Attr.FightAttr.Pbty_block+gPlayer.Attr.FightAttr.Pbty_hit_db+
			gPlayer.Attr.FightAttr.Pbty_penetrate+gPlayer.Attr.FightAttr.Pbty_tenacity)*10;
		}
		
		//战斗力计算，新增了参数
		public static int LorronexFormulaFightPower(LorronexPlayer player)
		{
			return (int)(player.Attr.FightAttr.Ph/11+player.Attr.FightAttr.Attak_p/4+player.Attr.FightAttr.Attack_m/4+
			player.Attr.FightAttr.Defense_m/3+player.Attr.FightAttr.Defense_p/3)+
                      (int)(player.Attr.FightAttr.Pbty_block+player.Attr.FightAttr.Pbty_hit_db+
			player.Attr.FightAttr.Pbty_penetrate+player.Attr.FightAttr.Pbty_tenacity)*10;
		}
		
		public static int LorronexFormulaRevive(int num)
		{
			// num 1 gives 5, 2 gives 10 and 3 gives 20.
			return (int)(5*Mathf.Pow(2,num-1));
		}				
		public static float LorronexGetMultiple(int diff)
		{
			if(1 <= diff && diff <= 29)
			{
				// diff/15 is integer division, so diff 20 gives (1+1)·10 + 60·1.5 = 110.
				return (diff/15+1) * 10+3*diff* Mathf.Pow(1.5f,diff/15);
			}
			else if(30 <= diff && diff <= 100)
			{
				// diff 50 gives 5·10 + 150·1.5³ = 556.25.
				return ((diff-30)/20 + 4)*10 + 3*diff* Mathf.Pow(1.5f,(diff-30)/20+2);
			}
			else
			{
				// 0, negative values and values above 100 give 1.
				return 1;
			}
		}
		
		//获取装备附加物品属性
		public static uint LorronexItemAttr(LorronexEquetBag.S_ItemInfo item, string attr)
		{
			LorronexFileMValue _fileMValue = LorronexFileMValue.Instance();
			LorronexFileBag _fileBag = LorronexFileBag.Instance();
			// The table level counts from 1, so level 1 gives exponent 0 and factor 1.
			float itemLevel = _fileBag.LorronexFileBagGetLevel(item.item_id)-1;
			if(attr.Equals("hp"))
			{
				// The power is truncated before it multiplies, so itemLevel 2 gives 2.25, which is
				// used as 2.
				return (uint)(item.item_level*3*(uint)Mathf.Pow(1.5f, itemLevel)*_fileMValue.LorronexFileMvalueGetHp(1));
			}
			else if(attr.Equals("att"))
			{
				return (uint)(item.item_level*3*(uint)Mathf.Pow(1.5f, itemLevel)*_fileMValue.LorronexFileMvalueGetAttack_p(1));
			}
			else if(attr.Equals("def"))
			{
				return (uint)(item.item_level*3*(uint)Mathf.Pow(1.5f, itemLevel)*_fileMValue.LorronexFileMvalueGetDefense_p(1));
			}
			else
			{
				return 0;
			}
		}
		
	}
}
