/*
 * Drives one DragonBones character avatar in Unity. Each frame, Update reads the control bitmask
 * stored by Play and picks a body clip, a sound, a blow or quick-move effect and an emoji clip.
 * GetBall must run before anything that touches the armature; Start calls it. It caches the
 * armature, plugs a pooled "Balloon" armature into the "ball" slot, finds the emoji child armature
 * and loads the pooled particle effects through InitEffects. The actionName and emojiName setters
 * raise dirty flags that PlayAction and PlayEmoji consume, so a clip starts only when a new name
 * is set. Clips meant to finish uninterrupted set isAutoPlay and register onActionComplete, which
 * clears the flag and hands control back to Update.
 */
using System.Collections.Generic;
using DragonBones;
using UnityEngine;
using System;
using Pb;

/// <summary>
/// The effects are parented to the avatar's parent rather than to the avatar. Their positions and
/// scales are therefore managed here and are not inherited from the avatar transform.
/// </summary>
public class SoldierAvatar : MonoBehaviour
{
    /// <summary>
    /// Each effect name serves as the object-pool key, the asset name passed to
    /// AssetManager.CreateEffect and the key in the effects dictionary. Only names listed in effs
    /// are loaded.
    /// </summary>
    public const string EFFECT_ADD_ENERGY = "EffectAddEnergy";       // 回收能量
    public const string EFFECT_GET_ICON = "EffectGetIcon";           // 获取技能
    public const string EFFECT_SKILL_COCO = "EffectDrink";           // 可乐：效果
    public const string EFFECT_SKILL_DIAN = "EffectDian";            // 电：效果
    public const string EFFECT_SKILL_DUN = "EffectDun";              // 盾：效果
    public const string EFFECT_WUDI = "EffectWuDi";                  // 无敌：效果
    public const string EFFECT_JUMP = "EffectJump";                  // 起跳效果
    public const string EFFECT_UPGRADE = "EffectUpgrade";            // 升级效果
    public const string EFFECT_GAS = "EffectGas";                    // 爆炸效果
    public const string EFFECT_SMOKE = "EffectSmoke";                    // 烟雾效果
    public const string EFFECT_BLOW = "EffectBlow";                // 吹气拖尾效果
    public const string EFFECT_QUICK_MOVE = "EffectQuickMove";                // 加速动画
    public const string EFFECT_TRAIL = "EffectTrail";                // 拖尾效果

    /// <summary>
    /// 角色动作
    /// </summary>
    public const string BORN = "born";
    /// <summary>
    /// These action names are clip names on the body armature. PlayAction maps LEFT_UP and RIGHT_UP
    /// to the LEFT and RIGHT clips.
    /// </summary>
    public const string DOWN = "down";
    public const string QUICK_DOWN = "quick_down";
    public const string LEFT = "left";
    public const string LEFT_UP = "left_up";
    public const string RIGHT = "right";
    public const string RIGHT_UP = "right_up";
    public const string STAND = "stand";
    public const string WALK_LEFT = "walk_left";
    public const string WALK_RIGHT = "walk_right";
    public const string DIE = "die";
    public const string UP = "up";
    public const string HALO = "halo";
    public const string QUICK_LEFT = "quick_left";
    public const string QUICK_RIGHT = "quick_right";
    public const string FLY_LEFT = "fly_left";
    public const string FLY_RIGHT = "fly_right";

    /// <summary>
    /// 角色表情
    /// </summary>
    public const string EMOJI_QUICK_DOWN = "quick_down";
    /// <summary>
    /// These emoji names are clip names on the child armature in the "emoji" slot. EMOJI_QUICK_DOWN
    /// has the same text as the QUICK_DOWN action, but each is played on a different armature.
    /// </summary>
    public const string EMOJI_SEE = "see";
    public const string EMOJI_SHENGLI = "shengli";
    public const string EMOJI_YUN = "yun";
    public const string EMOJI_SIWANG = "siwang";
    public const string EMOJI_QUICK = "force";
    public const string EMOJI_TOUCH = "touch";

    /// <summary>
    /// 角色音频
    /// </summary>
    public const string SOUND_WALK = "walk";                             // 行走
    /// <summary>
    /// The sound names are passed to SoundController together with audioGameObject and uid.
    /// </summary>
    public const string SOUND_MOVE = "move";                                // 移动
    public const string SOUND_FLY = "fly";                           // 飞
    public const string SOUND_QUICK = "quick";                          // 加速
    public const string SOUND_ADDSCORE = "score";                           // 获取积分
    public const string SOUND_TO_GROUND = "luodi";                          // 落地
    public const string SOUND_BAO = "bao";                          // 爆炸     
    public const string SOUND_DIE = "die";                          // 死亡
    public const string SOUND_BORN = "born";                                // 出生
    public const string SOUND_LAUGH = "laugh";                              // 笑

    public bool isWudi;

    /// <summary>
    /// Read by Update when deciding between walking or standing and the in-air actions.
    /// </summary>
    public bool isGround;

    /// <summary>
    /// Starts empty, so the first real action assignment always marks the clip dirty.
    /// </summary>
    private string _actionName = string.Empty;

    /// <summary>
    /// While true, Update returns immediately, so a clip started by PlayBorn, FlyGround, the quick
    /// moves or PlayHalo is not overridden. onActionComplete, StopHalo and the ordinary movement
    /// methods clear it.
    /// </summary>
    public bool isAutoPlay;

    /// <summary>
    /// Emitter object handed to every SoundController call. It stays null until SetAudioParent is
    /// called.
    /// </summary>
    private GameObject audioGameObject;

    private uint uid;
    private PRO_UserInfo userInfo;

    /// <summary>
    /// Set by the actionName setter and cleared by PlayAction. This is what makes PlayAction a
    /// no-op when the action has not changed.
    /// </summary>
    private bool isActionNameDirty;

    private bool isPlayBlowEffect;

    /// <summary>
    /// These durations and blowCount are never read.
    /// </summary>
    private float blowLeftCound = 0.2f;
    private float blowRightCound = 0.2f;

    private float blowLeftUpCound = 0.4f;
    private float blowRightUpCound = 0.4f;

    private float blowDownCound = 0.4f;
    private float blowUpCound = 0.4f;

    private float blowQuickLeftCound = 0.4f;
    private float blowQuickRightCound = 0.4f;

    /// <summary>
    /// These vectors are Euler angles in degrees that PlayBlow assigns to the blow effect's world
    /// rotation; they are not forces. For example, upForce turns the effect -90 degrees about z.
    /// </summary>
    private Vector3 leftUpForce = new Vector3(0, 0, -50);
    private Vector3 rightUpForce = new Vector3(0, 0, -140);

    private Vector3 upForce = new Vector3(0, 0, -90);
    private Vector3 leftForce = new Vector3(0, 0, 0);
    private Vector3 rightForce = new Vector3(0, 0, 180);
    private Vector3 downForce = new Vector3(0, 0, -90);

