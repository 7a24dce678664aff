/*
 * Holds one battle player. Init builds the avatar from the user's item configs, attaches a
 * SoldierAvatar and a PlayerInfo head UI, and marks whether this is the local user.
 * UpdatePosAndVelocity applies a server update field by field, according to the bits in its mask.
 * Each field is copied into userInfo.Update and drives the avatar effects, the head UI and, for
 * the local player, BattleUI and Controller. State bits pass through UpdateState and DoStatus,
 * where Dead and Alive switch isDead and visibility. Alive also sets isAlive, which the same
 * update consumes at its end to play the birth animation. Clear destroys the UI and returns the
 * avatar object to the pool.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Assets.Script.battle.common;
using DG.Tweening;
using System.Linq;


public class BattlePlayer : GameItem
{
	public string userName  = string.Empty;
	public PRO_UserInfo userInfo;
	/// <summary>
	/// The pooled avatar GameObject; it sits under renderItem, which is a separate "container"
	/// object.
	/// </summary>
	protected GameObject player;
	private SoldierAvatar avatar;
	private GameObject playerUI;
	private BattlePlayerUI battlePlayerUI;
	private FloatBitmapNumber floatBitmapNumber;
	
	public bool enabled;
	public uint uid;
	public bool isMe;
	public uint rank;
	public uint teamRank;
	public uint orderRank;
	public uint changeFrame;
	public uint team;

	private bool isFirst = true;
	private bool isGround;
	#region 控制
	private uint curCtrl;
	#endregion

	#region 状态
	/// <summary>
	/// isDead is true from Dead until Show runs, and isAlive marks a revival whose birth animation
	/// has not played yet.
	/// </summary>
	private bool isDead;
	private bool isAlive;
	#endregion

	/// <summary>
	/// Last score shown, used to size the floating "+score" number on the next increase.
	/// </summary>
	private uint preScore;
	
	private Vector3 deathPos;
	public bool isAnger;
	public bool isVertigo;
	public bool isDeathPos;

	/// <summary>
	/// Keeps at most 10 of the longest intervals between UpdatePosition calls; lastTime holds the
	/// previous call time.
	/// </summary>
	private List<float> top10deltatime = new List<float>();
	private uint curFrameIndex;
	private float lastTime;
	
	public GameObject Player
	{
		get
		{
			return player;
		}
	}
	
	public override void Init(PRO_UserInfo user)
	{
		Init();
		
		userInfo = user;

		Create();
		// Create returns without a player when there is no asset name or when the login scene is
		// active, so the UI and avatar setup is skipped.
		if (player == null) return;
		
		avatar = player.AddComponent<SoldierAvatar>();
		avatar.SetAudioParent(renderItem);
		
		playerUI = AssetManager.CreateObject("PlayerInfo");
		battlePlayerUI = playerUI.GetComponent<BattlePlayerUI>();
		floatBitmapNumber = playerUI.GetComponent<FloatBitmapNumber>();
		playerUI.transform.SetParent(renderItem.transform);
		playerUI.transform.localPosition = Vector3.zero;
		playerUI.layer = (int)Layer.Player;
		enabled = true;
		
		uid = userInfo.Uid;
		userName = userInfo.UserName;
		team = userInfo.Team;
		// Only the local user's object gets an AudioListener, and only when one is not already
		// attached.
		isMe = uid == GameData.inst.CtxUser.UserId;
		
		if (isMe && renderItem)
		{
			if(renderItem.GetComponent<AudioListener>() == null)
			{
				renderItem.AddComponent<AudioListener>();
			}
		}

		CustomLogger.LogInfo("玩家："+userName+"队伍team = " + team);
		// A nonzero team takes its look from GameData.PopTeamId. Team 0 uses one default look for
		// the local player and another for everyone else.
		if (userInfo.Team != 0)
		{
			avatar.SetBallStatus(GameData.inst.PopTeamId(userInfo.Team));
		} 
		else
		{
			avatar.SetBallStatus(isMe ? GameDictionary.DEFAULT_MY_TEAM : GameDictionary.DEFAULT_OTHER_TEAM);
		}
		
		battlePlayerUI.UserInfo = userInfo;
		if (avatar)
		{
			avatar.UserInfo = userInfo;
		}
		
		playerUI.name = "id" + uid;
	}
	
	
	public override void Create()
	{
		base.Create();
		
		if (renderItem == null)
		{
			// Each avatar entry leads through the items config to an AvatarVO; when several are
			// present, the last one sets assetName.
			foreach(KeyValuePair<uint,uint> avatarItem in userInfo.Avatars){
			
				ItemVO vo = ConfigManager.Instance.FetchConfigByPK<ItemVO>("items",(int)avatarItem.Value);
		        AvatarVO avtVO = AvatarManager.inst.getAvatar((uint) vo.avatarId);
		        assetName = avtVO.assetName;   	
        	}
            pos = userInfo.Update.Pos;
            
            if(pos != null)
            {
                x = userInfo.Update.Pos.X;
                y = userInfo.Update.Pos.Y;
            }
            
			
			GameObject standardRes = null;
			// This check runs before the container is created, so an early return leaves
			// renderItem null.
			if (assetName == null || Global.inst.CurrentSceneName == Global.SCENE_LOGIN) 
			{
				CustomLogger.LogInfo (assetName);
				return;
			}
            // The pooled avatar lives inside a fresh container. Clear can then destroy the
            // container and still recycle the avatar object.
            GameObject groupObject = new GameObject("container");
			if(!SimpleObjectPool.Instance.TryGetObject(assetName, out standardRes))
			{			
				standardRes = AssetManager.CreatePlayer(assetName);
				standardRes.transform.localPosition = Vector3.zero;
				standardRes.transform.localRotation = Quaternion.identity;
				standardRes.transform.localScale = Vector3.one;
				SimpleObjectPool.Instance.HandleObject(assetName,standardRes);
			}
			
			
			player = standardRes;
			if(standardRes.GetComponent<DragonBones.UnityArmatureComponent>() != null)
            {
			}
			
			groupObject.transform.SetParent(GameObject.Find("GameLayer").transform);

			player.transform.SetParent(groupObject.transform);
			player.transform.localPosition = Vector3.zero;
			
			groupObject.layer = (int)Layer.Player;
			player.layer = (int)Layer.Player;
			
			renderItem = groupObject;
        }
		// This runs on every Create, even when renderItem already exists, snapping it back to the
		// stored position.
		renderItem.transform.localPosition = GetPos(userInfo.Update.Pos);
    }
	protected override Vector3 GetPos(PRO_Vector2D pos)
	{
		// A null position maps to the layer's origin instead of failing.
		if(pos != null)
		{
			return GameLayer.ResetPlayerLayer(pos.X / Global.step, pos.Y / Global.step);
		}
		else
			return GameLayer.ResetPlayerLayer(0f,0f);
	}
	
	
	public void UpdatePosAndVelocity(PRO_UserUpdate update, float tweenTime, bool isCreate = false, uint frameIndex = 0)
	{
		// Each field below is applied only when its bit is set in the mask; fields without a bit
		// keep their stored values.
		uint mask = update.Mask;
		curFrameIndex = frameIndex;

		if ((mask & (uint)UserUpdateMask.Pos) > 0)
		{
			userInfo.Update.Pos = update.Pos;
			UpdatePos();
		}
		
		if ((mask & (uint)UserUpdateMask.Veloity) > 0)
		{
			userInfo.Update.Veloity = update.Veloity;
		}
		
		if ((mask & (uint)UserUpdateMask.Energy) > 0)
		{
			// The gain effect plays only when the player is alive and energy rises; any update
			// without the energy bit stops it.
			if (isDead == false && userInfo.Update.Energy < update.Energy)
			{
				avatar.PlayAddEnergyEffect();
			}

			userInfo.Update.Energy = update.Energy;
		}
		else
		{
			if (avatar)
			{
				avatar.StopAddEnergyEffect();
			}
		}
		
		if ((mask & (uint)UserUpdateMask.State) > 0)
		{
			userInfo.Update.State = update.State;
			UpdateState(userInfo.Update.State, isCreate);
		}
		
		if ((mask & (uint)UserUpdateMask.MaxEnergy) > 0)
		{
			userInfo.Update.MaxEnergy = update.MaxEnergy;
		}
	
		if ((mask & (uint)UserUpdateMask.Anger) > 0)
		{
			userInfo.Update.Anger = update.Anger;
		}
		
		if ((mask & (uint)UserUpdateMask.Score) > 0)
		{
			userInfo.Update.Score = update.Score;
			
			// The ranking is resorted before this player's score UI updates.
			GameManager.inst.SortScoreRank();
			UpdateScore(isCreate);

			avatar.UpdateScore(update.Score);
			changeFrame = frameIndex;
		}

		if ((mask & (uint)UserUpdateMask.BallNum) > 0)
		{
			// Counts above 1000 are treated as 0.
			if (update.BallNum > 1000)
				update.BallNum = 0;
			
			// Reactions need a nonzero previous count. For example, going from 5 to 3 plays the
			// dizzy emoji and BaoZha, and going from 3 to 5 plays the victory emoji. The last
			// branch is reached only when the count is unchanged, and then only at MaxBallNum.
			if (userInfo.Update.BallNum != 0)
			{
			    if(userInfo.Update.BallNum > update.BallNum && update.BallNum != 0)
			    {
			        PlayEmoji(SoldierAvatar.EMOJI_YUN);
                    if (avatar)
					{
                        avatar.BaoZha();
					}
				}
			    else if(userInfo.Update.BallNum < update.BallNum)
			    {
                    PlayEmoji(SoldierAvatar.EMOJI_SHENGLI);
			    }
			    else if(update.BallNum == MaxBallNum && isCreate == false && isAlive == false)
			    {
			        CustomLogger.LogInfo("非创建角色状态 并且球数最大");
			        PlayEmoji(SoldierAvatar.EMOJI_SHENGLI);
			    }
			}

			userInfo.Update.BallNum = update.BallNum;
			UpdateBallNum();

			if (battlePlayerUI)
			{
				battlePlayerUI.UpdateCurBall(userInfo.Update.BallNum);
			}
		}
		
		if ((mask & (uint)UserUpdateMask.Kills) > 0)
		{
			userInfo.Update.Kills = update.Kills;
			if (isMe && BattleUI.inst)
			{
				BattleUI.inst.UpdateKillNum(update.Kills);
			}

			CustomLogger.LogInfo(string.Format("玩家：{0}，击杀数：{1}", userName, update.Kills));
		}
		
		if ((mask & (uint)UserUpdateMask.Deads) > 0)
		{
			userInfo.Update.Deads = update.Deads;
			if (isMe && BattleUI.inst)
			{
				BattleUI.inst.UpdateDeathNum(update.Deads);
			}
		}
		
		if ((mask & (uint)UserUpdateMask.Control) > 0)
		{
			userInfo.Update.Control = update.Control;
			// Control changes are replayed here only for other players.
			if (!isMe) 
			{
				Play(update.Control);
			}
		}
		
		if ((mask & (uint)UserUpdateMask.SkillId) > 0)
		{
			// The description shows only when the local player goes from no skill (0) to a skill.
			// It is taken from the buffs entry whose buffType equals the skill id, with fallback
			// text when none matches.
			if(isMe && update.SkillId > 0 && userInfo.Update.SkillId == 0)
			{
				var item = ConfigManager.Instance.ListConfigs<BuffVO>("buffs").Find(x => x.buffType == update.SkillId);
				
				 
				string desStr = "没有该技能配置";
				if (item != null)
				    desStr = item.buff;

				BattleUI.inst.UpdateSkillDesUI(desStr);
				PlayGetSkillEffect();

				// 自己拿到技能则用buff表的desc覆盖技能对应的desc
				CustomLogger.LogInfo(update.SkillId);
			}
			userInfo.Update.SkillId = update.SkillId;
		}
		
		if ((mask & (uint)UserUpdateMask.KillInOnce) > 0)
		{
			userInfo.Update.KillInOnce = update.KillInOnce;
			CustomLogger.LogInfo(string.Format("玩家：{0}，连杀：{1}", userName, update.KillInOnce));
		}
		
		if ((mask & (uint)UserUpdateMask.MaxKillOneLife) > 0)
		{
			userInfo.Update.MaxKillOneLife = update.MaxKillOneLife;
			CustomLogger.LogInfo(string.Format("玩家：{0}，超神：{1}", userName, update.MaxKillOneLife));
		}

		if ((mask & (uint)UserUpdateMask.Exp) > 0)
		{
			userInfo.Update.Exp = update.Exp;
			battlePlayerUI.UpdateExp(userInfo.Update.Exp);
		}

		if ((mask & (uint)UserUpdateMask.Level) > 0)
		{
		    // Upgrade effects and the report run only when the level rises; the stored level and
		    // the UI update either way.
		    if(userInfo.Update.Level < update.Level)
		    {
				if (isMe)
				{
					TDM.ITDataMaster.Instance.ReportUpgrade
						((int)update.Level, "战斗");
				}

				if (avatar)
		        {
                    avatar.PlayEffect(SoldierAvatar.EFFECT_UPGRADE);
		        }
				
				SoundController.inst.PlayAudio("LevelUp",renderItem,uid,true);
		    }
			userInfo.Update.Level = update.Level;
			CustomLogger.LogInfo(string.Format("玩家{0}，等级：{1}", userName, update.Level));

			if(isMe)
			{
				BattleUI.inst.UpdateLevel(userInfo.Update.Level);
			}
			
			if (battlePlayerUI)
			{
				battlePlayerUI.UpdateLevel(userInfo.Update.Level);
			}
		}

		if ((mask & (uint)UserUpdateMask.LevelPoint) > 0)
		{
			userInfo.Update.LevelPoint = update.LevelPoint;
			CustomLogger.LogInfo(string.Format("玩家{0}，技能点：{1}", userName, update.LevelPoint));

			uint curBar = userInfo.Update.LevelPoint;
			if (isMe)
			{
				BattleUI.inst.UpdateSkillLevelPoint(curBar);
				Controller.inst.UpdateSkillLevelPoint(curBar);
			}
			
			if (battlePlayerUI)
			{
				battlePlayerUI.UpdateBar(curBar);
			}
		}

		// Runs after all fields are applied, tweening to the stored position even when this update
		// carried none.
		base.UpdatePosAndVelocity(userInfo.Update.Pos,tweenTime);

		// Set by Alive during UpdateState earlier in this same call, so a revival plays the birth
		// animation once and then clears the flag.
		if (isAlive)
		{
			isAlive = false;
		    CustomLogger.LogInfo("死亡状态重置");
			UpdateBornStatus();
		}
	}

	/// <summary>
	/// Uses the low three bits of LevelPoint, times 2, plus 3, giving a range of 3 to 17. For
	/// example, LevelPoint 5 gives 13, and LevelPoint 9 gives 9&amp;7=1, so 5.
	/// </summary>
	private uint MaxBallNum
	{
		set
		{
		}

		get
		{
		    uint skillPoint = userInfo.Update.LevelPoint & 7;

			return skillPoint * 2 + 3;
		}
	}

	private void UpdatePos()
	{
		if (avatar)
		{
			avatar.UpdatePos(userInfo.Update.Pos);
		}
	}

	private void UpdateBallNum()
	{
		if (avatar)
		{
			avatar.UpdateBallNum(userInfo.Update.BallNum);
		}
	}

	private void UpdateScore(bool isCreate = false)
	{
		if (battlePlayerUI)
		{
			if (!isCreate && userInfo.Update.Score > preScore)
			{
				PlayAddScore(userInfo.Update.Score - preScore);
			}

			preScore = userInfo.Update.Score;
			battlePlayerUI.UpdateScore(userInfo.Update.Score, isCreate);
		}
	}

	private void UpdateSkill(bool isCreate = false)
	{
		if (isMe && Controller.inst)
		{

		}
	}

	private void UpdateState(uint state, bool isCreate)
	{
		// State 0 revives the player and clears buffs, anger and the grounded flag.
		if (state == 0)
		{
			Alive();
			ClearBuff();
			isGround = false;
			IsAnger = false;
			
			if (avatar)
			{
				avatar.isGround = false;
			}
		}
		else
		{
			// Walks the bits in the order 1, 0, 2, 3, …, swapping the first two. It stops at the
			// first DoStatus that returns true, which only the Dead case does.
			for (int i = 0; i < (int)UserState.Max; i++)
			{
				int index = i;
				
				if (i == 0)
				{
					index = 1;
				}
				else if (i == 1)
				{
					index = 0;
				}

				if (DoStatus(index, isCreate))
				{
					break;
				}
			}
		}
	}
	
	public bool IsAnger
	{
		set
		{
			isAnger = value;
			if (isMe)
			{
				
			}
		}
	}

	/// <summary>
	/// Tests bit i of the stored state. Most set bits call Alive, which revives a dead player, and
	/// a cleared bit stops that state's effect.
	/// </summary>
	private bool DoStatus(int i, bool isCreate)
	{
		UserState type = (UserState)i;
		uint state = userInfo.Update.State;
		long value = (state & (1 << i));
		
		switch (type)
		{
			case UserState.Offline:
				if(value > 0)
				{
					Alive();
				}
				break;
			case UserState.Dead:
				if(value > 0)
				{
					Dead(isCreate);
					return true;
				}
				break;
			case UserState.Wudi:
				if(value > 0)
				{
					Alive();
					if (avatar)
					{
						avatar.PlayEffect(SoldierAvatar.EFFECT_WUDI);
					}
				}
				else
				{
					if (avatar)
					{
						avatar.StopEffect(SoldierAvatar.EFFECT_WUDI);
					}
				}
				break;
			case UserState.Anger:
				
				break;
			case UserState.Electric:
				if(value > 0)
				{
					Alive();
					if (avatar)
					{
						avatar.PlayEffect(SoldierAvatar.EFFECT_SKILL_DIAN);
					}
				}
				else
				{
					if (avatar)
					{
						avatar.StopEffect(SoldierAvatar.EFFECT_SKILL_DIAN);
					}
				}
				break;
			case UserState.Shield:
				if(value > 0)
				{
					Alive();
					if (avatar)
					{
						avatar.PlayEffect(SoldierAvatar.EFFECT_SKILL_DUN);
					}
				}
				else
				{
					if (avatar)
					{
						avatar.StopEffect(SoldierAvatar.EFFECT_SKILL_DUN);
					}
				}
				break;
			case UserState.Silent:
				if(value > 0)
				{
					Alive();
					if (avatar)
					{
						avatar.PlayEmoji(SoldierAvatar.EMOJI_YUN);
					}
				}
				break;
			case UserState.Vertigo://眩晕
				if(value > 0)
				{
					Alive();
					
					if (avatar)
					{
						avatar.PlayHalo();
					}

					isVertigo = true;
				}
				else
				{
					if (avatar)
					{
						avatar.StopHalo();
					}
					
					isVertigo = false;
				}
				break;
			case UserState.OnGround:
				if(value > 0)
				{
					Alive();

					if (avatar)
					{
						avatar.isGround = true;
						// The landing animation plays only on the change from not grounded to
						// grounded.
						if (isGround == false)
						{
							avatar.PlayToGround();
						}
					}

					isGround = true;
				}
				else
				{
					isGround = false;
					
					if (avatar)
					{
						avatar.isGround = false;
					}
				}


				break;
			default:
				Alive();
				break;
		}

		return false;
	}

	/// <summary>
	/// Replays the last control received through Play.
	/// </summary>
	private void animationComplete()
	{
		Play(curCtrl);
	}

	public void Play(uint ctrl)
	{
		curCtrl = ctrl;
		
		if (avatar)
		{
			avatar.Play(ctrl);
		}
		
		if (isMe && Controller.inst)
		{
			Controller.inst.SwitchControl(curCtrl);
		}
	}
	
	/// <summary>
	/// Setting a death position raises isDeathPos; Alive lowers it again.
	/// </summary>
	public Vector3 DeathPos
	{
		get
		{
			return this.deathPos;
		}
		
		set
		{
			this.deathPos = value;
			isDeathPos = true;
		}
	}
	
	public void UpdateBornStatus()
	{
		if (avatar)
		{
		    avatar.PlayBorn();
		}
	}

	/// <summary>
	/// enabled is cleared on every call, but the rest runs once per death until Show resets isDead.
	/// A death during normal play sinks the body and tells GameManager the frame. A player already
	/// dead at creation is just hidden.
	/// </summary>
	private void Dead(bool isCreate)
	{
		enabled = false;
		
		if (isDead == false)
		{
			if (avatar)
			{
				avatar.IsDeath = true;
			}

			ClearBuff();
			
			isDead = true;
			DeathPos = renderItem.transform.localPosition;
			
			if (!isCreate)
			{
				PlayDieEffect();
				
				GameManager.inst.UpdateRevive(true,curFrameIndex);
			}
			else
			{
				Hide();
			}
			
		}
	}
	
	private void ClearBuff()
	{
		if(avatar)
		{
			avatar.ClearBuff();
		}
	}

	private void KillDieTweener()
	{
		if (dieTweener != null)
		{
			dieTweener.Kill();
			dieTweener = null;
		}
	}

	
	private Tweener dieTweener;
	
	/// <summary>
	/// Kills any earlier sink tween, then moves renderItem down 15 units over 2 seconds with
	/// OutCubic easing and hides it when the tween finishes.
	/// </summary>
	public void PlayDieEffect()
	{
		if (avatar)
		{
			avatar.PlayDieEffect(null);
			KillDieTweener();
			
			float toY = this.GameObject.transform.localPosition.y - 15.0f;
			const int time = 2;
			
	        dieTweener = renderItem.transform.DOLocalMoveY(toY, time, false);
	       	dieTweener.SetEase(Ease.OutCubic);
	        dieTweener.onComplete = Hide;
        }
	}

	PRO_Vector2D preVol = null;
	
	/// <summary>
	/// Hides the avatar and head UI without touching isDead.
	/// </summary>
	public void Hide()
	{
		enabled = false;
		
		if (player)
		{
			player.SetActive(false);
		}
		
		if (battlePlayerUI)
		{
			battlePlayerUI.SetVisible(false);
		}
	}
	
	/// <summary>
	/// Acts only on a dead player. It shows the player, snaps it to the stored position, and sets
	/// isAlive so the update's tail plays the birth animation.
	/// </summary>
	private void Alive()
	{
		if(isDead == true)
		{
			isAlive = true;
			isDeathPos = false;
			Show();
		    CustomLogger.LogInfo("复活玩家："+userName);

		    if(avatar)
		    	avatar.EmojiSee();
            renderItem.transform.localPosition = GetPos(userInfo.Update.Pos);
		}
	}
	
	private void Show()
	{
		// Killing the sink tween keeps its onComplete Hide from running after a revival.
		KillDieTweener();
		isDead = false;
		enabled = true;
		CustomLogger.LogInfo(string.Format("玩家名：{0} 状态{1}", userName, "复活"));

		if (player)
		{
			player.SetActive(true);
		}
		
		if (battlePlayerUI)
		{
			battlePlayerUI.SetVisible(true);
		}
	}

	public void PlayAddScore(uint num)
	{
		if (floatBitmapNumber)
		{
			floatBitmapNumber.PlayAddScore(num);
		}
	}

	public void PlayEmoji(string type)
	{
		if (avatar)
		{
			avatar.PlayEmoji(type);
		}
	}
	
	public bool getEnergyEnough
	{
		get
		{
			bool value = true;
			// The threshold is a fixed 29 energy.
			value = userInfo.Update.Energy >= 29;
			
			return value;
		}
	}



	public override void UpdatePosition (PRO_Vector2D pos)
	{
		// Position updates are dropped while the player is dead.
		if(isDead == true)
			return;
		
		float realTime = Time.time;
		
		float deltaTime = realTime - lastTime;
		
		lastTime = realTime;
		
		// The first 10 intervals are appended. After that, a new interval replaces the current
		// minimum only if it is larger; for example, with a minimum of 0.01, a new 0.05 evicts it.
		if (top10deltatime.Count < 10) {
			top10deltatime.Add (deltaTime);
			
			//排序
			var newList = from x in top10deltatime 
							orderby x 
							select x;
			foreach (var item in newList) {
				
			}
		} 
		
		// 只有当前时间差大于最小值时才修改s
		else if(deltaTime > top10deltatime.Min())
		{				
			top10deltatime.Remove(top10deltatime.Min());
			
			top10deltatime.Add (deltaTime);
			
			//排序
			var newList = from x in top10deltatime 
							orderby x 
							select x;
			foreach (var item in newList) {
				
			}
		}
		
		base.UpdatePosition(pos);
		
	}
	public bool IsWuDi{
		get{
			bool value = false;
			if(avatar != null){
				value = avatar.isWudi;
			}
			return value;
		}
	}
	public void PlayGetSkillEffect()
	{
	    if(avatar)
        {
            avatar.PlayGetSkillEffect();
        }
	}
	
	public void PlayCocoEffect()
	{
		if(avatar)
		{
			avatar.PlayEffect(SoldierAvatar.EFFECT_SKILL_COCO);
		}
	}
	
	public bool IsGround
	{
		get
		{
			return isGround;
		}
	}
	
	/// <summary>
	/// The order matters. The UI is destroyed, the SoldierAvatar is recycled and removed, and
	/// DBAnimaOpt is stripped before the avatar object returns to the pool. The container is
	/// destroyed last.
	/// </summary>
	public override void Clear()
	{
		enabled = false;
		
		if (playerUI)
		{
			GameObject.Destroy(playerUI);
			playerUI = null;
		}
		
		if (avatar)
		{
			avatar.RecycleObject();
			UnityEngine.Object.DestroyObject(avatar);
		}
		
		if (player)
		{
			var tmp = player.GetComponent<DBAnimaOpt>();
			if(tmp != null)
			{
				GameObject.Destroy(tmp);
			}
			SimpleObjectPool.Instance.RecycleObject(player);
			player = null;
		}
		
		if (renderItem)
		{
			GameObject.Destroy (renderItem);
			renderItem = null;
		}
	}
}
