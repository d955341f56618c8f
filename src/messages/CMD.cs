/*
 * Defines command names as public static string fields of a single class, each holding text that
 * repeats its own field name, plus one array that gathers them. Other code can test a command
 * string for equality against a field, or walk the array to visit the names. The array is built by
 * a static initializer that reads the fields, so its contents depend on the fields being declared
 * above it. Its entries follow the declaration order of the fields, which are grouped by feature
 * in blocks separated by blank lines.
 */
namespace messages {
    /// <summary>
    /// The class has only static members and no instance state, so it is used through the type
    /// name, as in CMD.Reg. The fields are static rather than const, so C# does not allow them as
    /// case labels in a switch statement. Dispatch on these names needs equality tests or a lookup
    /// keyed by the strings.
    /// </summary>
    public class CMD {
        //公共
        public static string Reg = "Reg";
        /// <summary>
        /// C# string equality is ordinal and case-sensitive. "HeartBeat" matches this field, but
        /// "Heartbeat" or "heartbeat" does not, so any text built elsewhere must keep this exact
        /// spelling to be recognised.
        /// </summary>
        public static string HeartBeat = "HeartBeat";
        public static string PlayGame = "PlayGame";
        /// <summary>
        /// Zone and the later MyZone are separate names. An equality test keeps them apart, but a
        /// Contains("Zone") or EndsWith("Zone") test would accept both, so compare with == against
        /// the field.
        /// </summary>
        public static string Zone = "Zone";
        public static string ExAddSnum = "ExAddSnum";
        public static string CaptainInfo = "CaptainInfo";
        public static string EquipDetail = "EquipDetail";
        public static string Cargo = "Cargo";
        public static string ShipDetail = "ShipDetail";
        /// <summary>
        /// In the array, the first block takes positions 0 to 9 in declaration order: Reg is at
        /// index 0, HeartBeat at 1 and ExitGame at 9. SceneDone, below, comes next at index 10.
        /// </summary>
        public static string ExitGame = "ExitGame";


       
        /// <summary>
        /// The Scene-named entries are not all in this block. SceneWatch is declared further down
        /// beside Booty, so in the array it is not next to SceneDone or SceneAoi. Code that slices
        /// the array by position cannot assume one feature's names sit together.
        /// </summary>
        public static string SceneDone = "SceneDone";
        public static string Pos = "Pos";
        public static string SceneLine = "SceneLine";
        public static string SceneStop = "SceneStop";
        public static string SceneLineUp = "SceneLineUp";
        public static string EnterInfo = "EnterInfo";
        public static string SceneAoi = "SceneAoi";
        public static string ArriveNotify = "ArriveNotify";
        /// <summary>
        /// Arrive, ArriveNotify, ArrivePort, ArriveNow and the later ArriveYuanyang are five
        /// different strings. StartsWith("Arrive") would match all of them, while equality with
        /// this field matches only "Arrive".
        /// </summary>
        public static string Arrive = "Arrive";
        public static string RoadEvent = "RoadEvent";
        public static string ArrivePort = "ArrivePort";
        
        public static string ArriveNow = "ArriveNow";
        /// <summary>
        /// LeavePort and the later LeaveRoad share the Leave prefix but are distinct entries with
        /// separate places in the array.
        /// </summary>
        public static string LeavePort = "LeavePort";
        /// <summary>
        /// The chat names (ChatMessageLaba here, ChatMessageCamp and ChatMessagePrivate later, then
        /// ChatMessageYY, ChatYuanyangServer and ChatYuanyangCamp) are unrelated strings. A handler
        /// keyed on one does not receive the others.
        /// </summary>
        public static string ChatMessageLaba = "ChatMessageLaba";

        public static string WhereTrade = "WhereTrade";
        public static string EpData = "EpData";
        public static string BuyInfo = "BuyInfo";
        public static string SellInfo = "SellInfo";
        /// <summary>
        /// ExEnter and ExSell here have YY-suffixed twins declared much later, ExEnterYY and
        /// ExSellYY. Each twin is a separate field with its own array entry, so a change to one
        /// name leaves its twin unchanged.
        /// </summary>
        public static string ExEnter = "ExEnter";
        public static string ExBuy = "ExBuy";
        public static string ExSell = "ExSell";
        public static string ExUnlock = "ExUnlock";

        public static string EgEnter = "EgEnter";
        public static string EgUpdate = "EgUpdate";
        public static string EpCity = "EpCity";

        public static string IdNum = "IdNum";
        public static string Fsa = "Fsa";
        /// <summary>
        /// Strength and the later Strengthen differ only by a suffix. Ordinal equality keeps them
        /// apart, but StartsWith("Strength") would also accept "Strengthen".
        /// </summary>
        public static string Strength = "Strength";
        public static string UpdateItem = "UpdateItem";
        public static string Gm = "Gm";
        public static string Recycle = "Recycle";
        public static string StockUnlock = "StockUnlock";