    /// <summary>
    /// Set by every emojiName assignment and cleared by PlayEmoji().
    /// </summary>
    private bool isEmojiNameDirty;
    private string _emojiName = string.Empty;

    /// <summary>
    /// While true, PlayEmoji(string) ignores requests for EMOJI_SEE, so a one-shot emoji can
    /// finish. onEmojiComplete clears it.
    /// </summary>
    public bool isEmojiAutoPlay;

    /// <summary>
    /// 吹气剩余时间
    /// </summary>
    private float blowCount = 0.4f;

    // 特效对象
    private Dictionary<string, GameObject> effects = new Dictionary<string, GameObject>();

    /// <summary>
    /// Null until GetBall runs. Update returns early while it is null.
    /// </summary>
    private UnityArmatureComponent armatureComponent;

    /// <summary>
    /// PlayDieEffect hides this slot (displayIndex -1) when no death emoji clip exists.
    /// </summary>
    private Slot emojiSlot;

    private Armature emoji;

    /// <summary>
    /// Balloon armature taken from the pool in GetBall. UpdateBallNum plays its count clips.
    /// </summary>
    public UnityArmatureComponent ball;

    /// <summary>
    /// Last count given to UpdateBallNum. It is kept even before the balloon exists so that GetBall
    /// can replay it.
    /// </summary>
    private uint ballNum;

    /// <summary>
    /// Control bitmask stored by Play. In Update, bit i is tested for each ControlType index i.
    /// </summary>
    private uint curCtrl = 0;

    private uint playCtrl = 0;

    /// <summary>
    /// Selects the colour prefix of the balloon count clip via GetActionColor.
    /// </summary>
    private uint team = 0;

    private Vector3 blowVector3;
    private float blowCurrent;

    /// <summary>
    /// Makes GetBall a one-time setup, whether Start or SetBallStatus calls it first.
    /// </summary>
    private bool isGetBall;

    const uint MAX_BALL = 9;

    /// <summary>
    /// source is the latest server position in scene units and pos the previous one. direct = pos -
    /// source points opposite to the movement.
    /// </summary>
    private Vector3 source;
    private Vector3 pos;
    private Vector3 direct;

    /// <summary>
    /// Last scale applied by UpdateScale. PlayEffect multiplies effect scale by it.
    /// </summary>
    private float curScale = 1;

    /// <summary>
    /// Shared buffer for GetParticles in UpdatePos. Per particle system, at most 256 live particles
    /// are read and rewritten.
    /// </summary>
    ParticleSystem.Particle[] particles = new ParticleSystem.Particle[256];

    /// <summary>
    /// Setting the same name again leaves the dirty flag untouched, so PlayAction does not restart
    /// a running clip.
    /// </summary>
    public string actionName
    {
        get
        {
            return _actionName;
        }
        set
        {
            if (value != _actionName)
            {
                isActionNameDirty = true;
                _actionName = value;
            }
        }
    }

    /// <summary>
    /// Unlike actionName, every assignment marks the emoji dirty, even with the current value.
    /// PlayEmoji() then restarts the clip.
    /// </summary>
    private string emojiName
    {
        get
        {
            return _emojiName;
        }
        set
        {
            isEmojiNameDirty = true;
            _emojiName = value;
        }
    }

    /// <summary>
    /// GetBall is guarded, so an earlier call from SetBallStatus makes this call a no-op.
    /// </summary>
    private void Start()
    {
        // 获取泡泡
        GetBall();
    }

    /// <summary>
    /// Returns the effect objects to the pool when the avatar is destroyed.
    /// </summary>
    private void OnDestroy()
    {
        RecycleObject();
    }

    // 获取泡泡
    public void GetBall()
    {
        if (!isGetBall)
        {
            isGetBall = true;

            // The body armature must sit on the same GameObject. The slot lookups below
            // dereference it directly.
            armatureComponent = gameObject.GetComponent<UnityArmatureComponent>();

            string path = "Balloon";
            SimpleObjectPool instance = SimpleObjectPool.Instance;
            GameObject original = null;

            // Reuses a pooled balloon when one is available. Otherwise it creates one, resets its
            // local transform and registers it with the pool through HandleObject.
            if (!instance.TryGetObject(path, out original))
            {
                original = AssetManager.CreateItem(path);
                original.transform.localPosition = Vector3.zero;
                original.transform.localRotation = Quaternion.identity;
                original.transform.localScale = Vector3.one;
                instance.HandleObject(path, original);
            }

            ball = original.GetComponent<UnityArmatureComponent>();

            // Replaces the child armature of the body's "ball" slot with the balloon and shows
            // display 0, so the balloon is drawn as part of the body.
            armatureComponent.armature.GetSlot("ball").childArmature = ball.armature;
            armatureComponent.armature.GetSlot("ball").displayIndex = 0;

            GameObject ballDisplay = armatureComponent.armature.GetSlot("ball").childArmature.display as GameObject;

            // Flattens the balloon display's local z to 0 so it shares the body's depth plane.
            if (ballDisplay)
            {
                Vector3 v = ballDisplay.transform.localPosition;
                v.z = 0f;
                ballDisplay.transform.localPosition = v;
            }

            emojiSlot = armatureComponent.armature.GetSlot("emoji");
            emoji = emojiSlot.childArmature;


            // Replays a count that was set through UpdateBallNum before the balloon existed. For
            // example, UpdateBallNum(3) called before Start gets its clip here.
            if(ballNum != 0)
            {
                UpdateBallNum(ballNum);
            }

            // Runs after the armature is cached because InitEffects parents each effect next to
            // this avatar.
            InitEffects();
        }
    }


