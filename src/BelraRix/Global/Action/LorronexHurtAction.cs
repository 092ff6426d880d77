/*
 * Computes one hit of damage between a player and an enemy, or between a player and a colosseum
 * opponent. Base damage is attack minus defense·(1 + block/100 − reduction/100), truncated to int.
 * Crit chance is the attacker's rate minus the defender's. A roll of Random.Range(0, 100) that is
 * less than or equal to that chance doubles the damage. Player-side values come from the shared
 * _skillAttrChange calculator and opponent values from _AIskillAttrChange, both fetched again on
 * each call. The skill overloads call changeAttr before reading magic attack and call
 * backToOrigArr before returning.
 */
using System;
using BelraRix.Global.Action;
using BelraRix.Global.ButReq.Zc;
using BelraRix.Global.File;
using BelraRix.Character;
using UnityEngine;
using ZenvoNor.Monster.Kl;

namespace BelraRix.Global.Action
{
	/// <summary>
	/// Lorronex hurt action.
	/// 计算伤害类
	/// </summary>
	public class LorronexHurtAction
	{
        public LorronexHurtAction()
        {

        }
		/// <summary>
		/// Refilled from Instance() by init on each call that uses it. The player's attack, defense
		/// and rates are read from here.
		/// </summary>
		private static LorronexSkillEffCal _skillAttrChange;
		/// <summary>
		/// Refilled by AIinit. Only the colosseum overloads read it, for the opponent's values.
		/// </summary>
		private static LorronexAISkillEffCal _AIskillAttrChange;
		
		//伤害计算初始化
		private static void init()
		{
			_skillAttrChange = LorronexSkillEffCal.Instance();
		}
		
		private static void AIinit()
		{
			_AIskillAttrChange = LorronexAISkillEffCal.Instance();
		}
		
		//伤害结构体定义
		public struct S_Hurt
		{
			/// <summary>
			/// At least 1 from the plain attack overloads. The skill overloads return 0 when the
			/// skill's flag is not 1.
			/// </summary>
			public uint hurt;        //伤害
			public bool isCritical;  //是否暴击
		}

		//伤害计算——物理
		public static S_Hurt LorronexHurtCalculate(LorronexPlayer attack, LorronexEnemy beAttack)
		{
			init();
			S_Hurt s_hurt = new S_Hurt();
			s_hurt.isCritical = false;
			
			// Example: PhysicAtt 100, Defense_p 50, block 20 and StrikeRate 10 give 100 − 50·(1 +
			// 0.2 − 0.1) = 45.
			int damage = (int)((float)_skillAttrChange.PhysicAtt - (float)beAttack.Attr.FightAttr.Defense_p * (1 +                                             (float)beAttack.Attr.FightAttr.Pbty_block  / 100.0f  - (float)_skillAttrChange.StrikeRate / 100.0f));

			// A hit that defense fully absorbs still deals 1.
			if (damage <= 0)
				damage = 1;

			// Because the roll is compared with <=, a rate of 10 matches rolls 0 to 10, which is
			// 11 of the 100 possible values.
			int criticalRate = _skillAttrChange.CriticalRate - beAttack.Attr.FightAttr.Pbty_tenacity;

			if (criticalRate > 0) 
			{
				int randomRate = UnityEngine.Random.Range (0, 100);
				if (randomRate <= criticalRate) {
					// A critical hit doubles the floored damage, so 45 becomes 90.
					damage += damage;
					s_hurt.isCritical = true;
				}
			}

			s_hurt.hurt = (uint)damage;
			return s_hurt;
		}
        /// <summary>
        /// Reads the player's own FightAttr directly and needs no init. The player's Pbty_tenacity
        /// lowers the target's block factor.
        /// </summary>
        public static S_Hurt LorronexHurtCalculate(LorronexPlayer attack, EvdadorEnemy beAttack)
        {
            S_Hurt s_hurt = new S_Hurt();
            s_hurt.isCritical = false;

            int damage = (int)((float)attack.Attr.FightAttr.Attak_p - (float)beAttack.Attr.FightAttr.Defense_p * (1 +
                                            (float)beAttack.Attr.FightAttr.Pbty_block / 100.0f - (float)attack.Attr.FightAttr.Pbty_tenacity / 100.0f));

            if (damage <= 0)
                damage = 1;

            // The chance is the player's Pbty_hit_db minus the target's Pbty_tenacity.
            int criticalRate = attack.Attr.FightAttr.Pbty_hit_db - beAttack.Attr.FightAttr.Pbty_tenacity;

            if (criticalRate > 0)
            {
                int randomRate = UnityEngine.Random.Range(0, 100);
                if (randomRate <= criticalRate)
                {
                    damage += damage;
                    s_hurt.isCritical = true;
                }
            }

            s_hurt.hurt = (uint)damage;
            return s_hurt;
        }