        public static string Booty = "Booty";
        public static string SceneWatch = "SceneWatch";

        /// <summary>
        /// ReplaceShip, UpdateShip and the ShipDetail and ShipBrief entries elsewhere all contain
        /// "Ship" at different positions. Matching by substring would mix them up, which exact
        /// comparison against each field avoids.
        /// </summary>
        public static string ReplaceShip = "ReplaceShip";
        public static string Compose = "Compose";
        public static string UpgradeTree = "UpgradeTree";
        public static string HangStart = "HangStart";
        public static string HangStop = "HangStop";
        public static string HangFast = "HangFast";
        public static string UpdateShip = "UpdateShip";
        public static string Upgrade = "Upgrade";
        public static string UseShipExp = "UseShipExp";
        public static string ShopTab = "ShopTab";
        public static string ShopGoods = "ShopGoods";
        public static string ShopEnter = "ShopEnter";
        public static string ShopBuy = "ShopBuy";
        public static string UseDepot = "UseDepot";

        /// <summary>
        /// Leaving out the space before = here and in later declarations changes nothing in C#.
        /// Boatyard and the later BoatyardYY are still two separate entries.
        /// </summary>
        public static string Boatyard= "Boatyard";
      
        public static string PubWatch = "PubWatch";
        public static string RefreshPub = "RefreshPub";
        /// <summary>
        /// AutoRefreshPub and RefreshPub differ only by a prefix. Along with RefreshNpcArmy and
        /// RefreshShop further down, they are four separate names, so none is found by testing for
        /// the other.
        /// </summary>
        public static string AutoRefreshPub = "AutoRefreshPub";

        /// <summary>
        /// Hire and Fire are short names that also occur inside HireArmy, HireNpcArmy and FireArmy.
        /// Only an exact equality test tells "Hire" apart from those longer entries.
        /// </summary>
        public static string Hire= "Hire";
        public static string Fire= "Fire";
        public static string CaptainDemote= "CaptainDemote";
        public static string CaptainUpgrade= "CaptainUpgrade";
        public static string CaptainExcite= "CaptainExcite";
        /// <summary>
        /// CaptainExciteDetail begins with the full text of CaptainExcite, so a
        /// StartsWith(CaptainExcite) test would accept both. Use equality to pick one.
        /// </summary>
        public static string CaptainExciteDetail= "CaptainExciteDetail";
        
        public static string UpStar= "UpStar";
        public static string BuyDirect= "BuyDirect";

        public static string Study= "Study";
        public static string Annul= "Annul";
        public static string UpKungfu= "UpKungfu";

        public static string Equip= "Equip";
        public static string Unequip= "Unequip";
        /// <summary>
        /// EquipAll and UnequipAll are declared in that order here. The later captain variants are
        /// declared the other way round, UnequipAllCaptain before EquipAllCaptain, and the array
        /// copies each order as written.
        /// </summary>
        public static string EquipAll= "EquipAll";
        public static string UnequipAll= "UnequipAll";
        

        public static string EventEnd= "EventEnd";
        public static string Rob= "Rob";

        public static string Fighter= "Fighter";
        public static string Act= "Act";

        /// <summary>
        /// Pk is a prefix of PkAniEnd, PkEnd, PkJoin and PkYY. Any prefix test on "Pk" catches
        /// every one of them, so exact comparison is the only way to single out this entry.
        /// </summary>
        public static string Pk= "Pk";
        public static string PkAniEnd= "PkAniEnd";

        public static string ChooseInfo= "ChooseInfo";
        /// <summary>
        /// PkEnd sits after ChooseInfo rather than beside Pk and PkAniEnd. The array mirrors this,
        /// so the Pk-named entries are not contiguous in it.
        /// </summary>
        public static string PkEnd= "PkEnd";

        public static string GoodsChoose= "GoodsChoose";
        public static string GoodsUndo= "GoodsUndo";
        public static string ChooseUpdate= "ChooseUpdate";
        public static string ChooseEnd= "ChooseEnd";

        public static string Bao= "Bao";
        public static string ShowExpEnd = "ShowExpEnd";
        

        public static string MoveStart= "MoveStart";
        public static string Sos= "Sos";
        public static string Help= "Help";
        public static string Look= "Look";

        public static string PkJoin= "PkJoin";
        public static string UserBrief = "UserBrief";
        public static string EventInfo = "EventInfo";
        public static string RankList = "RankList";
        public static string ShipBrief = "ShipBrief";
        public static string CaptainBrief = "CaptainBrief";
        public static string RobQuick = "RobQuick";
        
        public static string ChatMessageCamp = "ChatMessageCamp";
        public static string ChatMessagePrivate = "ChatMessagePrivate";
        public static string CampProfitWatch = "CampProfitWatch";
        public static string CampProfitUpdate = "CampProfitUpdate";
        public static string CampProfitEnd = "CampProfitEnd";

