/*
 * Shows one headline from the daily news feed at a time, with a title, a body and a picture. Each
 * Show call advances a persistent index through data.text and wraps to the start, so repeated
 * calls cycle through the entries. GetNotice picks templates by the Fsa doc code and fills them
 * with the role name, a full timestamp and a looked-up city, title or captain. It also sets the
 * image sprite and offset for that kind of news.
 */
using framwork.cc;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using static protobufdata.Param;
using messages.down;
using managers;
using managers.data;
using framework.utils;

namespace caribdaily.ui
{
    public class CaribDailyNewsUI : UIItem
    {
        private Text titleTxt;
        private Text introTxt;
        private Image img;
        /// <summary>
        /// Index of the entry last shown; it survives across Show calls so the feed keeps rotating.
        /// </summary>
        private int idx = 0;
        public CaribDailyNewsUI(Transform transformV) : base(transformV)
        {
            titleTxt = GetChild<Text>("titleTxt");
            introTxt = GetChild<Text>("introTxt");
            img = GetChild<Image>("img/img");
        }

        public void Show(YuanyangDailyNews data)
        {
            if (data.text.Count > 0)
            {
                // Advances, then wraps: with three entries and idx 0, successive calls show
                // entries 1, 2, 0, 1. If a new list is shorter, idx+1 is past its end and idx
                // restarts at 0, so the index always stays in range.
                if (data.text.Count > idx + 1)
                {
                    idx++;
                }
                else
                {
                    idx = 0;
                }
                string[] notice = GetNotice(data.text[idx]);
                titleTxt.text = notice[0];
                introTxt.text = notice[1];
            }
            else
            {
                titleTxt.text = string.Empty;
                introTxt.text = string.Empty;
            }
        }

