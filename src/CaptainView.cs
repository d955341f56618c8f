/*
 * Shows a catalogue of captains, one per page, split into three tiers by tab, with each captain's
 * name, intro, portrait, ownership state and the materials needed to exchange for it. Construction
 * asks the server for ownership counts; that reply stores the counts and selects tab 0, which
 * resets paging and draws through ShowCaptain. Paging, tab changes and a successful exchange all
 * redraw through ShowCaptain with the remembered tab index. An exchange first confirms through an
 * alert, then sends the shown captain's id with the player's stock of each required material.
 */
using System;
using System.Collections.Generic;
using framework.gui;
using framework.mvc;
using framework.service;
using framework.utils;
using framwork.cc;
using managers;
using managers.data;
using managers.vo;
using messages;
using messages.down;
using messages.up;
using static protobufdata.Param;
using service.events;
using uihandler;
using UnityEngine;
using UnityEngine.UI;
using Icon = uihandler.Icon;

// 显示船长图鉴
public class CaptainView : UIItem
{
    private TabGroup tab; //tab
    private PageUI page;
    /// <summary>
    /// Tab last chosen; paging and the exchange result redraw with it so the same tier filter stays
    /// applied.
    /// </summary>
    private int tabIdx;
    private Text nameTxt; //姓名
    private ScrollText introTxt; //简介
    private Text percentTxt; //船长收集率
    private Text isGetTxt; //是否拥有
    private Text getNumTxt; //已有多少人获得
    private Image bodyImg; //立绘

    private Button exchangeBtn; //点击兑换
    private Text btnTxt;

    /// <summary>
    /// Per-captain holder counts from the ownership reply, read by CaptainOwnNum; it stays unset
    /// until that reply arrives.
    /// </summary>
    private List<messages.down.IdNum> ownerList;

    private Icon icon0;
    private Icon icon1;
    private Icon icon2;

    /// <summary>
    /// Set by ShowCaptain to the captain on screen; the exchange confirmation and request both read
    /// it.
    /// </summary>
    private Commando selectedCap; //当前选择的船长
    private Text t0; //所需材料标签

    public CaptainView(Transform transformV) : base(transformV)
    {
        // Nothing is drawn in the constructor; the first render happens when the ownership reply
        // selects tab 0.
        CaptainOwning();
        page = new PageUI(Find("page"), PrevHandler, NextHandler, null, Find("pageTxt"));
        // Paging wraps, which PrevHandler and NextHandler carry out by turning page 0 into the
        // last page and a page past the end into page 1.
        page.useloop = true;
        nameTxt = Find("nameTxt").GetComponent<Text>();
        introTxt = new ScrollText(Find("introTxt"));
        percentTxt = Find("percentTxt").GetComponent<Text>();
        isGetTxt = Find("isGetTxt").GetComponent<Text>();
        getNumTxt = Find("getNumTxt").GetComponent<Text>();
        bodyImg = Find("bodyImg").GetComponent<Image>();
        exchangeBtn = Find("exchangeBtn").GetComponent<Button>();
        btnTxt = Find("btnTxt").GetComponent<Text>();
        Transform faceGroup = Find("faceGroup");

        t0 = Find("t0").GetComponent<Text>();

        // The three material slots are 100 by 100 icons sharing faceGroup, each with its own count
        // label.
        icon0 = new Icon(Find("icon0"), 100, 100, Find("txt0"), faceGroup);
        icon1 = new Icon(Find("icon1"), 100, 100, Find("txt1"), faceGroup);
        icon2 = new Icon(Find("icon2"), 100, 100, Find("txt2"), faceGroup);

        exchangeBtn.onClick.AddListener(ClickExchange);
        // Label order must match the case indices in ShowCaptain: 0 legendary, 1 five-star, 2
        // four-star.
        var pageTab = new[] { C.c("传奇船长"), C.c("五星船长"), C.c("四星船长") };
        for (int i = 0; i < pageTab.Length; i++)
        {
            pageTab[i] = pageTab[i];
        }
        tab = new TabGroup(Find("TabGroup"), SelectTab, Find("TabGroupTxt"));
        tab.SetData(pageTab);
    }

    private void ClickExchange()
    {
        // ClickOK runs only if the player confirms; the prompt names the captain currently shown,
        // shown on layer Lv10.
        Alert.Show(string.Format(C.c("确认要兑换{0}吗？"), DisStyle.GetQualityName(this.selectedCap.name, this.selectedCap.quality)),
            ClickOK, null, null, null, null, MonoWapper.LayerDistance.Lv10);
    }