        public static string MailUpdate = "MailUpdate";
        public static string OpenMail = "OpenMail";
        /// <summary>
        /// DeleteMail's companion DeleteMailAll is declared far below, after Announcement. In the
        /// array it appears at that later position, not next to DeleteMail.
        /// </summary>
        public static string DeleteMail = "DeleteMail";
        public static string ReadMail = "ReadMail";
        public static string WriteMail = "WriteMail";
        public static string GetMailAccessory = "GetMailAccessory";
        /// <summary>
        /// GetMailAccessoryAll starts with the full text of GetMailAccessory. As with other
        /// base/All pairs here, a prefix check would match both, while equality separates them.
        /// </summary>
        public static string GetMailAccessoryAll = "GetMailAccessoryAll";

        
        public static string Strengthen = "Strengthen";
        public static string FbAddNum = "FbAddNum";
        public static string FubenWatch = "FubenWatch";
        /// <summary>
        /// GoFuben and the later AutoGoFuben are distinct entries. EndsWith("GoFuben") would accept
        /// both.
        /// </summary>
        public static string GoFuben = "GoFuben";
        public static string LeaveRoad = "LeaveRoad";

        public static string TreasureChoose = "TreasureChoose";
        public static string TreasureTransfer = "TreasureTransfer";
        public static string TreasureUndo = "TreasureUndo";
        public static string TreasureEnd = "TreasureEnd";

        public static string FubenUI = "FubenUI";
        public static string CompleteFuben = "CompleteFuben";
        public static string UseCaptainExp = "UseCaptainExp";
        
        public static string TaskInfo = "TaskInfo";
        /// <summary>
        /// TaskUpdate and TaskUpdateYY are separate strings. The YY variant is declared with the
        /// later block of additions and sits near the end of the array, not beside this one.
        /// </summary>
        public static string TaskUpdate = "TaskUpdate";
        public static string MainTaskSubmit = "MainTaskSubmit";
        public static string DailyTaskSubmit = "DailyTaskSubmit";
        public static string RewardTaskSubmit = "RewardTaskSubmit";
        public static string RewardTaskChange = "RewardTaskChange";
        /// <summary>
        /// These five submit/change names are repeated further down with a YY suffix, in the same
        /// order. Each YY name is its own field and its own array entry, so handling one does not
        /// cover its twin.
        /// </summary>
        public static string AchievementSubmit = "AchievementSubmit";

        public static string MySave = "MySave";
        public static string Announcement = "Announcement";
        /// <summary>
        /// DeleteMailAll is placed in the array right after Announcement, following its
        /// declaration. It does not sit at DeleteMail's position.
        /// </summary>
        public static string DeleteMailAll = "DeleteMailAll";
        
        public static string WhisperData = "WhisperData";
        public static string OpenWhisper = "OpenWhisper";
        public static string DeleteWhisper = "DeleteWhisper";
        public static string ReadWhisper = "ReadWhisper";
        public static string WriteWhisper = "WriteWhisper";

        public static string UserFinder = "UserFinder";

        public static string PurchaseUI = "PurchaseUI";
        public static string Purchase = "Purchase";
        /// <summary>
        /// PurchaseOK, PurchaseCardOK and the later PurchaseGiftOK and PurchaseNewbieOK all end in
        /// "OK". A suffix test would lump them together, while equality with each field keeps them
        /// apart.
        /// </summary>
        public static string PurchaseOK = "PurchaseOK";

        public static string PurchaseCardUI = "PurchaseCardUI";
        public static string PurchaseCard = "PurchaseCard";
        public static string PurchaseCardOK = "PurchaseCardOK";
        /// <summary>
        /// SIdNumNum contains IdNum as a substring but is a separate entry. Contains(IdNum) would
        /// accept both strings.
        /// </summary>
        public static string SIdNumNum = "SIdNumNum";
        public static string VipUI = "VipUI";
        public static string GetVipGift = "GetVipGift";
        public static string FirstRechargeUI = "FirstRechargeUI";
        public static string GetFirstRecharge = "GetFirstRecharge";
        public static string PurchaseWeixin = "PurchaseWeixin";
        public static string PurchaseWeixinOrder = "PurchaseWeixinOrder";
        public static string CampProfitToast = "CampProfitToast";
        public static string CampProfitChampion = "CampProfitChampion";
        
