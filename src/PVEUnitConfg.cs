using UnityEngine;

/// <summary>
/// PVE战斗单位在播放一些特效这些需要的一些资源的配置
/// </summary>
public class PVEUnitConfg : MonoBehaviour
{
    /// <summary>
    /// Per-unit settings loaded from a "&lt;model&gt;_config" prefab and cached by army config id.
    /// </summary>
    [Header("音效配置:")]
    /// <summary>
    /// 几种动作的音效
    /// </summary>
    public string PermanentAudioName;
    public string MovementAudioName;
    public string DieAudioName;

    /// <summary>
    /// Flag read by battle code elsewhere; it changes no behavior in this class.
    /// </summary>
    public bool playDieAnimation;

    [Header("特效:")]
    /// <summary>
    /// 受到攻击的高伤害的时候播放的死亡特效,死亡特效名称
    /// </summary>
    public string DeadEffectName;

    /// <summary>
    /// 死亡特效出现延迟时间
    /// </summary>
    public float DeadEffectTime = 3f;

    /// <summary>
    /// 从爆炸点延迟喷出火焰时间 GunParticle_Special_1动画用
    /// </summary>
    public float DelayFireEffectTime;

    /// <summary>
    /// 火焰特效关联骨骼
    /// </summary>
    public bool FireEffectInBone;


    /// <summary>
    /// Agent radius used when the unit's NavMeshAgent is set up elsewhere; default 0.5.
    /// </summary>
    [Header("NavMesh:")]
    public float NavMeshRadius = 0.5f;


}