    /// <summary>
    /// 加载所有特效
    /// </summary>
    private void InitEffects()
    {
        // For each name in effs, takes the effect from the pool or creates it. A name whose asset
        // fails to load is logged and skipped, so it never enters effects, and later TryGetValue
        // or ContainsKey lookups for it simply do nothing.
        for (int i = 0; i < effs.Length; i++)
        {
            var eff = effs[i];

            GameObject item;
            SimpleObjectPool instance = SimpleObjectPool.Instance;

            if (!instance.TryGetObject(eff, out item))
            {
                item = AssetManager.CreateEffect(eff);

                if(item == null)
                {
                    CustomLogger.LogInfo("无法加载该特效：" + eff);
                    continue;
                }
                else
                {
                    instance.HandleObject(eff, item);
                }
            }

            // All effects start hidden. PlayEffect, PlayBlow, PlayQuickMove, PlayEffectTrail and
            // UpdatePos switch them on.
            item.SetActive(false);

            switch (eff)
            {
                // Particles simulate in the "GameLayer" transform's space, so emitted particles
                // stay put in the layer instead of following the effect object. The same is done
                // for the blow and smoke effects.
                case EFFECT_JUMP:
                    item.transform.SetParent(transform.parent);
                    item.transform.localPosition = new Vector3(0, -0.4f, -30f);

                    var _ps = item.GetComponentsInChildren<ParticleSystem>();
                    foreach (ParticleSystem l in _ps)
                    {
                        var mainModule = l.main;

                        mainModule.simulationSpace = ParticleSystemSimulationSpace.Custom;

                        mainModule.customSimulationSpace = GameObject.Find("GameLayer").transform;
                    }

                    break;
                case EFFECT_TRAIL:
                    item.transform.SetParent(transform.parent);
                    item.transform.localPosition = new Vector3(0, 0f, 0f);
                    break;
                case EFFECT_BLOW:
                    item.transform.SetParent(transform.parent);
                    item.transform.localPosition = new Vector3(0, -0.2f, 0);

                    var _blow = item.GetComponentsInChildren<ParticleSystem>();
                    foreach (ParticleSystem l in _blow)
                    {
                        var mainModule = l.main;

                        mainModule.simulationSpace = ParticleSystemSimulationSpace.Custom;

                        mainModule.customSimulationSpace = GameObject.Find("GameLayer").transform;
                    }

                    break;
                case EFFECT_SMOKE:
                    item.transform.SetParent(transform.parent);
                    item.transform.localPosition = new Vector3(0, -0.2f, 0);

                    var _smoke = item.GetComponentsInChildren<ParticleSystem>();
                    foreach (ParticleSystem l in _smoke)
                    {
                        var mainModule = l.main;

                        mainModule.simulationSpace = ParticleSystemSimulationSpace.Custom;

                        mainModule.customSimulationSpace = GameObject.Find("GameLayer").transform;
                    }

                    break;

                // Every other effect sits slightly above the avatar's parent origin at z -30.
                default:
                    item.transform.SetParent(transform.parent);
                    item.transform.localPosition = new Vector3(0, 0.4f, -30);
                    break;
            }

            // Resets rotation and scale because pooled objects may come back with values from
            // earlier use.
            item.transform.localRotation = Quaternion.identity;
            item.transform.localScale = Vector3.one;

            // Add throws on a duplicate key. effs holds each name once and GetBall runs once, so
            // each key is added a single time.
            effects.Add(eff, item);
        }
    }

    /// <summary>
    /// Points the blow effect by setting its world Euler angles and turns looping on so
    /// UpdateEffect keeps it active. StopBlow later turns looping off so the particles die out on
    /// their own.
    /// </summary>
    void PlayBlow(Vector3 vec)
    {
        GameObject item;
        if (effects.TryGetValue(EFFECT_BLOW, out item))
        {
            item.transform.eulerAngles = vec;

            if (!item.activeSelf)
            {
                item.SetActive(true);
            }

            foreach (ParticleSystem l in item.GetComponentsInChildren<ParticleSystem>())
            {
                var mainModule = l.main;

                mainModule.loop = true;

                l.Play();
            }
        }
    }

    /// <summary>
    /// The angle is in degrees and is converted to radians for startRotation. For example, 90
    /// becomes about 1.571. Each system is stopped before Play so the burst restarts. Callers pass
    /// 0 for right, 180 for left and 90 for down.
    /// </summary>
    void PlayQuickMove(float angle)
    {
        GameObject item;
        if (effects.TryGetValue(EFFECT_QUICK_MOVE, out item))
        {
            if (!item.activeSelf)
            {
                item.SetActive(true);
            }

            foreach (ParticleSystem l in item.GetComponentsInChildren<ParticleSystem>())
            {
                var mainModule = l.main;

                if (l.isPlaying)
                {
                    l.Stop();
                }

                mainModule.startRotation = Mathf.Deg2Rad * angle;

                l.Play();
            }
        }
    }

    /// <summary>
    /// 动态设置特效显示
    /// </summary>
    private void UpdateEffect()
    {
        // Hides an active effect once none of its particle systems loops or is still playing. The
        // inner loop stops at the first system that keeps it alive. An effect with no particle
        // systems is left as it is. Each item has its own try block, so one failing effect does
        // not stop the others from being checked.
        foreach (GameObject item in effects.Values)
        {
            try
            {
                if (item.activeSelf)
                {
                    var particles = item.GetComponentsInChildren<ParticleSystem>();
                    if (particles.Length > 0)
                    {
                        bool isPlaying = false;

                        for (int i = 0; i < particles.Length; i++)
                        {
                            ParticleSystem p = particles[i];

                            if (!p.main.loop)
                            {
                                isPlaying = p.isPlaying;
                            }
                            else
                            {
                                isPlaying = true;
                            }

                            if (isPlaying)
                            {
                                break;
                            }
                        }

                        if (!isPlaying)
                        {
                            item.SetActive(false);
                        }
                    }
                }
            }
            catch(Exception e)
            {
                Debug.Log(e.ToString());
            }
        }
    }

    /// <summary>
    /// GameData maps the score to a size factor.
    /// </summary>
    public void UpdateScore(uint score)
    {
        float scale = GameData.inst.GetScaleByScore(score);

        UpdateScale(scale);
    }

    /// <summary>
    /// Scales the avatar in x and y only. The "ball" bone gets the inverse scale, so the balloon's
    /// net size stays 1. For example, scale 2 gives a body scale of (2,2,1) and a bone offset of
    /// 0.5, and 2 × 0.5 = 1. Equal scales skip the work. curScale starts at 1, so an initial scale
    /// of 1 changes nothing.
    /// </summary>
    private void UpdateScale(float scale)
    {
        if (curScale != scale)
        {
            Vector3 v = Vector3.one * scale;
            v.z = 1f;
            transform.localScale = v;
            float inverseScale = 1 / scale;

            if (armatureComponent)
            {

                Bone ballBone = armatureComponent.armature.GetBone("ball");

                if (ballBone != null)
                {
                    ballBone.offset.scaleX = inverseScale;
                    ballBone.offset.scaleY = inverseScale;

                    CustomLogger.LogInfo(string.Format("气球缩放{0}倍，身体缩放{1}倍", scale, inverseScale));
                }
            }
        }

        curScale = scale;
    }