        public static S_Hurt LorronexHurtCalculate(LorronexPlayer attack, EvdadorEnemy beAttack,uint skillId)
        {
            LorronexFileCharacterSkill _fileCharacterSkill = LorronexFileCharacterSkill.Instance();
            LorronexSkillInfo _skillInfo = LorronexSkillInfo.Instance();
            //伤害计算    
            //伤害=玩家攻击力*技能表技能伤害加成(系数)+技能表技能等级伤害加成(科学记算法E）
            uint skillDamage =  (uint)((float)attack.Attr.FightAttr.Attak_p * (float)_fileCharacterSkill.LorronexFileSkillDamagePercentage(skillId) / 100)
                                        + (_skillInfo.LorronexZcJiNengInfoGetLevel((ushort)skillId)* _fileCharacterSkill.LorronexFileSkillAttributeTimes(skillId)*4);

            S_Hurt s_hurt = new S_Hurt();
            s_hurt.isCritical = false;

            // The skill damage then goes through the same defense step as a plain attack.
            int damage = (int)((float)skillDamage - (float)beAttack.Attr.FightAttr.Defense_p * (1 +
                                            (float)beAttack.Attr.FightAttr.Pbty_block / 100.0f - (float)attack.Attr.FightAttr.Pbty_tenacity / 100.0f));

            if (damage <= 0)
                damage = 1;

            int criticalRate = attack.Attr.FightAttr.Pbty_hit_db - beAttack.Attr.FightAttr.Pbty_tenacity;

            if (criticalRate > 0)
            {
                int randomRate = UnityEngine.Random.Range(0, 100);
                if (randomRate <= criticalRate)
                {
                    damage += damage;
                    s_hurt.isCritical = true;
                }
            }

            s_hurt.hurt = (uint)damage;
            return s_hurt;
        }

        /// <summary>
        /// This is the reverse direction, with both sides read from their FightAttr.
        /// </summary>
        public static S_Hurt LorronexHurtCalculate(EvdadorEnemy attack, LorronexPlayer beAttack)
        {
            S_Hurt s_hurt = new S_Hurt();
            s_hurt.isCritical = false;

            int damage = (int)((float)attack.Attr.FightAttr.Attak_p - (float)beAttack.Attr.FightAttr.Defense_p * (1 +
                                            (float)beAttack.Attr.FightAttr.Pbty_block / 100.0f - (float)attack.Attr.FightAttr.Pbty_tenacity / 100.0f));

            if (damage <= 0)
                damage = 1;

            int criticalRate = attack.Attr.FightAttr.Pbty_hit_db - beAttack.Attr.FightAttr.Pbty_tenacity;

            if (criticalRate > 0)
            {
                int randomRate = UnityEngine.Random.Range(0, 100);
                if (randomRate <= criticalRate)
                {
                    damage += damage;
                    s_hurt.isCritical = true;
                }
            }

            s_hurt.hurt = (uint)damage;
            return s_hurt;
        }

