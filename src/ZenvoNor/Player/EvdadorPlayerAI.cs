/*
 * Runs the hero's fight in two steps. An input handler or a trigger hit writes a request state
 * such as Attack, S1 or Hurt into the shared player object. The next Update turns that request
 * into sound, effects and an animation, then into a matching "-ing" state that polls the clip and
 * falls back to Stand when it stops. Normal attacks form a four-step combo counted in
 * gCurAttackNum: a press is accepted only late in the current clip, and each step lunges the agent
 * and arms the weapon during set frame ranges. Monster weapon tags on trigger entry become damage
 * against gInstancePlayer's health, and switch tags change the agent's walkable mask.
 */
using ZenvoNor.DispatchCenter;
using BelraRix.GameLogic;
using ZenvoNor.UI;
using ZenvoNor.Monster.Kl;
using BelraRix.Character;
using BelraRix.Global.File;
using ZenvoNor.Global;
using BelraRix.Global.Action;
using UnityEngine;

namespace ZenvoNor.Player {
	/// <summary>
	/// Hero combat state machine. Dispatch callbacks and trigger hits only write gPlayer.State, and
	/// Update acts on that state once per frame, so any new state needs a case in
	/// EvdadorPlayerAIPlayAnimWithState or it does nothing.
	/// </summary>
	public class EvdadorPlayerAI : MonoBehaviour {
		/// <summary>
		/// Dispatch singleton fetched in Start. It receives the four input handlers and is also
		/// used to report a lost fight and to call GeDangMenHandler from the switches.
		/// </summary>
		private EvdadorDc gDc;
		/// <summary>
		/// Fetched by a field initializer, so it is already set before Start runs. Its State field
		/// is what every method here reads and writes.
		/// </summary>
		private	LorronexPlayer gPlayer =  LorronexPlayer.Instance();

		/// <summary>
		/// Cached in Start and handed to each damage number as the transform it follows.
		/// </summary>
		private Transform gPlayerTran;
		private float gAttackEndTime;
		private Vector3 gRecordPos;
		private Vector3 gTargetPos;
		private bool gReStartAttack = false;
		/// <summary>
		/// Weapon transform found by the name "PlayerWeapon" in Start. Its tag tells which attack
		/// is live, and it is reset to Untagged outside every hit window.
		/// </summary>
		private Transform gWuqi;
		/// <summary>
		/// The weapon's game object. It is switched on only during combo hit windows and skills,
		/// and switched off when they end or a hit lands.
		/// </summary>
		private GameObject gWuqiObj;
		/// <summary>
		/// Current combo step, kept in 1 to 4. It picks the clip in EvdadorPlayerAIAttackDone and
		/// the frame checks elsewhere. It wraps from 4 to 1 on a chained press and drops to 1
		/// whenever a clip ends.
		/// </summary>
		int   gCurAttackNum = 1;
		/// <summary>
		/// Despite the name this holds the NavMeshAgent. Its Move call does the attack lunges, and
		/// SwitchCtrl rewrites its walkableMask.
		/// </summary>
		private NavMeshAgent gCharacterController;
		private int         gAttackNumStop = -1;
		public Transform gPos;

		/// <summary>
		/// Skill effect objects. The skill starts deactivate and then reactivate them, so a new use
		/// re-enables them even if they are still active from the last one.
		/// </summary>
		public GameObject gS1_1;
		public GameObject gS1_2;
		public GameObject gS2;
		public GameObject gS3;
		public GameObject gS1Cube;
		public GameObject gS2Cube;

		private LorronexFileCharacterSkill   gFileSysSkill;
		/// <summary>
		/// Audio singleton used for every sound here. Each clip name is a sound resource name with
		/// ".assetbundle" appended.
		/// </summary>
		private LorronexMonitorAudio monitorAudio;


		/// <summary>
		/// Holds CurPh, the health that EvdadorAIShowHurtValue lowers and clamps.
		/// </summary>
		LorronexPlayer	gInstancePlayer = LorronexPlayer.Instance();
		/// <summary>
		/// Looked up by enemy id in OnTriggerEnter to feed the damage calculation.
		/// </summary>
		EvdadorEnemyInfo gEnemyInfo = EvdadorEnemyInfo.Instance();
  