    /// <summary>
    /// Nothing is driven before GetBall has run, after the DIE action or while a one-shot clip
    /// holds isAutoPlay. UpdateEffect at the end is skipped in those frames too.
    /// </summary>
    private void Update()
    {
        if (armatureComponent == null || actionName == SoldierAvatar.DIE || isAutoPlay)
        {
            return;
        }

        if (curCtrl > 0)
        {
            // These flags describe the whole input and let each case below check the other
            // directions.
            bool isUpCtrl = ((curCtrl & (uint)ControlFlag.Up) != 0);
            bool isLeftCtrl = ((curCtrl & (uint)ControlFlag.Left) != 0);
            bool isRightCtrl = ((curCtrl & (uint)ControlFlag.Right) != 0);
            bool isDownCtrl = ((curCtrl & (uint)ControlFlag.Down) != 0);

            // The blow effect survives this frame only while Up is held. Otherwise StopBlow lets
            // it run out.
            bool isplayBlow = isUpCtrl;

            // When several bits are set, each matching case runs in ascending bit order within the
            // same frame, so a later case can replace the action an earlier one chose. The Up case
            // avoids FlyAir in the air when Left or Right is held, so LeftUp or RightUp stays.
            for (int i = 0; i < (int)ControlType.Max; i++)
            {
                bool isSelected = ((ulong)curCtrl & ((ulong)0x1 << i)) > 0;
                if (isSelected)
                {
                    switch ((ControlType)i)
                    {
                        // Left with Up blows up-left. Left on the ground walks. Left in the air
                        // dashes left.
                        case ControlType.Left:
                            if (isUpCtrl)
                            {
                                LeftUp();
                            }
                            else if (isGround)
                            {
                                WalkLeft();
                            }
                            else
                            {
                                Left();
                            }
                            break;
                        case ControlType.Right:
                            if (isUpCtrl)
                            {
                                RightUp();
                            }
                            else if (isGround)
                            {
                                WalkRight();
                            }
                            else
                            {
                                Right();
                            }
                            break;
                        // Up on the ground gives a short hop with the jump effect. In the air it
                        // gives a steady rise, but only when no sideways key is held.
                        case ControlType.Up:
                            if (isGround)
                            {
                                //吹气在气场上短暂飞行
                                FlyGround();
                            }
                            else if (!isLeftCtrl && !isRightCtrl)
                            {
                                //吹气在空中持续上升
                                FlyAir();
                            }
                            break;
                        case ControlType.Down:
                            QuickDown();
                            break;

                        case ControlType.QuickLeft:
                            QuickLeft();
                            break;

                        case ControlType.QuickRight:
                            QuickRight();
                            break;
                    }
                }
            }

            if (!isplayBlow)
            {
                StopBlow();
            }
        }
        else
        {
            // With no control held, the avatar idles on the ground or falls in the air. Either way
            // the blow is wound down.
            if (isGround)
            {
                Stand();
            }
            else
            {
                Down();
            }

            StopBlow();
        }


        // Records the control handled this frame.
        playCtrl = curCtrl;

        UpdateEffect();
    }

    /// <summary>
    /// 停止吹气效果
    /// </summary>
    void StopBlow()
    {
        // Only looping is switched off, so the particles finish naturally. UpdateEffect then hides
        // the object once nothing plays.
        GameObject item;
        if (effects.TryGetValue(EFFECT_BLOW, out item) && item.activeSelf)
        {
            StopLoopEffect(item);
        }
    }

    /// <summary>
    /// 更新位置信息
    /// </summary>
    /// <param name="pos"></param>
    public void UpdatePos(PRO_Vector2D pos)
    {
        // Server positions arrive in steps (Global.step per scene unit). For example, X = 1250
        // gives a source.x of 12.5 units.
        source.x = pos.X / Global.step;
        source.y = pos.Y / Global.step;
        direct = this.pos - source;

        GameObject trailItem;
        if (effects.TryGetValue(EFFECT_SMOKE, out trailItem))
        {
            GameObject item;
            // While the blow effect is still running, the smoke trail is hidden; this.pos still
            // follows, so the next direct spans one update only.
            if (effects.TryGetValue(EFFECT_BLOW, out item) && IsPlayEffect(item))
            {
                if (trailItem.activeSelf)
                {
                    trailItem.SetActive(false);
                }
                this.pos = source;
                return;
            }

            var particleSystems = trailItem.GetComponentsInChildren<ParticleSystem>();

            // The smoke trail shows only while some control is held. When controls are released,
            // its looping stops and the remaining particles drain.
            bool isPlayTrail = curCtrl != 0;

            if (isPlayTrail)
            {
                trailItem.SetActive(true);

                for (int i = 0; i < particleSystems.Length; i++)
                {
                    ParticleSystem p = particleSystems[i];
                    // Reads the live particles into the shared buffer, overwrites their velocity
                    // and writes the same count back.
                    var numParticlesAlive = p.GetParticles(particles);

                    for (int j = 0; j < numParticlesAlive; j++)
                    {
                        particles[j].velocity = direct * 20f;
                    }

                    // Apply the particle changes to the particle system
                    p.SetParticles(particles, numParticlesAlive);

                    var mainModule = p.main;

                    // Looping keeps UpdateEffect from hiding the trail between position updates.
                    mainModule.loop = true;

                    if (!p.isPlaying)
                    {
                        p.Play();
                    }
                }
            }
            else if (trailItem.activeSelf)
            {
                StopLoopEffect(trailItem);
            }
        }

        // Stores the new position so the next call measures movement from here.
        this.pos = source;
    }

    /// <summary>
    /// 设置音频父类
    /// </summary>
    /// <param name="audioGameObject"></param>
    public void SetAudioParent(GameObject audioGameObject)
    {
        this.audioGameObject = audioGameObject;
    }

    /// <summary>
    /// 设置泡泡状态
    /// </summary>
    /// <param name="team"></param>
    public void SetBallStatus(uint team)
    {
        // Stores the team first so UpdateBallNum picks the team's colour prefix. GetBall runs
        // first so the balloon exists when the count clip is played.
        this.team = team;
        GetBall();
        UpdateBallNum(ballNum);
    }

    /// <summary>
    /// 获取角色ID
    /// </summary>
    /// <returns></returns>
    public uint Uid
    {
        get
        {
            return uid;
        }

        set
        {
            uid = value;
        }
    }

    public PRO_UserInfo UserInfo
    {

        get
        {
            return userInfo;
        }

        set
        {
            // Also copies the user's Uid, so Uid always matches the latest UserInfo.
            // PlayEffectTrail reads userInfo.Uid.
            userInfo = value;
            Uid = userInfo.Uid;
        }
    }

    /// <summary>
    /// 播放角色出生的动作
    /// </summary>
    public void PlayBorn()
    {
        // 播放
        if (actionName != FLY_LEFT)
        {
            // The listener is removed before it is added, so onActionComplete is never registered
            // twice. The born clip is FLY_LEFT played once without fade, and isAutoPlay holds it
            // until COMPLETE.
            armatureComponent.RemoveEventListener(EventObject.COMPLETE, onActionComplete);

            StopAndPlay(SOUND_FLY);

            isAutoPlay = true;
            armatureComponent.AddEventListener(EventObject.COMPLETE, onActionComplete);

            actionName = FLY_LEFT;

            PlayAction(false, 1);
        }

        PlayEmoji(SoldierAvatar.EMOJI_SEE);
    }

    /// <summary>
    /// 获取角色颜色
    /// </summary>
    /// <param name="team"></param>
    /// <returns></returns>
    public string GetActionColor(uint team)
    {
        // Team 1 gives "lan_" and team 2 gives "lv_". Team 3 and every other value, including 0,
        // give "huang_".
        var color = "huang_";

        switch (team)
        {
            case 1:
                color = "lan_";
                break;

            case 2:
                color = "lv_";
                break;

            case 3:
                color = "huang_";
                break;
        }

        return color;
    }