        /// <summary>
        /// Player against colosseum opponent, with both sides read from the two calculators.
        /// </summary>
        public static S_Hurt LorronexHurtCalculateForColosseumPlayer()
        {
            init();
            AIinit();

            S_Hurt s_hurt = new S_Hurt();
            s_hurt.isCritical = false;
            
            // The opponent's PhysicDef and BlockRate set the defense, and the player's StrikeRate
            // lowers it.
            int damage = (int)((float)_skillAttrChange.PhysicAtt - (float)_AIskillAttrChange.PhysicDef * (1 +                                             (float)_AIskillAttrChange.BlockRate  / 100.0f  - (float)_skillAttrChange.StrikeRate / 100.0f));

            if (damage <= 0)
                damage = 1;

            // Here the opponent's StrikeRate serves as resistance to the player's CriticalRate.
            int criticalRate = _skillAttrChange.CriticalRate - _AIskillAttrChange.StrikeRate;

            if (criticalRate > 0) 
            {
                int randomRate = UnityEngine.Random.Range (0, 100);
                if (randomRate <= criticalRate) {
                    damage += damage;
                    s_hurt.isCritical = true;
                }
            }

            s_hurt.hurt = (uint)damage;
            return s_hurt;
        }

		public static S_Hurt LorronexHurtCalculate(LorronexEnemy attack, LorronexPlayer beAttack)
		{
			init();
			S_Hurt s_hurt = new S_Hurt();
			s_hurt.isCritical = false;

			// The player's defense and block come from the calculator, and the enemy's
			// Pbty_penetrate lowers the block factor.
			int damage = (int)((float)attack.Attr.FightAttr.Attak_p - (float)_skillAttrChange.PhysicDef * (1 + (float)_skillAttrChange.BlockRate / 100.0f - (float)attack.Attr.FightAttr.Pbty_penetrate / 100.0f));
			// Computed before the floor, but it doesn't depend on damage, so the order has no
			// effect on the result.
			int criticalRate = attack.Attr.FightAttr.Pbty_hit_db - _skillAttrChange.StrikeRate;

			if (damage <= 0)
				damage = 1;

			if (criticalRate > 0) 
			{
				int randomRate = UnityEngine.Random.Range (0, 100);
				if (randomRate <= criticalRate) {
					damage += damage;
					s_hurt.isCritical = true;
				}
			}

			s_hurt.hurt = (uint)damage;
			return s_hurt;
		}

        /// <summary>
        /// Mirror of the colosseum player overload, with the opponent attacking.
        /// </summary>
        public static S_Hurt LorronexHurtCalculateForColosseumAI()
        {
            init();
            AIinit();
            S_Hurt s_hurt = new S_Hurt();
            s_hurt.isCritical = false;

            int damage = (int)((float)_AIskillAttrChange.PhysicAtt - (float)_skillAttrChange.PhysicDef * (1 + (float)_skillAttrChange.BlockRate / 100.0f - (float)_AIskillAttrChange.StrikeRate / 100.0f));

            if (damage <= 0)
                damage = 1;

            int criticalRate = _AIskillAttrChange.CriticalRate - _skillAttrChange.StrikeRate;

            if (criticalRate > 0)
            {
                int randomRate = UnityEngine.Random.Range(0, 100);
                if (randomRate <= criticalRate)
                {
                    damage += damage;
                    s_hurt.isCritical = true;
                }
            }

            s_hurt.hurt = (uint)damage;
            return s_hurt;
        }

		//伤害计算——技能
		public static S_Hurt LorronexHurtCalculate(LorronexPlayer attack, LorronexEnemy beAttack,uint skillId)
		{
			init();
			S_Hurt s_hurt = new S_Hurt();
			s_hurt.isCritical = false;
			int damage;
			
			//检查是不是由控制技能，若有，则更改参数
			if (_skillAttrChange.getSkillIsBuff(skillId) == 1)
			{
				_skillAttrChange.changeAttr (skillId);
				damage = (int)((float)_skillAttrChange.MagicAtt - (float)beAttack.Attr.FightAttr.Defense_m * (1 + (float)beAttack.Attr.FightAttr.Pbty_block  / 100.0f  - (float)_skillAttrChange.StrikeRate / 100.0f));
			}
			else
			{
				// A skill whose flag is not 1 deals no damage at all.
				damage = 0;
			}
			
			
			int criticalRate = _skillAttrChange.CriticalRate - beAttack.Attr.FightAttr.Pbty_tenacity;


			// Only negative damage is raised to 1. Zero stays 0, and a critical roll doubles it to
			// 0 while isCritical still becomes true.
			if (damage < 0)
				damage = 1;
			
			if (criticalRate > 0) 
			{
				int randomRate = UnityEngine.Random.Range (0, 100);
				if (randomRate <= criticalRate) {
					damage += damage;
					s_hurt.isCritical = true;
				}
			}
			
			s_hurt.hurt = (uint)damage;
			// Runs on both branches, after every read of the calculator in this call.
			_skillAttrChange.backToOrigArr();
			return s_hurt;
		}
          