        string[] GetNotice(messages.down.Fsa data)
        {
            string[] text = new string[2];
            string username = DisStyle.GetRoleName(data.rolename, data.server, false);
            string datStr = TimeFormatter.ConvertIntDateTime(data.time * 1000L).ToString("yyyy-MM-dd HH:mm:ss");
            // Reset first so that news kinds without a portrait keep the image centred; the
            // portrait cases move it down 260.
            img.rectTransform.anchoredPosition = Vector2.zero;
            // For a doc code with no case, both strings stay null and the previous sprite is kept.
            switch (data.doc)
            {
                case 65:
                    City city = CityData.GetCityById(data.id);
                    //历史时刻！{XXX}开拓了新城市——{XXXXX}！
                    text[0] = string.Format(C.c("历史时刻！{0}开拓了新城市——{1}！"),username,city.name);
                    // {0}，{1}驱散了盘踞在加勒比的海盗，并建立了新城市——{2}，{3}也成为该城市的第一任城主！他能连任多少届？让我们拭目以待！
                    text[1] = string.Format(C.c("{0}，{1}驱散了盘踞在加勒比的海盗，并建立了新城市——{2}，{3}也成为该城市的第一任城主！他能连任多少届？让我们拭目以待！"),datStr, username,city.name,username);

                    ShowImageCity(city);
                    break;
                case 66:
                    //恐怖！{XXX}打造出传说中的幽灵船！
                    text[0] = string.Format(C.c("恐怖！{0}打造出传说中的幽灵船！"), username);
                    //{0}，{1}在加勒比打造出了传说中的幽灵船——飞翔的荷兰人！这艘恐怖的飞船一定能成为其他冒险者的噩梦！
                    text[1] = string.Format(C.c("{0}，{1}在加勒比打造出了传说中的幽灵船——飞翔的荷兰人！这艘恐怖的飞船一定能成为其他冒险者的噩梦！"), datStr, username);

                    AssetBundle ab = Proxies.res.GetAb("shippic");
                    // The sprite name is the number formatted as two digits, here "21".
                    img.sprite = ab.LoadAsset<Sprite>(21.ToString("00"));
                    break;
                case 67:
                    Title title = YuanyangData.GetTitle(data.id);
                    //荣耀的时刻！{XXX}晋升为{YYY}！
                    text[0] = string.Format(C.c("荣耀的时刻！{0}晋升为{1}！"),username,title.name);
                    //{0}，{1}达成了个人的里程碑，成功加冕{2}的头衔！这一刻是属于他，让我们记住他的新名字——{3}{4}！
                    text[1] = string.Format(C.c("{0}，{1}达成了个人的里程碑，成功加冕{2}的头衔！这一刻是属于他，让我们记住他的新名字——{3}{4}！"),datStr,username,title.name,username,title.name);
                    // GetLead picks the leader portrait from data.sex; it is shifted down like the
                    // other portraits.
                    img.sprite = Proxies.res.GetRes(ResidData.GetLead(data.sex));
                    img.rectTransform.anchoredPosition = new Vector2(0,-260);
                    break;
                case 68:
                    Upcapacity upcapacity = CaptainData.GetCapacityById(data.id);
                    //真传奇诞生！{XXX}的{YYY}升为真·传奇船长！
                    text[0] = string.Format(C.c("真传奇诞生！{0}的{1}升为真·传奇船长！"),username,upcapacity.up_name);
                    // {0} ,{1}的{2}在众多竞争者中脱颖而出！升为真·传奇船长！这名船长也将在殿堂中留下光辉的一页！
                    text[1] = string.Format(C.c("{0} ,{1}的{2}在众多竞争者中脱颖而出！升为真·传奇船长！这名船长也将在殿堂中留下光辉的一页！"),datStr,username,upcapacity.up_name);

                    Commando commando = CaptainData.GetCommando(upcapacity.captainsn);
                    img.sprite = Proxies.res.GetRes(commando.bodyresid);
                    img.rectTransform.anchoredPosition = new Vector2(0, -260);
                    break;
                case 69:
                    // Reuses the city variable declared in case 65, because a switch block forms
                    // one scope and a second declaration here would not compile. This case reads
                    // data.player2 without checking it, so the message must carry the former lord.
                    city = CityData.GetCityById(data.id);
                    //逆袭！{YYY}成为{XXXXX}的新城主！
                    text[0] = string.Format(C.c("逆袭！{0}成为{1}的新城主！"),username,city.name);
                    //{0}，{1}在{2}的城主竞争中，接连击败多位强敌，其中包括前任城主{3}！继而夺得{4}城主的宝座！
                    text[1] = string.Format(C.c("{0}，{1}在{2}的城主竞争中，接连击败多位强敌，其中包括前任城主{3}！继而夺得{4}城主的宝座！"), datStr, username, city.name,DisStyle.GetRoleName(data.player2.name,data.player2.server,false),city.name);

                    ShowImageCity(city);
                    break;
                case 70:
                    text[0] = string.Format(C.c("昨日最佳！{0}昨日获利无人能及！"), username);
                    text[1] = string.Format(C.c("{0}在加勒比的贸易中获利高达{1}银币，力压各路富豪，获得第一！"), username, data.num);
                    // The runner-up sentence is appended only when a second player is present; in
                    // this case capacity is used as the runner-up's profit.
                    if (data.player2 != null)
                    {
                        text[1] += string.Format(C.c("{0}则获利{1}银币，屈居第二！"), DisStyle.GetRoleName(data.player2.name, data.player2.server, false),
                            data.capacity);
                    }
                    img.sprite = Proxies.res.GetRes(ResidData.GetLead(data.sex));
                    img.rectTransform.anchoredPosition = new Vector2(0, -260);
                    break;
                case 93:
                    //东方巨龙！{XXX}造出震惊世界的巨舰！
                    text[0] = string.Format(C.c("东方巨龙！{0}造出震惊世界的巨舰！"), username);
                    //{0}，{1}用精妙绝伦的东方工艺打造出了传奇巨舰——沧海神龙号！它的火力与防护堪称完美，举世无双！
                    text[1] = string.Format(C.c("{0}，{1}用精妙绝伦的东方工艺打造出了传奇巨舰——沧海神龙号！它的火力与防护堪称完美，举世无双！"), datStr, username);

                    AssetBundle ab2 = Proxies.res.GetAb("shippic");
                    img.sprite = ab2.LoadAsset<Sprite>(29.ToString("00"));
                    break;
                case 94:
                    string uName1 = DisStyle.GetRoleName(data.rolename, data.server, false);
                    // An absent opponent leaves an empty name in the final sentence instead of
                    // failing.
                    string uName2 = data.player2 != null ? DisStyle.GetRoleName(data.player2.name, data.player2.server, false) : string.Empty;
                    text[0] = string.Format(C.c("本周争霸赛王者——{0}"), uName1);
                    //{0}在争霸赛决赛中击败{1}，获得{2}连冠！
                    text[1] = string.Format(C.c("{0}在争霸赛决赛中击败{1}，获得{2}连冠！"), uName1, uName2,data.num);
                    img.sprite = Proxies.res.GetRes(ResidData.GetLead(data.sex));
                    img.rectTransform.anchoredPosition = new Vector2(0, -260);
                    break;
            }
            // Resizes the image to the chosen sprite's own size after every case.
            img.SetNativeSize();
            return text;
        }

        private void ShowImageCity(City city)
        {
            // Loads the city-founding picture through Proxies.res.LoadSprite.
            img.sprite = Proxies.res.LoadSprite("UI/开拓城市", "开拓城市_0");
        }
    }
}
