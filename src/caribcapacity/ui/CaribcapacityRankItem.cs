/*
 * Wraps one ranking row whose first three children hold the rank, player name and progress texts,
 * and fills them from one RankInfo entry.
 */
namespace caribcapacity.ui
{
    using framwork.cc;
    using messages.down;
    using static protobufdata.Param;
    using UnityEngine;
    using UnityEngine.UI;
    using uihandler;

    public class CaribcapacityRankItem : UIItem
    {
        private Text rankTxt;
        private Text nameTxt;
        private Text progressTxt;

        public CaribcapacityRankItem(Transform transformV)
            : base(transformV)
        {
            // Children are read by position, so the row prefab must keep the rank, name and
            // progress texts in that order.
            this.rankTxt = transformV.GetChild(0).GetComponent<Text>();
            this.nameTxt = transformV.GetChild(1).GetComponent<Text>();
            this.progressTxt = transformV.GetChild(2).GetComponent<Text>();
        }

        public void Show(messages.down.UpCapacityProgress.RankInfo info)
        {
            rankTxt.text = info.rank.ToString();
            nameTxt.text = DisStyle.GetRoleName(info.rolename, null, true, 0);
            // progress is shown unchanged with a percent sign, so 45 becomes "45%".
            this.progressTxt.text = info.progress + "%";
            SetActive(true);
        }

    }

}