    private void ClickOK()
    {
        messages.up.CaptainCombo msg = new messages.up.CaptainCombo();
        msg.id = selectedCap.id; // 船长id
        // Each required material is sent with its stock id and the player's whole held count of
        // that item, not the count the recipe asks for.
        foreach (ItemCount count in selectedCap.material)
        {
            messages.up.IdNum bag = new messages.up.IdNum();
            bag.id = Proxies.item.GetItemBySn(count.itemsn).stockId; // 库存id
            bag.num = Proxies.item.GetItemCount(count.itemsn); // 数量
            msg.stocklist.Add(bag);
        }
        Model.conn.Fetch(CMD.CaptainCombo, ResultClickExchange, msg);
    }
    private void ResultClickExchange(RecvEvent recv)
    {
        // On success, assets are updated from the reply, awards animate, and the current tab is
        // redrawn so the ownership state and material counts refresh.
        if (Errors.CheckOk(recv))
        {
            AwardVo vo = Proxies.player.UpdateAssets(recv.param);
            Proxies.ani.ShowAward(vo);
            ShowCaptain(tabIdx);
        }
    }

    protected virtual void SelectTab(int idx)
    {
        tabIdx = idx;
        // Switching tabs resets paging to page 1 before drawing, so the new filter starts at its
        // first captain.
        page.UpdatePage(1, 1, 1);
        ShowCaptain(idx);
    }

    // 关闭
    public void Close()
    {
        SetActive(false);
    }

    // 显示
    public void Show()
    {
        SetActive(true);
    }

    // 船长收集
    public void CaptainOwning()
    {
        Model.conn.Fetch(CMD.CaptainOwning, ResultCaptainOwning, new messages.up.CaptainOwning());
    }

    // 处理结果
    private void ResultCaptainOwning(RecvEvent recv)
    {
        if (Errors.CheckOk(recv))
        {
            messages.down.CaptainOwning re = recv.param as messages.down.CaptainOwning;
            ownerList = re.ownerlist;
            tab.Select(0, true);
        }
    }


    // 显示 图鉴
    public void ShowCaptain(int idx)
    {
        var captains = CaptainData.commandoList;
        var caps = new List<Commando>(); // 显示的船长列表
        // Tab 0 keeps quality 5 with capacity 3, tab 1 keeps quality 5 with capacity 0, tab 2
        // keeps every quality 4. A quality 5 captain with any other capacity shows under no tab,
        // and any other index leaves the list empty.
        switch (idx)
        {
            case 0: // 传奇船长
                foreach (var commando in captains)
                {
                    if (commando.quality == 5 && commando.capacity == 3)
                    {
                        caps.Add(commando);
                    }
                }
                break;
            case 1: // 五星船长
                foreach (var commando in captains)
                {
                    if (commando.quality == 5 && commando.capacity == 0)
                    {
                        caps.Add(commando);
                    }
                }
                break;
            case 2: // 四星船长
                foreach (var commando in captains)
                {
                    if (commando.quality == 4)
                    {
                        caps.Add(commando);
                    }
                }
                break;
        }
        // One captain per page, so the page count equals the filtered count; pages are 1-based, so
        // page 3 shows caps[2].
        page.UpdatePage(page.pagenum, caps.Count, 1);
        Commando cap = caps[page.pagenum - 1];
        nameTxt.text = DisStyle.GetQualityName(cap.name, cap.quality); // 姓名
        introTxt.SetText(cap.intro); // 简介
        // ShowIcon runs before IsGetCaptain, so for an owned captain the icons it turned on are
        // hidden again right after.
        ShowIcon(cap); // 显示兑换所需物品图标
        IsGetCaptain(cap); // 是否拥有该船长
        // The rate covers every captain of quality 4 or higher, not only the current tab.
        percentTxt.text = CaptainPercent(); // 收集占比
        getNumTxt.text = string.Format(C.c("已有{0}人获得"), CaptainOwnNum(cap.id));
        this.selectedCap = cap;
        string res;
        // With no body resource set, the portrait falls back to a lead image chosen by the
        // captain's sex.
        if (string.IsNullOrEmpty(cap.bodyresid))
        {
            res = ResidData.GetLead(cap.sex);
        }
        else
        {
            res = cap.bodyresid;
        }
        bodyImg.sprite = Proxies.res.GetRes(res);
    }