    //更新泡泡数量
    public void UpdateBallNum(uint num)
    {
        // The clip name is the colour prefix followed by the count. For example, team 2 with num 3
        // plays "lv_3", and num 0 plays "None". The count is stored even when the balloon is
        // missing so GetBall can replay it.
        if (ball != null)
        {
            if (ball.animation != null)
            {
                string clipName = "None";
                if (num > 0)
                {
                    clipName = GetActionColor(team) + num;
                }

                PlayBall(clipName);
            }
        }
        ballNum = num;
    }


    /// <summary>
    /// 清空buff
    /// </summary>
    public void ClearBuff()
    {
        // Stops only the four effects listed in StopAllEffect's false branch, not the whole set,
        // and ends a running halo.
        StopAllEffect(false);

        if (actionName == HALO)
        {
            StopHalo();
        }
    }

    bool isDeath;

    /// <summary>
    /// 是否死亡
    /// </summary>
    public bool IsDeath
    {
        get
        {
            return isDeath;
        }

        set
        {
            // Setting true stops every effect at once and ends a halo. Setting false only records
            // the value.
            isDeath = value;
            if (isDeath)
            {
                StopAllEffect();

                if (actionName == HALO)
                {
                    StopHalo();
                }
            }
        }
    }

    /// <summary>
    /// 关闭所有特效
    /// </summary>
    private void StopAllEffect(bool isAll = true)
    {
        // isAll true hard-stops every loaded effect. False stops only the energy, electric, shield
        // and invincibility effects.
        for (int i = 0; i < effs.Length; i++)
        {
            var eff = effs[i];

            if(isAll)
            {
                StopEffect(eff);
            }
            else
            {
                if(eff == EFFECT_ADD_ENERGY ||
                    eff == EFFECT_SKILL_DIAN || 
                    eff == EFFECT_SKILL_DUN ||
                    eff == EFFECT_WUDI)
                {
                    StopEffect(eff);
                }

            }
        }
    }

    /// <summary>
    /// 播放小气泡动画
    /// </summary>
    /// <param name="clipName"></param>
    private void PlayBall(string clipName)
    {
        // playTimes -1 leaves the play count to the clip's own data.
        if (ball != null)
        {
            if (ball.animation != null)
            {
                ball.animation.Play(clipName, -1);
            }
        }
    }

    /// <summary>
    /// 爆炸
    /// </summary>
    public void BaoZha()
    {
        //播放爆炸特效
        PlayEffect(EFFECT_GAS);

        //播放晕
        EmojiYun();

        //播放声音
        SoundController.inst.PlayAudio(SOUND_BAO, audioGameObject, uid, true);
    }

    /// <summary>
    /// 播放笑哭
    /// </summary>
    private void EmojiQuickDown()
    {
        // Skips when the emoji is already showing. The listener is removed before it is added so
        // it is registered once. isEmojiAutoPlay then holds this emoji until onEmojiComplete.
        if (this.emoji != null && emojiName != EMOJI_QUICK_DOWN)
        {
            emoji.eventDispatcher.RemoveEventListener(EventObject.COMPLETE, onEmojiComplete);

            this.emojiName = EMOJI_QUICK_DOWN;
            emoji.eventDispatcher.AddEventListener(EventObject.COMPLETE, onEmojiComplete);
            this.PlayEmoji();
            this.isEmojiAutoPlay = true;
        }
    }

    /// <summary>
    /// 播放眼睛表情
    /// </summary>
    public void EmojiSee()
    {
        // Clears isEmojiAutoPlay even when the clip was not replayed because it was already
        // showing.
        if (this.emoji != null && emojiName != EMOJI_SEE)
        {
            emojiName = EMOJI_SEE;
            this.PlayEmoji();
        }

        this.isEmojiAutoPlay = false;
    }

    /// <summary>
    /// 播放胜利
    /// </summary>
    private void EmojiShengli()
    {
        // Replays even if the emoji is already showing and adds the laugh sound. Like the other
        // one-shot emojis, it returns to EMOJI_SEE when onEmojiComplete fires.
        if (this.emoji != null)
        {
            emoji.eventDispatcher.RemoveEventListener(EventObject.COMPLETE, onEmojiComplete);

            this.emojiName = EMOJI_SHENGLI;

            emoji.eventDispatcher.AddEventListener(EventObject.COMPLETE, onEmojiComplete);
            this.PlayEmoji();

            this.isEmojiAutoPlay = true;

            SoundController.inst.PlayAudio(SOUND_LAUGH, audioGameObject, uid, true);
        }
    }

    private void onEmojiComplete(string type,EventObject eo)
    {
        // The flag is cleared before PlayEmoji(EMOJI_SEE) so the auto-play guard does not block
        // the switch back. The guard on the death emoji still applies.
        emoji.eventDispatcher.RemoveEventListener(EventObject.COMPLETE, onEmojiComplete);

        this.isEmojiAutoPlay = false;

        this.PlayEmoji(SoldierAvatar.EMOJI_SEE);
    }

    
    /// <summary>
    /// 播放晕
    /// </summary>
    private void EmojiYun()
    {
        if (this.emoji != null)
        {
            emoji.eventDispatcher.RemoveEventListener(EventObject.COMPLETE, onEmojiComplete);

            this.emojiName = EMOJI_YUN;

            emoji.eventDispatcher.AddEventListener(EventObject.COMPLETE, onEmojiComplete);
            this.PlayEmoji();

            this.isEmojiAutoPlay = true;
        }
    }

    /// <summary>
    /// 播放表情
    /// </summary>
    private void PlayEmoji()
    {
        // Plays the clip only when emojiName was assigned since the last play. Both entry paths,
        // the specific Emoji methods and PlayEmoji(string), end here.
        if (this.isEmojiNameDirty)
        {
            this.isEmojiNameDirty = false;
            this.emoji.animation.Play(this.emojiName, -1);
            CustomLogger.LogInfo("正在播放表情：" + emojiName);
        }
    }

    /// <summary>
    /// 设置当前控制指令
    /// </summary>
    /// <param name="ctrl"></param>
    public void Play(uint ctrl)
    {
        // Only stores the mask. Update acts on it on its next run. onActionComplete and StopHalo
        // call this with the current value to hand control back to Update.
        this.curCtrl = ctrl;
    }

    /// <summary>
    /// 吹气向上
    /// </summary>
    private void FlyAir()
    {
        // The blow effect is skipped when coming straight from the FLY_LEFT hop, for example when
        // Up is held through a ground flight into the air.
        if (actionName != SoldierAvatar.UP)
        {
            armatureComponent.RemoveEventListener(EventObject.COMPLETE, onActionComplete);

            StopAndPlay(SOUND_MOVE);

            if (actionName != SoldierAvatar.FLY_LEFT)
            {
                PlayBlow(upForce);
            }

            actionName = SoldierAvatar.UP;

            PlayAction();

            isAutoPlay = false;
        }

        PlayEmoji(SoldierAvatar.EMOJI_SEE);
    }

