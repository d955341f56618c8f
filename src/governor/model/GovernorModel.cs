using framework.mvc;
using framework.service;
using messages;
using messages.down;
using service.events;
using System;
using managers;

namespace governor.model
{
    /// <summary>
    /// Client state of one city's governor panel. data must be loaded through GovernorUI before the
    /// tax claims, the armament cards or the log are used, since they read data.
    /// </summary>
    public class GovernorModel : Model
    {
        public GovernorUI data = null;
        public Action uiDone;

        private Action nativeTaxDone;
        private Action exTaxDone;
        private Action<GetArmValText> armValTextDone;

        public GovernorModel() : base()
        {
        }

        public void GovernorUI(int cityid)
        {
            messages.up.GovernorUI sd = new messages.up.GovernorUI();
            sd.cityid = cityid;
            conn.Fetch(CMD.GovernorUI, ResultGovernorUI, sd);
        }

        private void ResultGovernorUI(RecvEvent recv)
        {
            // On a failed reply, data keeps its old value and uiDone is not called.
            if (Errors.CheckOk(recv))
            {
                this.data = recv.param as GovernorUI;
                uiDone();
            }
        }

        /// <summary>
        /// Claims the native goods tax. Only the latest callback is kept.
        /// </summary>
        public void GetNativeTax(int cityid, Action done)
        {
            nativeTaxDone = done;
            messages.up.GetNativeTax sd = new messages.up.GetNativeTax();
            sd.cityid = cityid;
            conn.Fetch(CMD.GetNativeTax, ResultGetNativeTax, sd);
        }

        private void ResultGetNativeTax(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                GetNativeTax getData = recv.param as GetNativeTax;
                managers.vo.AwardVo award = Proxies.player.UpdateAssets(getData);
                Proxies.ani.ShowAward(award);
                // The reply carries the new state of the native group only.
                data.nativeStat = getData.nativeStat;
                data.nativeLefttime = getData.nativeLefttime;
                nativeTaxDone();
            }
        }

        /// <summary>
        /// Claims the city trade tax. Only the latest callback is kept.
        /// </summary>
        public void GetExTax(int cityid, Action done)
        {
            exTaxDone = done;
            messages.up.GetExTax sd = new messages.up.GetExTax();
            sd.cityid = cityid;
            conn.Fetch(CMD.GetExTax, ResultGetExTax, sd);
        }

        private void ResultGetExTax(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                GetExTax getData = recv.param as GetExTax;
                managers.vo.AwardVo award = Proxies.player.UpdateAssets(getData);
                Proxies.ani.ShowAward(award);
                // The reply carries the new state of the ex group only.
                data.exStat = getData.exStat;
                data.exLefttime = getData.exLefttime;
                exTaxDone();
            }
        }

        /// <summary>
        /// Uses one armament card on the loaded city.
        /// </summary>
        public void UseArmValCard(int stockId)
        {
            messages.up.UseArmValCard sd = new messages.up.UseArmValCard();
            sd.cityid = data.cityid;
            sd.stockId = stockId;
            conn.Fetch(CMD.UseArmValCard, ResultUseArmValCard, sd);
        }

        private void ResultUseArmValCard(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                UseArmValCard getData = recv.param as UseArmValCard;
                // The armament is stored before the items are updated: the item change event
                // redraws the views, and they read data.armVal and data.armPercent.
                data.armVal = getData.armVal;
                data.armPercent = getData.armPercent;
                managers.vo.AwardVo award = Proxies.player.UpdateAssets(getData);
                Proxies.ani.ShowAward(award);
            }
        }

        /// <summary>
        /// Fetches the armament log of the loaded city. Only the latest callback is kept.
        /// </summary>
        public void GetArmValText(Action<GetArmValText> done)
        {
            armValTextDone = done;
            messages.up.GetArmValText sd = new messages.up.GetArmValText();
            sd.cityid = data.cityid;
            conn.Fetch(CMD.GetArmValText, ResultGetArmValText, sd);
        }

        private void ResultGetArmValText(RecvEvent recv)
        {
            if (Errors.CheckOk(recv))
            {
                armValTextDone(recv.param as GetArmValText);
            }
        }
    }
}
