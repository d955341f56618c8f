/*
 * Fills one role slot with a name plus an optional title abbreviation, a server, a power value and
 * a ship portrait. The portrait is drawn by a ShipFace wrapper built around the given Image.
 */
using factory.ui;
using UnityEngine;
using UnityEngine.UI;
using uihandler;
using managers;
using managers.data;
using static protobufdata.Param;
using TMPro;

namespace tianti.ui
{

    /// <summary>
    /// 界面显示的一个role(天梯对战双方，领奖排名成员)
    /// </summary>
    public class TiantiRoleItem
    {
        private ShipFace face;
        private Text serverTxt;
        private Text nameTxt;
        private TextMeshProUGUI powerTxt;


        public TiantiRoleItem(Image face, TextMeshProUGUI powerTxt, Image rank, Text nameTxt, Text serverTxt)
        {
            this.face = new ShipFace(face);
            this.powerTxt = powerTxt;
            this.nameTxt = nameTxt;
            this.serverTxt = serverTxt;
        }

        public void Show(string name, string server, int titleid, int shipResid, int power)
        {
            var tstr = string.Empty;
            // A titleid of zero or below leaves the suffix empty, so the name shows alone. A
            // positive id appends that title's abbreviation, coloured by the title's own quality.
            if (titleid > 0)
            {
                var cfg = YuanyangData.GetTitle(titleid);
                tstr = DisStyle.GetQualityName(cfg.abbr, cfg.quality);
            }
            nameTxt.text = name + tstr;
            serverTxt.text = server;
            powerTxt.text = power.ToString();
            // ShipFace resolves the ship resource id into the portrait image.
            face.Show(shipResid);
        }

      
    }
}