        public static S_Hurt LorronexSkillHurtCalculateForColosseumPlayer(uint skillId)
        {
            init();
            AIinit();

            S_Hurt s_hurt = new S_Hurt();
            s_hurt.isCritical = false;
            int damage;

            // Same flow as the skill overload above, with the opponent's MagicDef and BlockRate as
            // defense.
            if (_skillAttrChange.getSkillIsBuff(skillId) == 1)
            {
                _skillAttrChange.changeAttr(skillId);
                damage = (int)((float)_skillAttrChange.MagicAtt - (float)_AIskillAttrChange.MagicDef * (1 + (float)_AIskillAttrChange.BlockRate / 100.0f - (float)_skillAttrChange.StrikeRate / 100.0f));
            }
            else
            {
                damage = 0;
            }

            int criticalRate = _skillAttrChange.CriticalRate - _AIskillAttrChange.StrikeRate;

            if (damage < 0)
                damage = 1;

            if (criticalRate > 0)
            {
                int randomRate = UnityEngine.Random.Range(0, 100);
                if (randomRate <= criticalRate)
                {
                    damage += damage;
                    s_hurt.isCritical = true;
                }
            }

            s_hurt.hurt = (uint)damage;
            _skillAttrChange.backToOrigArr();
            return s_hurt;
        }
        public static S_Hurt LorronexSkillHurtCalculateForColosseumAI(uint skillId)
        {
            init();
            AIinit();
            S_Hurt s_hurt = new S_Hurt();
            s_hurt.isCritical = false;
            int damage;

            // The opponent's calculator supplies the skill flag, attack and rates, and the
            // player's calculator supplies defense.
            if (_AIskillAttrChange.getSkillIsBuff(skillId) == 1)
            {
                _AIskillAttrChange.changeAttr(skillId);
                damage = (int)((float)_AIskillAttrChange.MagicAtt - (float)_skillAttrChange.MagicDef * (1 + (float)_skillAttrChange.BlockRate / 100.0f - (float)_AIskillAttrChange.StrikeRate / 100.0f));
            }
            else
            {
                damage = 0;
            }
            int criticalRate = _AIskillAttrChange.CriticalRate - _skillAttrChange.StrikeRate;

            if (damage < 0)
                damage = 1;

            if (criticalRate > 0)
            {
                int randomRate = UnityEngine.Random.Range(0, 100);
                if (randomRate <= criticalRate)
                {
                    damage += damage;
                    s_hurt.isCritical = true;
                }
            }

            s_hurt.hurt = (uint)damage;
            _AIskillAttrChange.backToOrigArr();
            return s_hurt;
        }

        public static S_Hurt LorronexHurtCalculate(LorronexEnemy attack, LorronexPlayer beAttack,float per)
        {
            init();
            S_Hurt s_hurt = new S_Hurt();
            s_hurt.isCritical = false;

            // per scales magic attack, so Attack_m 100 with per 1.5 attacks with 150.
            int damage = (int)((float)attack.Attr.FightAttr.Attack_m * per - (float)_skillAttrChange.MagicDef * (1 + (float)_skillAttrChange.BlockRate / 100.0f - (float)attack.Attr.FightAttr.Pbty_penetrate / 100.0f));
            int criticalRate = attack.Attr.FightAttr.Pbty_hit_db - _skillAttrChange.StrikeRate;

            if (damage <= 0)
                damage = 1;

            if (criticalRate > 0)
            {
                int randomRate = UnityEngine.Random.Range(0, 100);
                if (randomRate <= criticalRate)
                {
                    damage += damage;
                    s_hurt.isCritical = true;
                }
            }

            s_hurt.hurt = (uint)damage;
            return s_hurt;
        }


    }
}