        public static string DareEnter = "DareEnter";
        public static string DareLeave = "DareLeave";
        public static string DareAward = "DareAward";
        public static string DareRankList = "DareRankList";
        /// <summary>
        /// Dare is a prefix of DareEnd, DareEnter, DareLeave, DareAward, DareRankList,
        /// DareRankUpdate and DareMsgUpdate. It is also a suffix of TiantiDare and ZhengbaDare, so
        /// neither prefix nor suffix tests isolate it.
        /// </summary>
        public static string Dare = "Dare";
        public static string DareEnd = "DareEnd";
        public static string DareRankUpdate = "DareRankUpdate";
        public static string DareMsgUpdate = "DareMsgUpdate";
        public static string FightWatch = "FightWatch";
        public static string ActInfo = "ActInfo";
        public static string ActWeekUpdate = "ActWeekUpdate";
        public static string ActBossUpdate = "ActBossUpdate";
        public static string ActBossWatch = "ActBossWatch";
        /// <summary>
        /// Act is declared near Fighter, while ActInfo, ActWeekUpdate, ActBossUpdate, ActBossWatch
        /// and ActUpdate sit here. A StartsWith("Act") test would match all six.
        /// </summary>
        public static string ActUpdate = "ActUpdate";

        public static string TimedActUI = "TimedActUI";
        public static string TimedLoginWatch = "TimedLoginWatch";
        public static string TimedLoginAward = "TimedLoginAward";
        public static string TimedActUpdate = "TimedActUpdate";
        public static string PurchaseApple = "PurchaseApple";
        public static string SignAward = "SignAward";
        public static string HintUpdate = "HintUpdate";
        public static string CompleteShare = "CompleteShare";
        public static string FreeCombo = "FreeCombo";
        public static string FormulaCombo = "FormulaCombo";
        public static string OpenCardBag = "OpenCardBag";
        public static string FormulaWatch = "FormulaWatch";

        public static string OneKeyComboWatch = "OneKeyComboWatch";
        public static string OneKeyCombo = "OneKeyCombo";
        public static string TimedTongbaoWatch = "TimedTongbaoWatch";
        public static string TimedTongbaoAward = "TimedTongbaoAward";
        public static string TimedRankWatch = "TimedRankWatch";
        public static string FormulaTryWatch = "FormulaTryWatch";
        public static string PurchaseAlipay = "PurchaseAlipay";
        public static string PurchaseWifikey = "PurchaseWifikey";
        public static string Binding = "Binding";
        /// <summary>
        /// Showmetheitem, Showmetheship and the later Showmethecode keep lowercase letters after
        /// the first. Because matching is case-sensitive, "ShowMeTheItem" would not equal this
        /// field.
        /// </summary>
        public static string Showmetheitem = "Showmetheitem";
        public static string Showmetheship = "Showmetheship";
        public static string TimeTaskInfo = "TimeTaskInfo";
        public static string TimeTaskSubmit = "TimeTaskSubmit";
        public static string GetFuliVip = "GetFuliVip";
        public static string LevelTaskSubmit = "LevelTaskSubmit";
        /************************** 元洋新增协议 ***********************/

        public static string YuanyangOpenUpdate = "YuanyangOpenUpdate";
        /// <summary>
        /// ArriveYuanyang is declared far from the Arrive block and appears in the array well after
        /// ArriveNow, following declaration order.
        /// </summary>
        public static string ArriveYuanyang = "ArriveYuanyang";

        public static string ChatMessageYY = "ChatMessageYY";
        public static string ChatYuanyangServer = "ChatYuanyangServer";
        public static string ChatYuanyangCamp = "ChatYuanyangCamp";

        public static string YuanyangCity = "YuanyangCity";
        public static string PlayYuanyang = "PlayYuanyang";

        public static string GetDayWuzi = "GetDayWuzi";
        public static string UseWuziCard = "UseWuziCard";

        public static string AwardCodeUI = "AwardCodeUI";
        public static string AwardCodeExchange = "AwardCodeExchange";

        public static string YuanyangTeam = "YuanyangTeam";

        /// <summary>
        /// ArmyWatch is a prefix of ArmyWatchMe, and NpcArmyWatch contains it. StartsWith or
        /// Contains on ArmyWatch would therefore match more than one name.
        /// </summary>
        public static string ArmyWatch = "ArmyWatch";
        public static string ArmyWatchMe = "ArmyWatchMe";
        public static string JoinArmy = "JoinArmy";
        public static string QuitArmy = "QuitArmy";
        public static string HireArmy = "HireArmy";
        public static string NpcArmyWatch = "NpcArmyWatch";
        public static string RefreshNpcArmy = "RefreshNpcArmy";
        public static string HireNpcArmy = "HireNpcArmy";
        public static string ReplaceArmy = "ReplaceArmy";
        public static string FireArmy = "FireArmy";
        public static string GetArmyText = "GetArmyText";

        public static string OrderYyb = "OrderYyb";
        public static string PurchaseYyb = "PurchaseYyb";
        public static string PurchaseYijie = "PurchaseYijie";


        public static string BoatyardYY = "BoatyardYY";
        public static string ComposeProgressYY = "ComposeProgressYY";
        public static string ComposeYY = "ComposeYY";
        public static string MaterialCombo = "MaterialCombo";

