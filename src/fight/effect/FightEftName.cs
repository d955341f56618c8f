/*
 * Names of pooled combat effects and fight UI objects, passed as keys to calls such as
 * FightPool.GetObj.
 */
namespace fight.effect
{
    public class FightEftName
    {
        /// <summary>
        /// HitParticle picks one of these three hit effects by effect code: 0 normal, 1 crit,
        /// anything else a miss. DieParticle reuses the crit one.
        /// </summary>
        public const string NORMAL_BEATEN = "被打普通";
        public const string CRIT_BEATEN = "被打暴击";
        public const string MISS_BEAT = "被打闪避";

        public const string FIRE = "开火";
        public const string CF = "嘲讽";
        public const string ZL = "治疗";

        public const string FIRE_YY = "开火远洋";
        public const string NORMAL_BEATEN_YY = "被打普通远洋";
        public const string CRIT_BEATEN_YY = "被打挂了远洋";
        
        
        public const string CAPTAIN_UI = "captainName";
        public const string SKILL_UI = "skillUI";
        public const string SKILL_NAME = "skillName";
        public const string NORMAL_DAMAGE = "普通伤害字";
        public const string CRIT_DAMAGE = "暴击字";
        public const string LIFE = "回血字";
        public const string CRIT = "暴击";
        public const string MISS = "闪避";
        /// <summary>
        /// This key matches the literal that Ball passes when it takes its cannonball from the
        /// pool.
        /// </summary>
        public const string BALL = "炮弹";
        public const string SHIELD = "光罩";
        public const string BALL_YY = "炮弹远洋";
        public const string SNIPE = "致命狙击";
        public const string TRUMP = "王牌克星";
        public const string ATKUP = "复仇之种";
        public const string BIGSHILD = "不死圣盾";
        public const string GUARD = "联合守卫";
    }
}