		/// <summary>
		/// True while any of the four combo clips a1 to a4 is playing, whatever the current step.
		/// EvdadorPlayerAIAttack uses it to choose between chaining and starting a fresh combo.
		/// </summary>
		private bool EvdadorPlayerAIPlayAttack(){
			if( EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "a1")){
				return true;
			}
			if ( EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "a2")){
				return true; 
			}
			if ( EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "a3")){
				return true;
			}
			if( EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "a4")){
				return true;
			} 
			return false;
		}

		/// <summary>
		/// True only when the clip for the current step is playing and past its own frame: a1 above
		/// 35, a2 above 30, a3 above 50, a4 above 85. Example: at step 2 with a2 on frame 31 it
		/// returns true. On frame 30 it returns false, and that press is ignored rather than
		/// stored.
		/// </summary>
		private bool EvdadorPlayerAIPlayNextAttack(){
			if( EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "a1") 
			&& EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "a1") > 35 
			&& gCurAttackNum == 1 ){
				return true;
			}
			if ( EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "a2")
			     && EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "a2") > 30
			     &&  gCurAttackNum == 2){
				return true; 
			}
			if ( EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "a3")
			     && EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "a3") > 50
			     &&  gCurAttackNum == 3){
				return true;
			}
			if( EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "a4")
			   && EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "a4") > 85
			   && gCurAttackNum == 4){
				return true;
			} 
			return false;
		}



		/// <summary>
		/// Runs every Attacking frame. It arms the weapon only strictly inside one window for the
		/// current step: a1 between 15 and 25, a2 between 12 and 25, a3 and a4 between 30 and 45.
		/// Example: a3 on frame 40 at step 3 sets PlayerWeaponTagA3 and shows the weapon.
		/// </summary>
		void EvdadorPlayerAIPlaySetTag()
		{
			if( EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "a1")  
			   && EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "a1") > 15 
			   && EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "a1") < 25 
			   && gCurAttackNum == 1 ){
			
				// Each step gets its own weapon tag, so the tag tells which combo step is live.
				gWuqi.tag = EvdadorTagAndLayer.PlayerWeaponTagA1;
				gWuqiObj.SetActive(true);
			}else if( EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "a2")
			         && EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "a2") > 12
			         && EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "a2") < 25
			         &&  gCurAttackNum == 2){

				gWuqi.tag =  EvdadorTagAndLayer.PlayerWeaponTagA2;
				gWuqiObj.SetActive(true);
			}else if( EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "a3")
			         && EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "a3") > 30
			         && EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "a3") < 45
			         &&  gCurAttackNum == 3){
				gWuqi.tag = EvdadorTagAndLayer.PlayerWeaponTagA3;
				gWuqiObj.SetActive(true);
			}else if( EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "a4")
			         && EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "a4") > 30
			         && EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "a4") < 45
			         && gCurAttackNum == 4){
				gWuqi.tag = EvdadorTagAndLayer.PlayerWeaponTagA4;
				gWuqiObj.SetActive(true);
			}else{
				// Every frame outside a window, including the frame a clip has finished, leaves
				// the weapon untagged and hidden.
				gWuqi.tag = EvdadorTagAndLayer.Untagged;
				gWuqiObj.SetActive(false);

			}
		}

		/// <summary>
		/// Only the state is recorded here, and not for a dead or winning hero; the skill itself
		/// starts in the next Update through EvdadorPlayerAIS1Done.
		/// </summary>
		private void EvdadorPlayerAIS1(){
			if( gPlayer.State == LorronexPlayer.E_Player_State.Dead || gPlayer.State == LorronexPlayer.E_Player_State.Win){
				return;
			}
			gPlayer.State = LorronexPlayer.E_Player_State.S1;
		}

		/// <summary>
		/// Same gate as the S1 handler. It records S2, which EvdadorPlayerAIS2Done acts on in the
		/// next Update.
		/// </summary>
		private void EvdadorPlayerAIS2(){
			if( gPlayer.State == LorronexPlayer.E_Player_State.Dead || gPlayer.State == LorronexPlayer.E_Player_State.Win){
				return;
			}
			gPlayer.State = LorronexPlayer.E_Player_State.S2;
		}

		/// <summary>
		/// Same gate again, with a fight log line. The S3 start happens in EvdadorPlayerAIS3Done.
		/// </summary>
		private void EvdadorPlayerAIS3(){
			if( gPlayer.State == LorronexPlayer.E_Player_State.Dead || gPlayer.State == LorronexPlayer.E_Player_State.Win){
				return;
			}
			EvdadorLog.FightLog("EvdadorPlayerAIS3");
			gPlayer.State = LorronexPlayer.E_Player_State.S3;
		}


		/// <summary>
		/// Because the S1 input handler only blocks Dead and Win, a press during S1ing sets S1
		/// again. This method then returns on every frame while s1 plays and restarts the skill
		/// once the clip ends.
		/// </summary>
		private void EvdadorPlayerAIS1Done(){
			if( gPlayer.State == LorronexPlayer.E_Player_State.Dead ||
			   gPlayer.State == LorronexPlayer.E_Player_State.Win){
				return;
			}
			//--------------------
			// 如果状态是正在播放技能
			//--------------------
			if ( EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "s1")){
				return;
			}

			// Sound comes before the effects and the clip, and all run in the same frame.
			monitorAudio.LorronexMonitorAudioPlay(EvdadorSoundsRes.so_ch_s1+".assetbundle",1.0f, false );


			// Turning each object off before on restarts it even when it is already active.
			gS1_1.SetActive(false);
			gS1_2.SetActive(false);
			gS1_1.SetActive(true);
			gS1_2.SetActive(true);
			gS1Cube.SetActive(false);
			gS1Cube.SetActive(true);
			gWuqiObj.SetActive(true);
			EvdadorAnimationAction.AnimActionPlay(gameObject, "s1", false);
			// Moves to S1ing, so later frames only poll the clip instead of restarting it.
			gPlayer.State = LorronexPlayer.E_Player_State.S1ing;
		}

		/// <summary>
		/// Shows the weapon for the whole skill without touching its tag. When s1 stops, it hides
		/// the weapon and returns to Stand, where the idle clip takes over.
		/// </summary>
		private  void EvdadorPlayerAIS1ing(){
		    if( !EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "s1")){
				gWuqiObj.SetActive(false);
		    	gPlayer.State = LorronexPlayer.E_Player_State.Stand;
		    }
		}

		/// <summary>
		/// Same flow as S1Done, but with one effect object and one cube restarted instead of two
		/// plus a cube.
		/// </summary>
		private void EvdadorPlayerAIS2Done(){
			if( gPlayer.State == LorronexPlayer.E_Player_State.Dead ||
			   gPlayer.State == LorronexPlayer.E_Player_State.Win){
				return;
			}
			//--------------------
			// 如果状态是正在播放技能
			//--------------------
			if ( EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "s2")){
				return;
			}

			monitorAudio.LorronexMonitorAudioPlay(EvdadorSoundsRes.so_ch_s2+".assetbundle",1.0f, false );

			gS2.SetActive(false);
			gS2.SetActive(true);
			gS2Cube.SetActive(false);
			gS2Cube.SetActive(true);
			gWuqiObj.SetActive(true);
			EvdadorAnimationAction.AnimActionPlay(gameObject, "s2", false);
			// S2ing polls the s2 clip from the next frame on.
			gPlayer.State = LorronexPlayer.E_Player_State.S2ing;
		}

		private  void EvdadorPlayerAIS2ing(){
		    if( !EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "s2")){
				gWuqiObj.SetActive(false);
		    	gPlayer.State = LorronexPlayer.E_Player_State.Stand;
		    }
		}

		/// <summary>
		/// Same flow as the other skill starts, but only gS3 is restarted and no cube is used.
		/// </summary>
		private void EvdadorPlayerAIS3Done(){
			if( gPlayer.State == LorronexPlayer.E_Player_State.Dead ||
			   gPlayer.State == LorronexPlayer.E_Player_State.Win){
				return;
			}
			//--------------------
			// 如果状态是正在播放技能
			//--------------------
			if ( EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "s3")){
				return;
			}
			monitorAudio.LorronexMonitorAudioPlay(EvdadorSoundsRes.so_ch_s3+".assetbundle",1.0f, false );
			gS3.SetActive(false);
			gS3.SetActive(true);
			
			gWuqiObj.SetActive(true);
			
			EvdadorAnimationAction.AnimActionPlay(gameObject, "s3", false);
			gPlayer.State = LorronexPlayer.E_Player_State.S3ing;
		}
		/// <summary>
		/// Unlike the other skill polls, this one arms the weapon tag only strictly between frames
		/// 10 and 145 of s3 and clears it outside that range. The weapon object stays visible until
		/// the clip ends.
		/// </summary>
		private  void EvdadorPlayerAIS3ing(){
			if( EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "s3") > 10
			    && EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject, "s3") < 145){
				gWuqi.tag = EvdadorTagAndLayer.PlayerWeaponTagS3;
				
			}else{
				gWuqi.tag = EvdadorTagAndLayer.Untagged;
			}
			
			if( !EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "s3")){
				gWuqiObj.SetActive(false);
		    	gPlayer.State = LorronexPlayer.E_Player_State.Stand;
		    }
		}
	   
		
		private void EvdadorPlayerAIHurt(){
			monitorAudio.LorronexMonitorAudioPlay(EvdadorSoundsRes.so_ch_beaten+".assetbundle",1.0f, false );
			// PlayIfNoPlay keeps a running hit clip from restarting. Hurt lasts only this one
			// frame, so the sound plays once per hit. A swing cut short puts its weapon away.
			EvdadorAnimationAction.EvdadorAnimActionPlayIfNoPlay(gameObject, "beiji", false);
			gWuqi.tag = EvdadorTagAndLayer.Untagged;
			gWuqiObj.SetActive(false);
			gPlayer.State = LorronexPlayer.E_Player_State.Hurting;
		}

		/// <summary>
		/// Waits for the beiji clip to end, then returns to Stand.
		/// </summary>
		private void EvdadorPlayerAIHurting(){
			if( !EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "beiji")){
				gPlayer.State = LorronexPlayer.E_Player_State.Stand;
			}
		}

		private void EvdadorPlayerAIDead(){
			monitorAudio.LorronexMonitorAudioPlay(EvdadorSoundsRes.so_ch_dean+".assetbundle",1.0f, false );
		}

		/// <summary>
		/// Attack input is ignored in skill states, Dead and Win, but not in Hurt or Hurting. A
		/// press during Hurting finds no combo clip playing, so it sets Attack at step 1, and the
		/// next Update starts a1 instead of waiting for beiji.
		/// </summary>
		private void EvdadorPlayerAIAttack(){
			//--------------------
			// 播放技能状态
			//--------------------
			if( gPlayer.State == LorronexPlayer.E_Player_State.Dead ||
			   gPlayer.State == LorronexPlayer.E_Player_State.Win ||
			   gPlayer.State == LorronexPlayer.E_Player_State.S1 ||
			   gPlayer.State == LorronexPlayer.E_Player_State.S1ing||
			   gPlayer.State == LorronexPlayer.E_Player_State.S2 ||
			   gPlayer.State == LorronexPlayer.E_Player_State.S2ing||
			   gPlayer.State == LorronexPlayer.E_Player_State.S3 ||
			   gPlayer.State == LorronexPlayer.E_Player_State.S3ing
			   ){
				return;
			}
			//
			// 如果状态是正在播放普通攻击
			//
			if ( EvdadorPlayerAIPlayAttack()){
				//------------------
				//  是否正在播放下一个攻击
				//------------------
				if( EvdadorPlayerAIPlayNextAttack()){
					// Chain example: at step 1 with a1 past frame 35, the step becomes 2 and the
					// state becomes Attack, so the next Update plays a2. From step 4 it wraps to
					// 1.
					gReStartAttack = false;
					gCurAttackNum++;
					if( gCurAttackNum > 4 ){
						gCurAttackNum = 1;
					}
					gPlayer.State = LorronexPlayer.E_Player_State.Attack;
				}
				// A combo clip is playing but not past its threshold, so nothing changes and the
				// press is lost.
				return;
			}
			// With no combo clip playing, the attack starts again from step 1, also after a hit
			// or a skill cut the combo short.
			gCurAttackNum = 1;
			gPlayer.State = LorronexPlayer.E_Player_State.Attack;
			gReStartAttack = true;
		}
        
		/// <summary>
		/// Runs for a single frame per accepted press. It plays the sound and clip for
		/// gCurAttackNum, then hands the frames that follow to EvdadorPlayerAIAttacking.
		/// </summary>
		private void EvdadorPlayerAIAttackDone(){
			//------------------
			// 状态是死亡或者 胜利
			//------------------
			if( gPlayer.State == LorronexPlayer.E_Player_State.Dead ||
			   gPlayer.State == LorronexPlayer.E_Player_State.Win){
				return;
			}
			//-----------------
			// 开始设置播放的  哪一个攻击动作
			//-----------------
			EvdadorLog.FightLog("EvdadorPlayerAIAttackDone"+gCurAttackNum);
			// gCurAttackNum is only ever given values 1 to 4 here, so the default branch is not
			// reached.
			switch( gCurAttackNum){
				case 1:
				{
					monitorAudio.LorronexMonitorAudioPlay(EvdadorSoundsRes.so_ch_a1+".assetbundle",1.0f, false );

					EvdadorAnimationAction.EvdadorAnimActionPlay(gameObject, "a1",false, 1.2f);
			     }
					break;
				case 2:
				{
					monitorAudio.LorronexMonitorAudioPlay(EvdadorSoundsRes.so_ch_a2+".assetbundle",1.0f, false );

					EvdadorAnimationAction.EvdadorAnimActionPlay(gameObject, "a2", false, 1.2f);
			    }
				break;
				case 3:
				{
					monitorAudio.LorronexMonitorAudioPlay(EvdadorSoundsRes.so_ch_a3+".assetbundle",1.0f, false );

					EvdadorAnimationAction.EvdadorAnimActionPlay(gameObject, "a3",false, 1.2f );
			    }
				break;
				case 4:
				{
					monitorAudio.LorronexMonitorAudioPlay(EvdadorSoundsRes.so_ch_a4+".assetbundle",1.0f, false );

					EvdadorAnimationAction.EvdadorAnimActionPlay(gameObject, "a4", false, 1.2f);
			     }
					break;
				default:
					break;
			}

			// This also runs after a chained press made while the state was still Attacking. The
			// new clip starts and polling continues under the new step.
			gPlayer.State = LorronexPlayer.E_Player_State.Attacking;
		}

		/// <summary>
		/// Each frame it first sets the weapon window, then handles the current step. When the
		/// step's clip has stopped it returns to Stand with the combo reset to 1. Otherwise it
		/// moves the agent along the hero's facing during that step's lunge frames.
		/// </summary>
		private void EvdadorPlayerAIAttacking(){
			// The local forward axis converted to world space. Move takes an offset, so distance
			// per frame is speed times deltaTime.
			Vector3 moveDirection = transform.TransformDirection(Vector3.forward);
			float moveSpeed = 1.0f;
			EvdadorPlayerAIPlaySetTag();
			switch( gCurAttackNum){
					case 1:
				{
					
					if( !EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "a1")){
						gPlayer.State = LorronexPlayer.E_Player_State.Stand;
						gCurAttackNum = 1;
						gAttackNumStop = 1;
					
					}else{
						// a1 lunges on frames 9 through 14 at 4.0 per second. At 60 frames per
						// second that is about 0.067 units per frame.
						if( EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject,"a1") >= 9
						   && EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject,"a1") <= 14){
							moveSpeed = 4.0f;
							gCharacterController.Move(moveDirection* Time.deltaTime * moveSpeed );
						}
					}
				}
					break;
					case 2:
				{
					if( !EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "a2")){
						gPlayer.State = LorronexPlayer.E_Player_State.Stand;
						gCurAttackNum = 1;
						gAttackNumStop = 2;
					}else{
						// a2 has two lunges: 4.5 per second before frame 10, then 2.3 per second
						// strictly between frames 40 and 58.
						if( EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject,"a2") < 10){
							moveSpeed = 4.5f;
							gCharacterController.Move(moveDirection* Time.deltaTime * moveSpeed );
						}
						//-----------
						// 一刀劈砍 在空中移动
						//----------------
						else if( EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject,"a2") > 40 &&
						   EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject,"a2") < 58){
							moveSpeed = 2.3f;
							gCharacterController.Move(moveDirection* Time.deltaTime * moveSpeed );
						}

					}
				}
					break;
					case 3:
				{
					if( !EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "a3")){
						gPlayer.State = LorronexPlayer.E_Player_State.Stand;
						gCurAttackNum = 1;
						gAttackNumStop = 3;
					}else{
						// a3 lunges on frames up to 15 inclusive at 4.0 per second.
						if( EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject,"a3") <= 15 ){
							moveSpeed = 4.0f;
							gCharacterController.Move(moveDirection* Time.deltaTime * moveSpeed );
						}
					}
				}
					break;
					case 4:
				{
					
					if( !EvdadorAnimationAction.EvdadorAnimActionPlaying(gameObject, "a4")){
						gPlayer.State = LorronexPlayer.E_Player_State.Stand;
						gCurAttackNum = 1;
						gAttackNumStop = 4;
					}else{
						// a4 lunges before frame 10 and again on frames 15 through 40. There is no
						// movement on frames 10 to 14.
						if( EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject,"a4") < 10){
							moveSpeed = 4.0f;
							gCharacterController.Move(moveDirection* Time.deltaTime * moveSpeed );
						}
						if( EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject,"a4") >= 15
						   && EvdadorAnimationAction.EvdadorAnimActionCurFrame(gameObject,"a4") <= 40){
							moveSpeed = 3.0f;
							gCharacterController.Move(moveDirection* Time.deltaTime * moveSpeed );
						}
					}
					
				}
					break;
				default:
					break;
			}
		}
        
		/// <summary>
		/// Forces Stand and resets the combo counter without touching the weapon or the animation.
		/// </summary>
		private void EvdadorPlayerAIEndState(){
			gPlayer.State = LorronexPlayer.E_Player_State.Stand;
			gCurAttackNum = 1;
		}


		// Use this for initialization
		void Start () {
			// Singletons are fetched first because the handler assignments just below need gDc.
			gDc = EvdadorDc.Instance();

			monitorAudio = LorronexMonitorAudio.Instance();

			gFileSysSkill = LorronexFileCharacterSkill.Instance();

			// 设置 分发系统的回调
			gDc.AttackHandler = EvdadorPlayerAIAttack;
			gDc.AttackS1Handler = EvdadorPlayerAIS1;
			gDc.AttackS2Handler = EvdadorPlayerAIS2;
			gDc.AttackS3Handler = EvdadorPlayerAIS3;

	
			gPlayerTran = transform;

			// GameObject.Find returns null when no active object has this name, and the .transform
			// access would then throw. The weapon must therefore be active in the scene when Start
			// runs.
			gWuqi = GameObject.Find("PlayerWeapon").transform;
			gWuqiObj = gWuqi.gameObject;
			// The weapon starts hidden and untagged. Only combo windows and skill starts turn it
			// on.
			gWuqiObj.SetActive(false);

			gWuqi.tag =EvdadorTagAndLayer.Untagged;

			gCharacterController = gameObject.GetComponent<NavMeshAgent>();
			// Sets the starting state, so the first Update plays the idle clip.
			gPlayer.State = LorronexPlayer.E_Player_State.Stand;
		}

		/// <summary>
		/// The idle cases use PlayIfNoPlay, so a looping idle is not restarted each frame, while
		/// Run and Win call Play on every frame they are active. Dead does nothing here; its sound
		/// method is only reachable by calling it directly.
		/// </summary>
		private void EvdadorPlayerAIPlayAnimWithState(){
			switch( gPlayer.State){
				case LorronexPlayer.E_Player_State.Stand:
				    EvdadorAnimationAction.EvdadorAnimActionPlayIfNoPlay(gameObject, "stand", true);
					break;
				case LorronexPlayer.E_Player_State.Stand1:
				    EvdadorAnimationAction.EvdadorAnimActionPlayIfNoPlay(gameObject, "stand1", true);
					break;
				case LorronexPlayer.E_Player_State.Run:
				    EvdadorAnimationAction.EvdadorAnimActionPlay(gameObject, "run", true, 0.9f);
					break;
				case LorronexPlayer.E_Player_State.Win:
					EvdadorAnimationAction.EvdadorAnimActionPlay(gameObject, "shengli", false, 0.5f);
					break;
				case LorronexPlayer.E_Player_State.Attack: 
					EvdadorPlayerAIAttackDone();
					break;
				case LorronexPlayer.E_Player_State.Attacking:
					EvdadorPlayerAIAttacking();
					break;
				case LorronexPlayer.E_Player_State.S1:
					EvdadorPlayerAIS1Done();
					break;
				case LorronexPlayer.E_Player_State.S1ing:
					EvdadorPlayerAIS1ing();
					break;
				case LorronexPlayer.E_Player_State.S2:
					EvdadorPlayerAIS2Done();
					break;
				case LorronexPlayer.E_Player_State.S2ing:
					EvdadorPlayerAIS2ing();
					break;
				case LorronexPlayer.E_Player_State.S3:
					EvdadorPlayerAIS3Done();
					break;
				case LorronexPlayer.E_Player_State.S3ing:
					EvdadorPlayerAIS3ing();
					break;
				case LorronexPlayer.E_Player_State.Hurt:
					EvdadorPlayerAIHurt();
					break;
				case LorronexPlayer.E_Player_State.Hurting:
					EvdadorPlayerAIHurting();
					break;
				case LorronexPlayer.E_Player_State.Dead:
					break;
			}
		}

		// Update is called once per frame
		void Update () {
			// All state handling runs from this one per-frame call, so changes made by triggers or
			// input take effect on the next frame.
			EvdadorPlayerAIPlayAnimWithState();
		}

		// 显示伤害飞字。以及计算主角当前的血量
		protected void EvdadorAIShowHurtValue(float value){
			// 显示伤害
			GameObject ehGo = Instantiate(Resources.Load("EVDADOR/Prefabs/NGUI/ShowHurtValue")) as GameObject;
			EvdadorShowHurtValue gEh = ehGo.GetComponent<EvdadorShowHurtValue>();
			gEh.gTargetTran = gPlayerTran;
			// The value is turned into text with the float's default formatting and wrapped in
			// NGUI color markup. For example, 100.0f shows as 100.
			gEh.gValue.text = "[ff0000]"+value+"[-]";
			
			// The cast truncates, so damage 37.8 removes 37 health. With 30 health left this gives
			// -7, which is clamped to 0, reports the fight result -1 and sets Dead.
			gInstancePlayer.CurPh -= (int)value;
			if(gInstancePlayer.CurPh <= 0){
				gInstancePlayer.CurPh = 0;
				gDc.FightResultHandler(-1);
				gPlayer.State = LorronexPlayer.E_Player_State.Dead;
			}
		}


		/// <summary>
		/// Tags are checked in order and the first match wins. Each switch sets a fixed walkable
		/// area mask on the agent and deactivates the switch object, so its collider cannot fire
		/// again. Switches 2, 4, 6 and 8 also call GeDangMenHandler with an index and a flag.
		/// </summary>
		private  void SwitchCtrl(Collider other){
			if( other.tag == EvdadorTagAndLayer.Switch1){
				EvdadorLog.Log("------------------------ > SwitchCtrl Switch1 ");
				// Replaces the whole mask rather than adding areas to it, so only the areas in
				// this value stay walkable.
				gCharacterController.walkableMask = 72; 
				other.gameObject.SetActive(false);
				return;
			}
			if(other.tag == EvdadorTagAndLayer.Switch2){
				EvdadorLog.Log("------------------------ > SwitchCtrl Switch2 ");
				gCharacterController.walkableMask =64; 
				other.gameObject.SetActive(false);
				gDc.GeDangMenHandler(0, true);
				gDc.GeDangMenHandler(1, false);
				return;
			}
			if(other.tag == EvdadorTagAndLayer.Switch3){
				EvdadorLog.Log("------------------------ > SwitchCtrl Switch3 ");
				gCharacterController.walkableMask =80; 
				other.gameObject.SetActive(false);
				return;
			}
			if(other.tag == EvdadorTagAndLayer.Switch4){
				EvdadorLog.Log("------------------------ > SwitchCtrl Switch4 ");
				gCharacterController.walkableMask =16; 
				other.gameObject.SetActive(false);
				gDc.GeDangMenHandler(1, true);
				return;
			}
			if(other.tag == EvdadorTagAndLayer.Switch5){
				EvdadorLog.Log("------------------------ > SwitchCtrl Switch5 ");
				gCharacterController.walkableMask =80; 
				other.gameObject.SetActive(false);
				return;
			}
			if(other.tag == EvdadorTagAndLayer.Switch6){
				EvdadorLog.Log("------------------------ > SwitchCtrl Switch6 ");
				gCharacterController.walkableMask =64; 
				other.gameObject.SetActive(false);
				gDc.GeDangMenHandler(2, true);
				gDc.GeDangMenHandler(3, false);
				return;
			}
			if(other.tag == EvdadorTagAndLayer.Switch7){
				EvdadorLog.Log("------------------------ > SwitchCtrl Switch7 ");
				gCharacterController.walkableMask =96; 
				other.gameObject.SetActive(false);
				return;
			}
			if(other.tag == EvdadorTagAndLayer.Switch8){
				EvdadorLog.Log("------------------------ > SwitchCtrl Switch8 ");
				gCharacterController.walkableMask = 32;
				other.gameObject.SetActive(false);
				gDc.GeDangMenHandler(3, true);
				return;
			}
		}


		/// <summary>
		/// The guard runs before SwitchCtrl, so while the hero is dead, hurt or using a skill,
		/// touching a switch does nothing and no damage is taken.
		/// </summary>
		private void OnTriggerEnter(Collider other) {
			// 在攻击过程之中已经被攻击了  ，那么就不计算伤害了
			if( gPlayer.State == LorronexPlayer.E_Player_State.Dead ||
			   gPlayer.State == LorronexPlayer.E_Player_State.Hurt ||
			   gPlayer.State == LorronexPlayer.E_Player_State.Hurting ||
			   gPlayer.State == LorronexPlayer.E_Player_State.S1 ||
			   gPlayer.State == LorronexPlayer.E_Player_State.S1ing ||
			   gPlayer.State == LorronexPlayer.E_Player_State.S2 ||
			   gPlayer.State == LorronexPlayer.E_Player_State.S2ing ||
			   gPlayer.State == LorronexPlayer.E_Player_State.S3 ||
			   gPlayer.State == LorronexPlayer.E_Player_State.S3ing 
			   ){
				return;
			}
			
			//------------
			// 检查开关
			//-----------
			SwitchCtrl(other);
			//
			// 处理被 怪物攻击
			//--------------
			// 狂雷禽  物理怪物
			if ( other.tag == EvdadorTagAndLayer.MonsterWeaponTagKlWuli){
				// Every monster branch looks up the enemy id by its weapon tag, fetches that enemy
				// and takes the hurt field of the calculated result. A tag missing from
				// gDicTagToEnemyId makes the dictionary indexer throw.
				int                             enemyId = EvdadorTagAndLayer.gDicTagToEnemyId[EvdadorTagAndLayer.MonsterWeaponTagKlWuli];

				EvdadorLog.Log("主角被攻击 : "+enemyId);
				
				EvdadorEnemy                        enemy  = gEnemyInfo.EvdadorEnemyInfoGet(enemyId);
				float                           value = (float)LorronexHurtAction.LorronexHurtCalculate(enemy, gPlayer).hurt;
				// Hurt is set before the damage is applied, because EvdadorAIShowHurtValue may
				// then overwrite it with Dead when health reaches zero; swapping these two lines
				// would bring a dead hero back to Hurt.
				gPlayer.State = LorronexPlayer.E_Player_State.Hurt;
				EvdadorAIShowHurtValue(value);

			}
			// 狂雷狐 物理怪物
			else if ( other.tag == EvdadorTagAndLayer.MonsterWeaponTagKufsWuli){

				int                             enemyId = EvdadorTagAndLayer.gDicTagToEnemyId[EvdadorTagAndLayer.MonsterWeaponTagKufsWuli];
				EvdadorLog.Log("主角被攻击 : "+enemyId);

				EvdadorEnemy                        enemy  = gEnemyInfo.EvdadorEnemyInfoGet(enemyId);
				float                           value = (float)LorronexHurtAction.LorronexHurtCalculate(enemy, gPlayer).hurt;
				gPlayer.State = LorronexPlayer.E_Player_State.Hurt;
				EvdadorAIShowHurtValue(value);
			}

			// 金翎  物理怪物
			else if ( other.tag == EvdadorTagAndLayer.MonsterWeaponTagJgWuli){

				int                             enemyId = EvdadorTagAndLayer.gDicTagToEnemyId[EvdadorTagAndLayer.MonsterWeaponTagJgWuli];
				EvdadorLog.Log("主角被攻击 : "+enemyId);

				EvdadorEnemy                        enemy  = gEnemyInfo.EvdadorEnemyInfoGet(enemyId);
				float                           value = (float)LorronexHurtAction.LorronexHurtCalculate(enemy, gPlayer).hurt;
				gPlayer.State = LorronexPlayer.E_Player_State.Hurt;
				EvdadorAIShowHurtValue(value);
			}
			// 金翎  魔法怪物
			else if ( other.tag == EvdadorTagAndLayer.MonsterWeaponTagJgMofa){

				int                             enemyId = EvdadorTagAndLayer.gDicTagToEnemyId[EvdadorTagAndLayer.MonsterWeaponTagJgMofa];
				EvdadorLog.Log("主角被攻击 : "+enemyId);

				EvdadorEnemy                        enemy  = gEnemyInfo.EvdadorEnemyInfoGet(enemyId);
				float                           value = (float)LorronexHurtAction.LorronexHurtCalculate(enemy, gPlayer).hurt;
				gPlayer.State = LorronexPlayer.E_Player_State.Hurt;
				EvdadorAIShowHurtValue(value);
			}
			// 狂雷氟 物理攻击
			else if ( other.tag == EvdadorTagAndLayer.MonsterWeaponTagKlftWuli){

				int                             enemyId = EvdadorTagAndLayer.gDicTagToEnemyId[EvdadorTagAndLayer.MonsterWeaponTagKlftWuli];
				EvdadorLog.Log("主角被攻击 : "+enemyId);

				EvdadorEnemy                        enemy  = gEnemyInfo.EvdadorEnemyInfoGet(enemyId);
				float                           value = (float)LorronexHurtAction.LorronexHurtCalculate(enemy, gPlayer).hurt;
				gPlayer.State = LorronexPlayer.E_Player_State.Hurt;
				EvdadorAIShowHurtValue(value);
			}
			// 狂雷毒蝎 物理
			else if ( other.tag == EvdadorTagAndLayer.MonsterWeaponTagKlgsWuli){

				int                             enemyId = EvdadorTagAndLayer.gDicTagToEnemyId[EvdadorTagAndLayer.MonsterWeaponTagKlgsWuli];
				EvdadorLog.Log("主角被攻击 : "+enemyId);

				EvdadorEnemy                        enemy  = gEnemyInfo.EvdadorEnemyInfoGet(enemyId);
				float                           value = (float)LorronexHurtAction.LorronexHurtCalculate(enemy, gPlayer).hurt;
				gPlayer.State = LorronexPlayer.E_Player_State.Hurt;
				EvdadorAIShowHurtValue(value);
			}
			// 幻灵蛇  物理
			else if ( other.tag == EvdadorTagAndLayer.MonsterWeaponTagXewsWuli){

				int                             enemyId = EvdadorTagAndLayer.gDicTagToEnemyId[EvdadorTagAndLayer.MonsterWeaponTagXewsWuli];
				EvdadorLog.Log("主角被攻击 : "+enemyId);

				EvdadorEnemy                        enemy  = gEnemyInfo.EvdadorEnemyInfoGet(enemyId);
				float                           value = (float)LorronexHurtAction.LorronexHurtCalculate(enemy, gPlayer).hurt;
				gPlayer.State = LorronexPlayer.E_Player_State.Hurt;
				EvdadorAIShowHurtValue(value);
			}
			// 幻灵蛇 魔法
			else if ( other.tag == EvdadorTagAndLayer.MonsterWeaponTagXewsMofa){

				int                             enemyId = EvdadorTagAndLayer.gDicTagToEnemyId[EvdadorTagAndLayer.MonsterWeaponTagXewsMofa];
				EvdadorLog.Log("主角被攻击 : "+enemyId);

				EvdadorEnemy                        enemy  = gEnemyInfo.EvdadorEnemyInfoGet(enemyId);
				float                           value = (float)LorronexHurtAction.LorronexHurtCalculate(enemy, gPlayer).hurt;
				gPlayer.State = LorronexPlayer.E_Player_State.Hurt;
				EvdadorAIShowHurtValue(value);

			}
			//
			// 被怪物  攻击攻击
			//-------------
			else if( other.tag == EvdadorTagAndLayer.MonsterWeapon){
				EvdadorLog.Log("主角被攻击"+other.tag);

				gPlayer.State = LorronexPlayer.E_Player_State.Hurt;
				EvdadorAIShowHurtValue(100.0f);
				return;
			}
		}
	}
}