        public static string ExEnterYY = "ExEnterYY";
        public static string ExSellYY = "ExSellYY";
        public static string ExWatchYY = "ExWatchYY";

        public static string DiaobaoYY = "DiaobaoYY";
        public static string TimedStarfishWatch = "TimedStarfishWatch";
        public static string TimedBossWatch = "TimedBossWatch";

        /// <summary>
        /// Rob, RobQuick, RobYY and RobQuickYY are four separate strings. Rob is a prefix of all
        /// four, so only equality distinguishes them.
        /// </summary>
        public static string RobYY = "RobYY";
        public static string DiaobaoStart = "DiaobaoStart";
        public static string DiaobaoStop = "DiaobaoStop";

        public static string Battle = "Battle";
        public static string PkYY = "PkYY";
        public static string RobQuickYY = "RobQuickYY";

        public static string TimedWelfareUpdate = "TimedWelfareUpdate";
        public static string TimedWelfareWatch = "TimedWelfareWatch";

        public static string TimedCollectionWatch = "TimedCollectionWatch";
        public static string TimedCollectionAward = "TimedCollectionAward";
        
        public static string Showmethecode = "Showmethecode";
        public static string FillInviteCode = "FillInviteCode";
        public static string InviteUI = "InviteUI";
        public static string GetFriendGift = "GetFriendGift";
        public static string FillInviteCodeOK = "FillInviteCodeOK";

        /// <summary>
        /// Siege is a prefix of SiegeUI, SiegeEnd and SiegeWatch. An exact match is needed to
        /// recognise Siege alone.
        /// </summary>
        public static string SiegeUI = "SiegeUI";
        public static string Siege = "Siege";
        public static string SiegeEnd = "SiegeEnd";
        public static string SiegeWatch = "SiegeWatch";

        public static string GovernorUI = "GovernorUI";
        public static string GetNativeTax = "GetNativeTax";
        public static string GetExTax = "GetExTax";
        public static string UseArmValCard = "UseArmValCard";
        public static string GetArmValText = "GetArmValText";

        /// <summary>
        /// Competitor does not begin with "Compete": after "Compet" it has 'i' where the
        /// Compete-named entries have 'e'. StartsWith("Compete") matches CompeteUI to
        /// CompeteWatchLast but not Competitor.
        /// </summary>
        public static string Competitor = "Competitor";
        public static string CompeteUI = "CompeteUI";
        /// <summary>
        /// CompeteWatch is a prefix of CompeteWatchLast, so a prefix test on CompeteWatch also
        /// matches the longer name.
        /// </summary>
        public static string CompeteWatch = "CompeteWatch";
        public static string CompeteJoin = "CompeteJoin";
        public static string CompeteExit = "CompeteExit";
        public static string CompeteAct = "CompeteAct";
        public static string CompeteWatchLast = "CompeteWatchLast";

        public static string FightWatchYY = "FightWatchYY";

        public static string XunbaoUI = "XunbaoUI";
        public static string XunbaoGo = "XunbaoGo";
        public static string XunbaoAct = "XunbaoAct";
        /// <summary>
        /// The Xunbao entries here and XunbaoRareWatch further down share the Xunbao prefix but sit
        /// apart in the array.
        /// </summary>
        public static string XunbaoEnd = "XunbaoEnd";

        public static string PurchaseHuawei = "PurchaseHuawei";
        public static string PurchaseVivo = "PurchaseVivo";
        public static string PurchaseOppo = "PurchaseOppo";
        public static string RankListYY = "RankListYY";
        public static string JewelCombo = "JewelCombo";
        public static string BadgeCombo = "BadgeCombo";

        public static string UpCapacityInfo = "UpCapacityInfo";
        public static string UpCapacity = "UpCapacity";
        public static string UpCapacityProgress = "UpCapacityProgress";
        public static string PalaceCaptain = "PalaceCaptain";
        public static string UpCapacityCombo = "UpCapacityCombo";
        public static string PurchaseAligames = "PurchaseAligames";
        public static string PurchaseQihoo = "PurchaseQihoo";

        /// <summary>
        /// TiantiDare is a prefix of TiantiDareEnd, and TiantiWatch is declared separately with a
        /// later block. A StartsWith("Tianti") test would match all of these.
        /// </summary>
        public static string TiantiUI = "TiantiUI";
        public static string TiantiChange = "TiantiChange";
        public static string TiantiDare = "TiantiDare";
        public static string TiantiDareEnd = "TiantiDareEnd";
        public static string TitleUI = "TitleUI";
        public static string UpTitle = "UpTitle";
        public static string PalacePlayer = "PalacePlayer";

        public static string ShopEnterYY = "ShopEnterYY";
        public static string ShopBuyYY = "ShopBuyYY";
		