    /// <summary>
    /// 下落
    /// </summary>
    private void Down()
    {
        // Passes an empty name to SoundController.StopAndPlay.
        if (actionName != SoldierAvatar.DOWN)
        {
            armatureComponent.RemoveEventListener(EventObject.COMPLETE, onActionComplete);

            StopAndPlay();

            actionName = SoldierAvatar.DOWN;

            PlayAction();

            isAutoPlay = false;
        }

        PlayEmoji(SoldierAvatar.EMOJI_SEE);
    }

    /// <summary>
    /// 落地
    /// </summary>
    public void PlayToGround()
    {
        StopAndPlay(SOUND_TO_GROUND);
    }
    /// <summary>
    /// 向左冲
    /// </summary>
    private void Left(bool isUp = false)
    {
        if (actionName != SoldierAvatar.LEFT)
        {
            armatureComponent.RemoveEventListener(EventObject.COMPLETE, onActionComplete);
            StopAndPlay(SOUND_MOVE);

            actionName = SoldierAvatar.LEFT;

            PlayAction();



            isAutoPlay = false;
        }

        PlayEmoji(SoldierAvatar.EMOJI_SEE);
    }

    /// <summary>
    /// 吹气向左上
    /// </summary>
    private void LeftUp()
    {
        // PlayAction plays the LEFT clip for this action. Changing from LEFT to LEFT_UP still
        // marks the name dirty, so the clip restarts, and the blow points at leftUpForce.
        if (actionName != SoldierAvatar.LEFT_UP)
        {
            armatureComponent.RemoveEventListener(EventObject.COMPLETE, onActionComplete);
            StopAndPlay(SOUND_MOVE);

            actionName = SoldierAvatar.LEFT_UP;

            PlayAction();

            PlayBlow(leftUpForce);

            isAutoPlay = false;
        }

        PlayEmoji(SoldierAvatar.EMOJI_SEE);
    }

    /// <summary>
    /// Every sound for this avatar goes through here with its emitter and uid.
    /// </summary>
    private void StopAndPlay(string soundName = "")
    {
        SoundController.inst.StopAndPlay(soundName, audioGameObject, uid);
    }

    /// <summary>
    /// 加速向右
    /// </summary>
    private void QuickRight()
    {
        // Held by isAutoPlay until the clip completes. The quick-move burst is rotated 0 degrees.
        if (actionName != SoldierAvatar.QUICK_RIGHT)
        {
            armatureComponent.RemoveEventListener(EventObject.COMPLETE, onActionComplete);
            StopAndPlay(SOUND_QUICK);

            isAutoPlay = true;

            armatureComponent.AddEventListener(EventObject.COMPLETE, onActionComplete);

            actionName =SoldierAvatar.QUICK_RIGHT;

            PlayAction();

            PlayQuickMove(0);
        }

        PlayEmoji(SoldierAvatar.EMOJI_QUICK);
    }

    /// <summary>
    /// 加速向左
    /// </summary>
    private void QuickLeft()
    {
        // Same as QuickRight, but the burst is rotated 180 degrees.
        if (actionName != SoldierAvatar.QUICK_LEFT)
        {
            armatureComponent.RemoveEventListener(EventObject.COMPLETE, onActionComplete);
            StopAndPlay(SOUND_QUICK);

            isAutoPlay = true;
            armatureComponent.AddEventListener(EventObject.COMPLETE, onActionComplete);

            actionName = SoldierAvatar.QUICK_LEFT;

            PlayAction();

            PlayQuickMove(180);
        }

        PlayEmoji(SoldierAvatar.EMOJI_QUICK);
    }

    /// <summary>
    /// 短暂飞行
    /// </summary>
    private void FlyGround()
    {
        // FLY_LEFT plays once without fade. The jump burst and, for the local player only, the
        // trail run alongside it.
        if (actionName != SoldierAvatar.FLY_LEFT)
        {
            armatureComponent.RemoveEventListener(EventObject.COMPLETE, onActionComplete);

            StopAndPlay(SOUND_FLY);

            isAutoPlay = true;
            armatureComponent.AddEventListener(EventObject.COMPLETE, onActionComplete);

            actionName = SoldierAvatar.FLY_LEFT;

            PlayAction(false, 1);

            PlayEffect(EFFECT_JUMP);

            PlayEffectTrail();
        }

        PlayEmoji(SoldierAvatar.EMOJI_QUICK);
    }

    private void PlayEffectTrail()
    {
        GameObject item;
        // Only the avatar whose user id matches the current context user shows the trail.
        // Cancelling the pending stop before a new Invoke means repeated hops keep the trail on
        // until 2 s after the latest one.
        if (GameData.inst.CtxUser.UserId == userInfo.Uid && effects.TryGetValue(EFFECT_TRAIL, out item))
        {
            CancelInvoke("StopEffectTrail");
            item.SetActive(true);
            Invoke("StopEffectTrail", 2f);
        }
    }

    /// <summary>
    /// Called by name through Invoke from PlayEffectTrail.
    /// </summary>
    private void StopEffectTrail()
    {
        GameObject item;
        if (effects.TryGetValue(EFFECT_TRAIL, out item))
        {
            item.SetActive(false);
        }
    }

    /// <summary>
    /// 播放表情
    /// </summary>
    /// <param name="type"></param>
    public void PlayEmoji(string type)
    {
        //正在自动播放其他表情时不切回普通表情；死亡表情不再切换
        if ((isEmojiAutoPlay && type == EMOJI_SEE)
            ||this.emojiName == EMOJI_SIWANG)
        {
            return;
        }

        //当前已是普通表情，则不再重复播放
        if (type == emojiName && type == EMOJI_SEE)
        {
            return;
        }

        // Unknown types fall through without changing the emoji.
        switch (type)
        {
            case EMOJI_QUICK_DOWN:
                this.EmojiQuickDown();
                break;
            case EMOJI_SEE:
                this.EmojiSee();
                break;
            case EMOJI_SHENGLI:
                this.EmojiShengli();
                break;
            case EMOJI_YUN:
                this.EmojiYun();
                break;
            case EMOJI_SIWANG:
                this.EmojiDie();
                break;
            case EMOJI_QUICK:
                EmojiQuick();
                break;
            default:
                break;
        }

        
        CustomLogger.LogInfo("笑的表情：" + type);
    }

    private void EmojiQuick()
    {
        // The emojiName setter always marks the clip dirty, so each call restarts "force" even
        // when it is already showing. Unlike the other one-shot emojis, isEmojiAutoPlay is not set
        // here.
        emojiName = EMOJI_QUICK;
        emoji.eventDispatcher.RemoveEventListener(EventObject.COMPLETE, onEmojiComplete);
        emoji.eventDispatcher.AddEventListener(EventObject.COMPLETE, onEmojiComplete);
        PlayEmoji();
    }

