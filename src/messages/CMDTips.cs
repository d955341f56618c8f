/*
 * Maps protocol command strings to readable labels and decides which commands may be logged. All
 * state is static: a label table built on first use of ALL, and a fixed exclusion list. GetTips
 * reads through ALL, so its first call triggers the build. CanLog looks only at the exclusion list
 * and needs no setup.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace messages
{
	public class CMDTips
	{
		/// <summary>
		/// Cache behind ALL. It stays null until the getter first finishes, then holds the same
		/// dictionary for the life of the process.
		/// </summary>
		private static Dictionary<String,String> all;
		/// <summary>
		/// Commands kept out of logging. CanLog checks them with List.Contains, a linear scan using
		/// ordinal string equality, which is cheap for two entries.
		/// </summary>
		private static List<String> NotLog = new List<String>
		{
			CMD.SceneLineUp,CMD.SceneAoi
		};

		/// <summary>
		/// Instances carry no state. Every member is static, so callers use the type directly.
		/// </summary>
		public CMDTips ()
		{
		}

		/// <summary>
		/// Returns the registered label for cmd, or cmd itself when it is not registered, so a
		/// non-null input never yields null. For example, a command string missing from the table
		/// comes back unchanged. A null cmd makes ContainsKey throw ArgumentNullException.
		/// </summary>
		public static String GetTips(String cmd){
			// Reading ALL here builds the table on the first call.
			if (ALL.ContainsKey (cmd)) {
				return ALL[cmd];
			}
			return cmd;
		}

		/// <summary>
		/// Returns false only for CMD.SceneLineUp and CMD.SceneAoi. Any other value, including an
		/// unregistered command or null, returns true, because List.Contains accepts null.
		/// </summary>
		public static Boolean CanLog(String cmd){
			return !NotLog.Contains (cmd);
		}

		/// <summary>
		/// Returns the live dictionary itself, so a caller that adds or removes entries changes
		/// what GetTips returns for every other caller.
		/// </summary>
		public static Dictionary<String,String> ALL {
			get{
				// The table is built only when first needed, then read from the cache on later
				// accesses.
				if (all == null) {
					// The table is filled in a local and published only at the end, so if any Add
					// throws, all stays null and the next access starts over.
					Dictionary<String,String> ret = new Dictionary<String, string> ();
					// Dictionary.Add throws ArgumentException on a repeated key, so every CMD
					// constant used below must have a distinct value or the whole getter fails.
					ret.Add (CMD.Reg,"注册");
					ret.Add (CMD.HeartBeat,"心跳");
					ret.Add (CMD.PlayGame,"登录");
					ret.Add (CMD.ExAddSnum,"增加贸易次数");
					ret.Add (CMD.SceneDone,"场景初始化完成");
					ret.Add (CMD.SceneLine,"近海航线");
					ret.Add (CMD.SceneStop,"近海停止");
					ret.Add (CMD.SceneLineUp,"航线更新");
					ret.Add (CMD.SceneAoi,"近海视野");
					ret.Add (CMD.Arrive,"公海到达");
					ret.Add (CMD.RoadEvent,"玩家事件");
					ret.Add (CMD.ArrivePort,"城市(公海入口等)到达");
					ret.Add (CMD.ArriveNow,"立即到达");
					ret.Add (CMD.LeavePort,"离开城市");
					ret.Add (CMD.ChatMessageLaba,"喇叭聊天消息");
					ret.Add (CMD.ExEnter,"进入交易所");
					ret.Add (CMD.ExBuy,"购买货物");
					ret.Add (CMD.ExSell,"出售货物");
					ret.Add (CMD.ExUnlock,"解锁货物");
					ret.Add (CMD.EgEnter,"进入卖出导航");
					ret.Add (CMD.EgUpdate,"卖出导航更新");
					ret.Add (CMD.EpCity,"买入导航查询城市");
					ret.Add (CMD.Fsa,"公告");
					ret.Add (CMD.Recycle,"回收");
					ret.Add (CMD.StockUnlock,"解锁仓库格子");
					ret.Add (CMD.SceneWatch,"近海观察玩家信息");
					ret.Add (CMD.ReplaceShip,"更换船只");
					ret.Add (CMD.Compose,"合成船只");
					ret.Add (CMD.UpgradeTree,"进入造船厂");
					ret.Add (CMD.HangStart,"近海挂机开始");
					ret.Add (CMD.HangStop,"近海挂机停止");
					ret.Add (CMD.HangFast,"近海挂机加速");
					ret.Add (CMD.Upgrade,"一键升满级船只");
					ret.Add (CMD.UseShipExp,"使用船只经验卡");
					ret.Add (CMD.ShopEnter,"进入商城");
					ret.Add (CMD.ShopBuy,"商城购买");
					ret.Add (CMD.UseDepot,"使用道具");
					ret.Add (CMD.Boatyard,"造船厂船只信息");
					ret.Add (CMD.PubWatch,"查看雇佣");
					ret.Add (CMD.RefreshPub,"刷新雇佣");
					ret.Add (CMD.AutoRefreshPub,"自动刷新雇佣");
					ret.Add (CMD.Hire,"雇佣");
					ret.Add (CMD.Fire,"解雇");
					ret.Add (CMD.CaptainDemote,"重练");
					ret.Add (CMD.CaptainUpgrade,"升级");
					ret.Add (CMD.CaptainExcite,"定向激发");
					ret.Add (CMD.CaptainExciteDetail,"定向激发详情");
					ret.Add (CMD.BuyDirect,"购买道具");
					ret.Add (CMD.Study,"学习技能");
					ret.Add (CMD.Annul,"废除技能");
					ret.Add (CMD.UpKungfu,"升级技能");
					ret.Add (CMD.Equip,"装备");
					ret.Add (CMD.Unequip,"卸装");
					ret.Add (CMD.EquipAll,"自动装备");
					ret.Add (CMD.UnequipAll,"全部卸装");
					ret.Add (CMD.EventEnd,"打完npc");
					ret.Add (CMD.Rob,"打人");
					ret.Add (CMD.Pk,"战斗开始");
					ret.Add (CMD.PkAniEnd,"战斗动画完成");
					// An entry whose label is empty still counts as registered, so GetTips returns
					// that label rather than falling back to the command string.
					ret.Add (CMD.ChooseInfo,"");
					ret.Add (CMD.PkEnd,"战斗结束");
					ret.Add (CMD.GoodsChoose,"抢劫货物");
					ret.Add (CMD.GoodsUndo,"抢劫撤销");
					ret.Add (CMD.ChooseUpdate,"抢劫货物更新");
					ret.Add (CMD.ChooseEnd,"结束抢劫");
					ret.Add (CMD.Bao,"战报");
					ret.Add (CMD.ShowExpEnd,"战斗结算完成");
					ret.Add (CMD.MoveStart,"开始移动");
					ret.Add (CMD.Sos,"求救");
					ret.Add (CMD.Help,"救援");
					ret.Add (CMD.Look,"观战");
					ret.Add (CMD.PkJoin,"加入到战斗");
					ret.Add (CMD.UserBrief,"聊天查看玩家信息");
					ret.Add (CMD.EventInfo,"");
					ret.Add (CMD.RankList,"排名查询");
					ret.Add (CMD.ShipBrief,"船只信息查看");
					ret.Add (CMD.CaptainBrief,"船长信息查看");
					ret.Add (CMD.ChatMessageCamp,"势力聊天消息");
					ret.Add (CMD.ChatMessagePrivate,"私聊聊天消息");
					ret.Add (CMD.MailUpdate,"邮件状态更新");
					ret.Add (CMD.OpenMail,"打开邮件");
					ret.Add (CMD.DeleteMail,"删除邮件");
					ret.Add (CMD.ReadMail,"读取邮件");
					ret.Add (CMD.WriteMail,"写邮件");
					ret.Add (CMD.GetMailAccessory,"获取邮件附件");
					ret.Add (CMD.GetMailAccessoryAll,"获取邮件全部附件");
					ret.Add (CMD.Strengthen,"强化");
					ret.Add (CMD.FbAddNum,"增加副本进入许可");
					ret.Add (CMD.FubenWatch,"副本查看");
					ret.Add (CMD.GoFuben,"进入副本");
					ret.Add (CMD.LeaveRoad,"离开公海");
					ret.Add (CMD.TreasureChoose,"拾取战利品");
					ret.Add (CMD.TreasureTransfer,"传送战利品");
					ret.Add (CMD.TreasureUndo,"取消拾取");
					ret.Add (CMD.TreasureEnd,"拾取结束");
					ret.Add (CMD.FubenUI,"副本界面");
					ret.Add (CMD.CompleteFuben,"立即完成副本");
					ret.Add (CMD.UseCaptainExp,"使用船长升级卡");
					ret.Add (CMD.TaskUpdate,"任务变化");
					ret.Add (CMD.MainTaskSubmit,"提交主线任务");
					ret.Add (CMD.DailyTaskSubmit,"提交日常任务");
					ret.Add (CMD.RewardTaskSubmit,"提交悬赏任务");
					ret.Add (CMD.RewardTaskChange,"更换悬赏任务");
					ret.Add (CMD.AchievementSubmit,"提交成就");
					ret.Add (CMD.Announcement,"面板公告");
					ret.Add (CMD.DeleteMailAll,"批量删除邮件");
					ret.Add (CMD.OpenWhisper,"打开私聊");
					ret.Add (CMD.DeleteWhisper,"删除私聊");
					ret.Add (CMD.ReadWhisper,"读取私聊");
					ret.Add (CMD.WriteWhisper,"发送私聊");
					ret.Add (CMD.UserFinder,"检查玩家");
					ret.Add (CMD.PurchaseUI,"进入获得金币");
					ret.Add (CMD.Purchase,"购买金币");
					ret.Add (CMD.PurchaseApple,"ios购买金币");
					ret.Add (CMD.PurchaseOK,"购买金币反馈");
					ret.Add (CMD.PurchaseCardUI,"进入购买月卡");
					ret.Add (CMD.PurchaseCard,"购买月卡");
					ret.Add (CMD.PurchaseCardOK,"购买月卡反馈");
					ret.Add (CMD.VipUI,"进入vip");
					ret.Add (CMD.GetVipGift,"领取vip奖励");
					ret.Add (CMD.FirstRechargeUI,"进入首充");
					ret.Add (CMD.PurchaseWeixin,"微信支付");
					ret.Add (CMD.PurchaseWeixinOrder,"微信下单");
					ret.Add (CMD.CampProfitUpdate,"更新势力获利");
					ret.Add (CMD.CampProfitToast,"贸易获利消息");
					ret.Add (CMD.CampProfitChampion,"贸易战昨日冠军查看");
					ret.Add (CMD.DareEnter,"进入挑战界面");
					ret.Add (CMD.DareLeave,"离开挑战界面");
					ret.Add (CMD.DareAward,"领取挑战奖励");
					ret.Add (CMD.DareRankList,"查看挑战排名");
					ret.Add (CMD.Dare,"排名战挑战");
					ret.Add (CMD.DareEnd,"挑战结束");
					ret.Add (CMD.DareRankUpdate,"挑战排名更新");
					ret.Add (CMD.DareMsgUpdate,"挑战日志更新");
					ret.Add (CMD.FightWatch,"观战");
					ret.Add (CMD.TiantiDareEnd,"天梯赛挑战结束");
					ret.Add (CMD.XunbaoEnd,"攻击寻宝海盗");
					ret.Add (CMD.SiegeEnd,"城市开拓完成");
					ret.Add (CMD.MainTaskSubmitYY,"远洋提交主线任务");
					ret.Add (CMD.DailyTaskSubmitYY,"远洋提交日常任务");
					ret.Add (CMD.RewardTaskSubmitYY,"远洋提交悬赏任务");
					ret.Add (CMD.AchievementSubmitYY,"远洋领取成就奖励 ");
					ret.Add (CMD.RewardTaskChangeYY,"远洋更换悬赏任务");
					ret.Add (CMD.Resolve,"分解");
					ret.Add (CMD.DailyUpdate,"每日更新");
					ret.Add (CMD.EquipAllCaptain,"自动搭载船长");
					ret.Add (CMD.TimeTaskSubmit,"领取计时礼包");
					ret.Add (CMD.TimedLoginAward,"登录奖励领取");
					ret.Add (CMD.TimedTongbaoAward,"充值或消费活动的奖励领取");
					ret.Add (CMD.TimedCollectionAward,"幸运大收集奖励兑换");
					ret.Add (CMD.TimedRebateAward,"充值返利奖励领取");
					ret.Add (CMD.HireArmy,"雇佣玩家佣兵");
					ret.Add (CMD.HireNpcArmy,"雇佣NPC佣兵");
					ret.Add (CMD.RefreshNpcArmy,"刷新NPC佣兵");
					ret.Add (CMD.UpStar,"船长星级提升");
					ret.Add (CMD.CaptainCombo,"兑换船长");
					ret.Add (CMD.UpTitle,"提升爵位");
					ret.Add (CMD.Siege,"攻击城市海盗 ");
					ret.Add (CMD.TiantiChange,"天梯赛刷新对手");
					ret.Add (CMD.TiantiDare,"天梯赛挑战");
					ret.Add (CMD.ZhengbaDare,"争霸赛挑战");
					ret.Add (CMD.UpCapacity,"船长等阶提升");
					ret.Add (CMD.AutoGoFuben,"自动进入副本");
					ret.Add (CMD.DiaobaoYY,"钓宝");
					ret.Add (CMD.ExSellYY,"远洋出售货物");
					ret.Add (CMD.ComposeYY,"远洋造船");
					ret.Add (CMD.OpenCardBag,"开卡包");
					ret.Add (CMD.FreeCombo,"自由合成货物卡");
					ret.Add (CMD.UpCapacityCombo,"升阶卡合成");
					ret.Add (CMD.FormulaCombo,"配方合成货物卡");
					ret.Add (CMD.OneKeyCombo,"一键合成查看");
					ret.Add (CMD.GetFuliVip,"福利-次日登录送VIP经验");
					ret.Add (CMD.LevelTaskSubmit,"福利-等级礼包");
					ret.Add (CMD.CompeteJoin,"竞争城主参战/修改出价");
					ret.Add (CMD.CompeteExit,"竞争城主退出参战 ");
					ret.Add (CMD.GetNativeTax,"领取特产货物税收奖励");
					ret.Add (CMD.GetExTax,"取城市贸易税收奖励");
					ret.Add (CMD.UseArmValCard,"建设城市/破坏城市（使用武装卡）");
					ret.Add (CMD.AwardCodeExchange,"兑换礼包");
					ret.Add (CMD.JewelCombo,"珠宝合成");
					ret.Add (CMD.BadgeCombo,"纹章解锁");
					ret.Add (CMD.GetFirstRecharge,"领取首充礼包");
					ret.Add (CMD.ShopBuyYY,"远洋商城购买");
					ret.Add (CMD.RefreshShop,"刷新商城");
					ret.Add (CMD.GetFriendGift,"领取好友奖励");
					ret.Add (CMD.FillInviteCodeOK,"邀请码奖励");
					ret.Add (CMD.SignAward,"七天累计登陆奖励领取");
					ret.Add (CMD.Fuse,"道具融合");
					ret.Add (CMD.UseWuziCard,"使用物资卡");
					ret.Add (CMD.XunbaoGo,"寻宝前进");
					ret.Add (CMD.XunbaoAct,"寻宝攻击/购买/打开");

					// Publishes the finished table, so later reads skip the build.
					all = ret;
				}
				// Returns the same instance on every call after the first successful build.
				return all;
			}
		}
	}
}