        /// <summary>
        /// The five YuanyangDaily names share one prefix. They are declared together, so they take
        /// five consecutive positions in the array in this order.
        /// </summary>
        public static string YuanyangDailyNews = "YuanyangDailyNews";
        public static string YuanyangDailyGoods = "YuanyangDailyGoods";
        public static string YuanyangDailyTrade = "YuanyangDailyTrade";
        public static string YuanyangDailyCompete = "YuanyangDailyCompete";
        public static string YuanyangDailyReport = "YuanyangDailyReport";
		
        public static string MainTaskSubmitYY = "MainTaskSubmitYY";
        public static string DailyTaskSubmitYY = "DailyTaskSubmitYY";
        public static string RewardTaskSubmitYY = "RewardTaskSubmitYY";
        public static string RewardTaskChangeYY = "RewardTaskChangeYY";
        public static string AchievementSubmitYY = "AchievementSubmitYY";

        public static string PurchaseYuewen = "PurchaseYuewen";
        public static string PurchaseGuaimao = "PurchaseGuaimao";


        /// <summary>
        /// CityOpened, DailyUpdate, TreasureWatch, TaskUpdateYY and TiantiWatch come after the
        /// Yuanyang daily names and take the next five array positions in this order.
        /// </summary>
        public static string CityOpened = "CityOpened";
        public static string DailyUpdate = "DailyUpdate";
        public static string TreasureWatch = "TreasureWatch";
        public static string TaskUpdateYY = "TaskUpdateYY";
        public static string TiantiWatch = "TiantiWatch";

        public static string PurchaseBaidu = "PurchaseBaidu";
        public static string PurchaseXiaomi = "PurchaseXiaomi";
        public static string PurchaseMeizu = "PurchaseMeizu";
        public static string PurchaseNubia = "PurchaseNubia";
        public static string UserBriefYY = "UserBriefYY";

        public static string PurchaseHaima = "PurchaseHaima";
        /// <summary>
        /// UnequipAllCaptain and EquipAllCaptain each begin with the full text of UnequipAll and
        /// EquipAll. A prefix check on the shorter names would also accept these.
        /// </summary>
        public static string UnequipAllCaptain = "UnequipAllCaptain";
        public static string EquipAllCaptain = "EquipAllCaptain";
        public static string TimedYuanyangLostWatch = "TimedYuanyangLostWatch";

        public static string RebateInfo = "RebateInfo";
        public static string TimedRebateWatch = "TimedRebateWatch";
        public static string TimedRebateAward = "TimedRebateAward";

        public static string XunbaoRareWatch = "XunbaoRareWatch";
        public static string DiaobaoRareWatch = "DiaobaoRareWatch";
        /// <summary>
        /// MyZone ends with the text of Zone. Only exact equality keeps "MyZone" from being treated
        /// as "Zone".
        /// </summary>
        public static string MyZone = "MyZone";

        //google play
        public static string OrderGoogle = "OrderGoogle";
        public static string PurchaseGoogle = "PurchaseGoogle";
        public static string ConsumeGoogle = "ConsumeGoogle";

        public static string OrderApple = "OrderApple";
        public static string ConsumeApple = "ConsumeApple";
        public static string OrderAppota = "OrderAppota";

        public static string PurchaseLeyou = "PurchaseLeyou";
        
        /// <summary>
        /// Captain-named entries are spread over several blocks: CaptainInfo at the top,
        /// CaptainDemote to CaptainExciteDetail, CaptainBrief, and now CaptainOwning and
        /// CaptainCombo. Walking the array finds them at scattered positions.
        /// </summary>
        public static string CaptainOwning = "CaptainOwning";
        public static string CaptainCombo = "CaptainCombo";
        public static string Resolve = "Resolve";
        public static string Fuse = "Fuse";
        /// <summary>
        /// RefreshShop is unrelated to the Shop-prefixed names above, such as ShopTab and
        /// ShopEnter, because its prefix is Refresh. StartsWith("Shop") does not match it.
        /// </summary>
        public static string RefreshShop = "RefreshShop";
        /// <summary>
        /// AutoGoFuben ends with the text of GoFuben. EndsWith(GoFuben) or Contains(GoFuben) would
        /// accept both.
        /// </summary>
        public static string AutoGoFuben = "AutoGoFuben";

        //强玩
        public static string PurchaseQiangwan = "PurchaseQiangwan";
        public static string IapGiftInfo = "IapGiftInfo";
        public static string PurchaseGiftOK = "PurchaseGiftOK";
        
        //联想
        public static string PurchaseNewbieOK = "PurchaseNewbieOK";
        public static string PurchaseLenovo = "PurchaseLenovo";
        /// <summary>
        /// ZhengbaEnter, ZhengbaLeave, ZhengbaDare and ZhengbaUIUpdate are declared together and so
        /// occupy consecutive array positions, just before the last two entries.
        /// </summary>
        public static string ZhengbaEnter = "ZhengbaEnter";
        public static string ZhengbaLeave = "ZhengbaLeave";
        public static string ZhengbaDare = "ZhengbaDare";
        public static string ZhengbaUIUpdate = "ZhengbaUIUpdate";