    // 获取兑换所需物品图标
    private void ShowIcon(Commando commando)
    {
        // 材料1
        try
        {
            UpdateItem item0 = new UpdateItem();
            item0.itemsn = commando.material[0].itemsn;
            icon0.ShowData(item0);
            int num0 = Proxies.item.GetItemCount(commando.material[0].itemsn);
            int count0 = commando.material[0].count;
            icon0.txt.text = Style.SetColor(num0 + "/" + count0, num0 >= count0 ? "#00FF00" : "#FF0000");
            icon0.SetActive(true);
        }
        catch
        {
            icon0.SetActive(false);
        }

        // 材料2
        try
        {
            UpdateItem item1 = new UpdateItem();
            item1.itemsn = commando.material[1].itemsn;
            icon1.ShowData(item1);
            int num1 = Proxies.item.GetItemCount(commando.material[1].itemsn);
            int count1 = commando.material[1].count;
            icon1.txt.text = Style.SetColor(num1 + "/" + count1, num1 >= count1 ? "#00FF00" : "#FF0000");
            icon1.SetActive(true);
        }
        catch
        {
            icon1.SetActive(false);
        }

        // 材料3
        try
        {
            UpdateItem item2 = new UpdateItem();
            item2.itemsn = commando.material[2].itemsn;
            icon2.ShowData(item2);
            int num2 = Proxies.item.GetItemCount(commando.material[2].itemsn);
            int count2 = commando.material[2].count;
            icon2.txt.text = Style.SetColor(num2 + "/" + count2, num2 >= count2 ? "#00FF00" : "#FF0000");
            icon2.SetActive(true);
        }
        catch
        {
            icon2.SetActive(false);
        }
    }

    // 船长已有数量
    private int CaptainOwnNum(int id)
    {
        // A captain missing from the list yields 0; if an id appears more than once, the last
        // entry's count wins.
        int num = 0;
        foreach (var own in this.ownerList)
        {
            if (own.id == id)
            {
                num = own.num;
            }
        }
        return num;
    }

    // 已收集船长比重
    private string CaptainPercent()
    {
        // The denominator is every catalogue captain of quality 4 or higher. The numerator is
        // every owned id of quality 4 or higher, skipping id 0 and counting repeated ids each
        // time. Example: 3 owned of 8 gives 37.5, floored to 37%.
        var captains = CaptainData.commandoList;
        // 所有船长
        var caps = new List<Commando>();
        foreach (var commando in captains)
        {
            if (commando.quality >= 4) // 4 以上
            {
                caps.Add(commando);
            }
        }
        float onum = caps.Count; // 总数量

        var got = new List<Commando>();
        var ids = Proxies.captain.GetIntList(); // 拥有的id
        foreach (var id in ids)
        {
            if (id != 0)
            {
                Commando own = CaptainData.GetCommando(id);
                if (own.quality >= 4)
                {
                    got.Add(own);
                }
            }
        }
        float gnum = got.Count; // 拥有的总数量
        string str = string.Format(C.c("船长收集率：{0}%"), Mathf.FloorToInt((gnum / onum) * 100));
        return str;
    }

    // 判断玩家是否已经拥有这个船长
    private void IsGetCaptain(Commando commando)
    {
        var ids = Proxies.captain.GetIntList(); // 拥有的id
        // When owned, the exchange button, its label, all three material icons and the materials
        // label t0 are hidden. When not owned, the icons keep whatever state ShowIcon just gave
        // them.
        if (ids.Contains(commando.id))
        {
            isGetTxt.text = C.c("已获得");
            isGetTxt.color = Color.green;
            exchangeBtn.gameObject.SetActive(false);
            btnTxt.gameObject.SetActive(false);
            icon0.SetActive(false);
            icon1.SetActive(false);
            icon2.SetActive(false);
            t0.gameObject.SetActive(false);
        }
        else
        {
            isGetTxt.text = C.c("未获得");
            isGetTxt.color = Color.red;
            exchangeBtn.gameObject.SetActive(true);
            btnTxt.gameObject.SetActive(true);
            t0.gameObject.SetActive(true);
        }
    }

    //上一页
    private void PrevHandler()
    {
        // Decrement, then wrap: from page 1 the number becomes 0 and is set to pagecount, for
        // example 6 when the tab has six captains.
        page.pagenum--;
        var pagenum = page.pagenum;
        if (page.pagenum <= 0)
        {
            pagenum = page.pagecount;
        }
        page.pagenum = pagenum;
        ShowCaptain(tabIdx);
    }

    //下一页
    private void NextHandler()
    {
        page.pagenum++;
        var pagenum = page.pagenum;
        // From the last page the number passes pagecount and wraps back to 1.
        if (pagenum > page.pagecount)
        {
            pagenum = 1;
        }
        page.pagenum = pagenum;
        ShowCaptain(tabIdx);
    }
}