    private void EmojiDie()
    {
        // Once the death emoji is set, PlayEmoji(string) rejects every later request.
        if (emojiName != EMOJI_SIWANG)
        {
            emojiName = EMOJI_SIWANG;
            PlayEmoji();
        }
    }

    private void FlyRight()
    {
        // A one-shot FLY_RIGHT clip guarded by isAutoPlay and onActionComplete, in the same
        // pattern as FlyGround.
        if (actionName != SoldierAvatar.FLY_RIGHT)
        {
            armatureComponent.RemoveEventListener(EventObject.COMPLETE, onActionComplete);

            StopAndPlay();

            CustomLogger.LogInfo("FlyRight");
            isAutoPlay = true;

            armatureComponent.AddEventListener(EventObject.COMPLETE, onActionComplete);

            actionName = SoldierAvatar.FLY_RIGHT;

            PlayAction();
        }

        PlayEmoji(SoldierAvatar.EMOJI_SEE);
    }

    /// <summary>
    /// 加速向下
    /// </summary>
    private void QuickDown()
    {
        // Uses the quick-move burst at 90 degrees and the quick_down emoji. The emoji is requested
        // every frame, but it is replayed only when it changes.
        if (actionName != SoldierAvatar.QUICK_DOWN)
        {
            StopAndPlay(SOUND_QUICK);
            armatureComponent.RemoveEventListener(EventObject.COMPLETE, onActionComplete);
            isAutoPlay = true;
            armatureComponent.AddEventListener(EventObject.COMPLETE, onActionComplete);

            actionName = SoldierAvatar.QUICK_DOWN;

            PlayAction();

            PlayQuickMove(90);
        }
        PlayEmoji(SoldierAvatar.EMOJI_QUICK_DOWN);

    }

    /// <summary>
    /// Fires on COMPLETE of any body clip while registered. The listener is not removed here; the
    /// next action method's RemoveEventListener call drops it. Clearing isAutoPlay lets Update
    /// choose the next action from curCtrl.
    /// </summary>
    private void onActionComplete(string type, EventObject eventObject)
    {
        isAutoPlay = false;

        Play(curCtrl);
    }

    /// <summary>
    /// 向右冲
    /// </summary>
    private void Right()
    {
        // Mirror of Left.
        if (actionName != SoldierAvatar.RIGHT)
        {
            armatureComponent.RemoveEventListener(EventObject.COMPLETE, onActionComplete);
            StopAndPlay(SOUND_MOVE);

            actionName = SoldierAvatar.RIGHT;

            PlayAction();

            isAutoPlay = false;
        }

        PlayEmoji(SoldierAvatar.EMOJI_SEE);
    }

    /// <summary>
    /// Plays the RIGHT clip through PlayAction's mapping and points the blow at rightUpForce.
    /// </summary>
    private void RightUp()
    {
        if (actionName != SoldierAvatar.RIGHT_UP)
        {
            armatureComponent.RemoveEventListener(EventObject.COMPLETE, onActionComplete);
            StopAndPlay(SOUND_MOVE);

            actionName = SoldierAvatar.RIGHT_UP;

            PlayAction();

            PlayBlow(rightUpForce);

            isAutoPlay = false;
        }

        PlayEmoji(SoldierAvatar.EMOJI_SEE);
    }

    /// <summary>
    /// 向左跑
    /// </summary>
    private void WalkLeft()
    {
        // The walking sound starts after the clip. Leaving any other action, even a one-shot,
        // cancels isAutoPlay.
        if (actionName != WALK_LEFT)
        {
            armatureComponent.RemoveEventListener(EventObject.COMPLETE, onActionComplete);
            this.actionName = SoldierAvatar.WALK_LEFT;

            PlayAction();

            this.StopAndPlay(SoldierAvatar.SOUND_WALK);

            isAutoPlay = false;
        }

        PlayEmoji(EMOJI_SEE);
    }

    /// <summary>
    /// 向右跑
    /// </summary>
    private void WalkRight()
    {
        // Mirror of WalkLeft.
        if (actionName != SoldierAvatar.WALK_RIGHT)
        {
            armatureComponent.RemoveEventListener(EventObject.COMPLETE, onActionComplete);
            this.actionName = SoldierAvatar.WALK_RIGHT;

            PlayAction();

            isAutoPlay = false;

            StopAndPlay(SoldierAvatar.SOUND_WALK);
        }

        PlayEmoji(SoldierAvatar.EMOJI_SEE);
    }

    /// <summary>
    /// 站立
    /// </summary>
    private void Stand()
    {
        // Ground idle chosen by Update when no control is held.
        if (actionName != SoldierAvatar.STAND)
        {
            StopAndPlay();

            armatureComponent.RemoveEventListener(EventObject.COMPLETE, onActionComplete);
            actionName = SoldierAvatar.STAND;

            PlayAction();

            isAutoPlay = false;
        }

        PlayEmoji(SoldierAvatar.EMOJI_SEE);
    }

    /// <summary>
    /// 死亡
    /// </summary>
    /// <param name="complete"></param>
    public void PlayDieEffect(Action complete = null)
    {
        // Skipped without an armature or when already dead. Setting DIE makes Update stop driving
        // actions from then on.
        if (armatureComponent && actionName != DIE)
        {
            // Clears the balloon count, which plays the "None" clip.
            UpdateBallNum(0);

            var anim = this.emoji;

            // Unhooks the emoji completion so a running one-shot emoji cannot switch back to
            // EMOJI_SEE during death.
            anim.eventDispatcher.RemoveEventListener(EventObject.COMPLETE, onEmojiComplete);

            StopAndPlay(SOUND_DIE);

            actionName = SoldierAvatar.DIE;

            // DIE is played without fade-in, with the clip's own play count. Update stops driving
            // animations from then on.
            PlayAction(false);

            isEmojiAutoPlay = false;

            // Plays the death emoji when the emoji armature has that clip. Otherwise it hides the
            // emoji slot entirely.
            if (anim.animation.HasAnimation(EMOJI_SIWANG))
            {
                this.PlayEmoji(EMOJI_SIWANG);
            }
            else
            {
                this.emojiSlot.displayIndex = -1;
            }
        }
    }

    /// <summary>
    /// 播放能量增加特效
    /// </summary>
    public void PlayAddEnergyEffect()
    {
        PlayEffect(EFFECT_ADD_ENERGY);
    }

    /// <summary>
    /// 回收角色对象到对象池
    /// </summary>
    public void RecycleObject()
    {
        // A second call, for example from OnDestroy after an explicit call, does nothing because
        // the dictionary is already null.
        if (effects != null)
        {
            foreach (KeyValuePair<string, GameObject> effect in effects)
            {
                SimpleObjectPool.Instance.RecycleObject(effect.Value);
            }

            effects.Clear();
        }

        effects = null;
    }

    /// <summary>
    /// 播放特效
    /// </summary>
    /// <param name="effect"></param>
    private void PlayEffect(GameObject effect)
    {
        // Effects live beside the avatar rather than under it, so they are scaled by curScale
        // here. For example, curScale 1.5 gives (1.5,1.5,1.5).
        effect.SetActive(true);
        effect.transform.localScale = Vector3.one * curScale;
    }