        public static string PurchaseLeshu = "PurchaseLeshu";
        /// <summary>
        /// This is the last declared field and the last array element. A new command needs both a
        /// field declared above the array and an entry appended to the array; a field alone is not
        /// visited by code walking the array.
        /// </summary>
        public static string PurchaseHigame = "PurchaseHigame";
     

        /// <summary>
        /// Static field initializers run in textual order, so by the time this array is built,
        /// every field above already holds its string. Anything declared below this line and
        /// referenced here would be read as null. Each element copies the string reference at
        /// initialization, so reassigning a field later leaves the array unchanged. Positions
        /// follow the list: Reg is at 0 and HeartBeat at 1. Inserting a name mid-list shifts every
        /// later index by one.
        /// </summary>
        public static string[] ALL = new string[] {
            Reg,
            HeartBeat,
            PlayGame,
            Zone,
            ExAddSnum,
            CaptainInfo,
            EquipDetail,
            Cargo,
            ShipDetail,
            ExitGame,
            SceneDone,
            Pos,
            SceneLine,
            SceneStop,
            SceneLineUp,
            EnterInfo,
            SceneAoi,
            ArriveNotify,
            Arrive,
            RoadEvent,
            ArrivePort,
            ArriveNow,
            LeavePort,
            ChatMessageLaba,
            WhereTrade,
            EpData,
            BuyInfo,
            SellInfo,
            ExEnter,
            ExBuy,
            ExSell,
            ExUnlock,
            EgEnter,
            EgUpdate,
            EpCity,
            IdNum,
            Fsa,
            Strength,
            UpdateItem,
            Gm,
            Recycle,
            StockUnlock,
            Booty,
            SceneWatch,
            ReplaceShip,
            Compose,
            UpgradeTree,
            HangStart,
            HangStop,
            HangFast,
            UpdateShip,
            Upgrade,
            UseShipExp,
            ShopTab,
            ShopGoods,
            ShopEnter,
            ShopBuy,
            UseDepot,
            Boatyard,
            PubWatch,
            RefreshPub,
            AutoRefreshPub,
            Hire,
            Fire,
            CaptainDemote,
            CaptainUpgrade,
            CaptainExcite,
            CaptainExciteDetail,
            UpStar,
            BuyDirect,
            Study,
            Annul,
            UpKungfu,
            Equip,
            Unequip,
            EquipAll,
            UnequipAll,
            EventEnd,
            Rob,
            Fighter,
            Act,
            Pk,
            PkAniEnd,
            ChooseInfo,
            PkEnd,
            GoodsChoose,
            GoodsUndo,
            ChooseUpdate,
            ChooseEnd,
            Bao,
            ShowExpEnd,
            MoveStart,
            Sos,
            Help,
            Look,
            PkJoin,
            UserBrief,
            EventInfo,
            RankList,
            ShipBrief,
            CaptainBrief,
            RobQuick,
            ChatMessageCamp,
            ChatMessagePrivate,
            CampProfitWatch,
            CampProfitUpdate,
            CampProfitEnd,
            MailUpdate,
            OpenMail,
            DeleteMail,
            ReadMail,
            WriteMail,
            GetMailAccessory,
            GetMailAccessoryAll,
            Strengthen,
            FbAddNum,
            FubenWatch,
            GoFuben,
            LeaveRoad,
            TreasureChoose,
            TreasureTransfer,
            TreasureUndo,
            TreasureEnd,
            FubenUI,
            CompleteFuben,
            UseCaptainExp,
            TaskInfo,
            TaskUpdate,
            MainTaskSubmit,
            DailyTaskSubmit,
            RewardTaskSubmit,
            RewardTaskChange,
            AchievementSubmit,
            MySave,
            Announcement,
            DeleteMailAll,
            WhisperData,
            OpenWhisper,
            DeleteWhisper,
            ReadWhisper,
            WriteWhisper,
            UserFinder,
            PurchaseUI,
            Purchase,
            PurchaseOK,
            PurchaseCardUI,
            PurchaseCard,
            PurchaseCardOK,
            SIdNumNum,
            VipUI,
            GetVipGift,
            FirstRechargeUI,
            GetFirstRecharge,
            PurchaseWeixin,
            PurchaseWeixinOrder,
            CampProfitToast,
            CampProfitChampion,
            DareEnter,
            DareLeave,
            DareAward,
            DareRankList,
            Dare,
            DareEnd,
            DareRankUpdate,
            DareMsgUpdate,
            FightWatch,
            ActInfo,
            ActWeekUpdate,
            ActBossUpdate,
            ActBossWatch,
            ActUpdate,
            TimedActUI,
            TimedLoginWatch,
            TimedLoginAward,
            TimedActUpdate,
            PurchaseApple,
            SignAward,
            HintUpdate,
            CompleteShare,
            FreeCombo,
            FormulaCombo,
            OpenCardBag,
            FormulaWatch,
            OneKeyComboWatch,
            OneKeyCombo,
            TimedTongbaoWatch,
            TimedTongbaoAward,
            TimedRankWatch,
            FormulaTryWatch,
            PurchaseAlipay,
            PurchaseWifikey,
            Binding,
            Showmetheitem,
            Showmetheship,
            TimeTaskInfo,
            TimeTaskSubmit,
            GetFuliVip,
            LevelTaskSubmit,
            YuanyangOpenUpdate,
            ArriveYuanyang,
            ChatMessageYY,
            ChatYuanyangServer,
            ChatYuanyangCamp,
            YuanyangCity,
            PlayYuanyang,
            GetDayWuzi,
            UseWuziCard,
            AwardCodeUI,
            AwardCodeExchange,
            YuanyangTeam,
            ArmyWatch,
            ArmyWatchMe,
            JoinArmy,
            QuitArmy,
            HireArmy,
            NpcArmyWatch,
            RefreshNpcArmy,
            HireNpcArmy,
            ReplaceArmy,
            FireArmy,
            GetArmyText,
            OrderYyb,
            PurchaseYyb,
            PurchaseYijie,
            BoatyardYY,
            ComposeProgressYY,
            ComposeYY,
            MaterialCombo,
            ExEnterYY,
            ExSellYY,
            ExWatchYY,
            DiaobaoYY,
            TimedStarfishWatch,
            TimedBossWatch,
            RobYY,
            DiaobaoStart,
            DiaobaoStop,
            Battle,
            PkYY,
            RobQuickYY,
            TimedWelfareUpdate,
            TimedWelfareWatch,
            TimedCollectionWatch,
            TimedCollectionAward,
            Showmethecode,
            FillInviteCode,
            InviteUI,
            GetFriendGift,
            FillInviteCodeOK,
            SiegeUI,
            Siege,
            SiegeEnd,
            SiegeWatch,
            GovernorUI,
            GetNativeTax,
            GetExTax,
            UseArmValCard,
            GetArmValText,
            Competitor,
            CompeteUI,
            CompeteWatch,
            CompeteJoin,
            CompeteExit,
            CompeteAct,
            CompeteWatchLast,
            FightWatchYY,
            XunbaoUI,
            XunbaoGo,
            XunbaoAct,
            XunbaoEnd,
            PurchaseHuawei,
            PurchaseVivo,
            PurchaseOppo,
            RankListYY,
            JewelCombo,
            BadgeCombo,
            UpCapacityInfo,
            UpCapacity,
            UpCapacityProgress,
            PalaceCaptain,
            UpCapacityCombo,
            PurchaseAligames,
            PurchaseQihoo,
            TiantiUI,
            TiantiChange,
            TiantiDare,
            TiantiDareEnd,
            TitleUI,
            UpTitle,
            PalacePlayer,
            ShopEnterYY,
            ShopBuyYY,
            YuanyangDailyNews,
            YuanyangDailyGoods,
            YuanyangDailyTrade,
            YuanyangDailyCompete,
            YuanyangDailyReport,
            MainTaskSubmitYY,
            DailyTaskSubmitYY,
            RewardTaskSubmitYY,
            RewardTaskChangeYY,
            AchievementSubmitYY,
            PurchaseYuewen,
            PurchaseGuaimao,
            CityOpened,
            DailyUpdate,
            TreasureWatch,
            TaskUpdateYY,
            TiantiWatch,
            PurchaseBaidu,
            PurchaseXiaomi,
            PurchaseMeizu,
            PurchaseNubia,
            UserBriefYY,
            PurchaseHaima,
            UnequipAllCaptain,
            EquipAllCaptain,
            TimedYuanyangLostWatch,
            RebateInfo,
            TimedRebateWatch,
            TimedRebateAward,
            XunbaoRareWatch,
            DiaobaoRareWatch,
            MyZone,
            OrderGoogle,
            PurchaseGoogle,
            ConsumeGoogle,
            OrderApple,
            ConsumeApple,
            OrderAppota,
            PurchaseLeyou,
            CaptainOwning,
            CaptainCombo,
            Resolve,
            Fuse,
            RefreshShop,
            AutoGoFuben,
            PurchaseQiangwan,
            IapGiftInfo,
            PurchaseGiftOK,
            PurchaseNewbieOK,
            PurchaseLenovo,
            ZhengbaEnter,
            ZhengbaLeave,
            ZhengbaDare,
            ZhengbaUIUpdate,
            PurchaseLeshu,
            PurchaseHigame
        };
};
}