    /// <summary>
    /// 停止特效播放
    /// </summary>
    /// <param name="effect"></param>
    private void StopEffect(GameObject effect)
    {
        // Hard stop: clears live particles and hides the object immediately. StopLoopEffect
        // instead lets the particles run out.
        ParticleSystem[] particles = effect.GetComponentsInChildren<ParticleSystem>();

        foreach (ParticleSystem item in particles)
        {
            item.Stop(true, ParticleSystemStopBehavior.StopEmittingAndClear);
        }

        effect.SetActive(false);
    }

    /// <summary>
    /// 关闭特效循环，让粒子自然播完
    /// </summary>
    /// <param name="effect"></param>
    private void StopLoopEffect(GameObject effect)
    {
        // After looping is off, the systems end at the end of their cycle. UpdateEffect then hides
        // the object.
        ParticleSystem[] particles = effect.GetComponentsInChildren<ParticleSystem>();

        foreach (ParticleSystem item in particles)
        {
            var mainModule = item.main;

            mainModule.loop = false;
        }
    }

    /// <summary>
    /// 是否在播放特效
    /// </summary>
    /// <param name="effect"></param>
    /// <returns></returns>
    private bool IsPlayEffect(GameObject effect)
    {
        // Returns true if any particle system loops or is still playing, and false when there are
        // none. A looping system counts as playing even when stopped.
        var particles = effect.GetComponentsInChildren<ParticleSystem>();
        bool isPlaying = false;

        if (particles.Length > 0)
        {

            for (int i = 0; i < particles.Length; i++)
            {
                ParticleSystem p = particles[i];


                if (!p.main.loop)
                {
                    isPlaying = p.isPlaying;
                }
                else
                {
                    isPlaying = true;
                }

                if (isPlaying)
                {
                    break;
                }
            }
        }

        return isPlaying;
    }

    public void PlayEffect(string effectName)
    {
        // A disabled component plays no effects.
        if (!enabled)
        {
            return;
        }

        if (effects.ContainsKey(effectName))
        {
            GameObject effect = effects[effectName];

            // A running one-shot effect is switched off before PlayEffect(GameObject) switches it
            // back on, so reactivation restarts any system set to play on awake. Looping effects
            // are left running.
            if (IsPlayEffect(effect) && !IsLoopEffect(effect))
            {
                effect.SetActive(false);
            }

            PlayEffect(effect);

            // The jump burst is moved to the world position of the avatar's parent with z forced
            // to -30, replacing the local offset set in InitEffects.
            if (effectName == EFFECT_JUMP)
            {
                Vector3 v = this.transform.parent.position;
                v.z = -30;
                effect.transform.position = v;
            }
        }
    }



    /// <summary>
    /// 检测是否是循环效果
    /// </summary>
    /// <param name="effect"></param>
    /// <returns></returns>
    private bool IsLoopEffect(GameObject effect)
    {
        // True as soon as any particle system has looping on. An effect with no systems counts as
        // not looping.
        bool isLoop = false;
        var particles = effect.GetComponentsInChildren<ParticleSystem>();

        if (particles.Length > 0)
        {
            for (int i = 0; i < particles.Length; i++)
            {
                ParticleSystem p = particles[i];
                var mainModule = p.main;

                if (mainModule.loop)
                {
                    isLoop = mainModule.loop;
                }


                if (isLoop)
                {
                    break;
                }
            }
        }

        return isLoop;
    }

    public void StopEffect(string effectName)
    {
        GameObject effect;
        // Unknown names and effects that are not playing are ignored.
        if (effects.TryGetValue(effectName, out effect) && IsPlayEffect(effect))
        {
            StopEffect(effect);
        }
    }

    public void StopAddEnergyEffect()
    {
        StopEffect(EFFECT_ADD_ENERGY);
    }

    /// <summary>
    /// 播放光环效果
    /// </summary>
    public void PlayHalo()
    {
        // Held by isAutoPlay until COMPLETE or StopHalo. It changes no sound or emoji.
        if (actionName != SoldierAvatar.HALO && armatureComponent != null)
        {
            armatureComponent.RemoveEventListener(EventObject.COMPLETE, onActionComplete);

            isAutoPlay = true;

            armatureComponent.AddEventListener(EventObject.COMPLETE, onActionComplete);

            actionName = SoldierAvatar.HALO;

            PlayAction();
        }
    }

    /// <summary>
    /// 停止光环播放
    /// </summary>
    public void StopHalo()
    {
        // actionName stays HALO, so whatever action Update chooses next differs from it and starts
        // its clip.
        if (actionName == SoldierAvatar.HALO)
        {
            isAutoPlay = false;
            isEmojiAutoPlay = false;
            Play(curCtrl);
        }
    }

    /// <summary>
    /// 播放获取技能的效果
    /// </summary>
    public void PlayGetSkillEffect()
    {
        PlayEffect(EFFECT_GET_ICON);
    }

    /// <summary>
    /// 播放动画
    /// </summary>
    /// <param name="isFadeIn"></param>
    /// <param name="playTimes"></param>
    private void PlayAction(bool isFadeIn = true, int playTimes = -1)
    {
        // Does nothing unless actionName changed since the last play. playTimes -1 leaves the
        // count to the clip data, and the FadeIn fade time of -1 does the same for the fade.
        if (isActionNameDirty)
        {
            isActionNameDirty = false;
            var clipName = this.actionName;

            if (clipName == LEFT_UP)
            {
                clipName = LEFT;
            }

            if (clipName == RIGHT_UP)
            {
                clipName = RIGHT;
            }

            if (isFadeIn)
            {
                armatureComponent.animation.FadeIn(clipName, -1f, playTimes);
            }
            else
            {
                armatureComponent.animation.Play(clipName, playTimes);
            }
        }
    }

    /// <summary>
    /// Every EFFECT_ constant appears exactly once. This list alone decides which effects
    /// InitEffects loads and which StopAllEffect can stop.
    /// </summary>
    public static readonly string[] effs = new string[]
    {
        SoldierAvatar.EFFECT_ADD_ENERGY,
        SoldierAvatar.EFFECT_GAS,
        SoldierAvatar.EFFECT_GET_ICON,
        SoldierAvatar.EFFECT_JUMP,
        SoldierAvatar.EFFECT_SKILL_COCO,
        SoldierAvatar.EFFECT_SKILL_DIAN,
        SoldierAvatar.EFFECT_SKILL_DUN,
        SoldierAvatar.EFFECT_UPGRADE,
        SoldierAvatar.EFFECT_WUDI,
        SoldierAvatar.EFFECT_BLOW,
        SoldierAvatar.EFFECT_SMOKE,
        SoldierAvatar.EFFECT_QUICK_MOVE,
        SoldierAvatar.EFFECT_TRAIL
    };

}
