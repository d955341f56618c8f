using fight.effect;
using fight.model;
using framework.utils;
using messages.down;
using UnityEngine;
using UnityEngine.UI;

namespace fight.view
{
    /// <summary>
    /// The captain's name plate over a ship. It shows while the ship gets ready to fire, and only
    /// when the ship has a captain.
    /// </summary>
    public class FightCaptainUI
    {
        public GameObject gameObject;

        private Text txt;
        private CaptainInfo captain;

        public FightCaptainUI()
        {
            this.gameObject = FightPool.GetPrefab(FightEftName.CAPTAIN_UI);
            this.txt = this.gameObject.transform.Find("txt").GetComponent<Text>();
            this.gameObject.SetActive(false);
        }

        /// <summary>
        /// A null captain leaves the plate hidden on Show.
        /// </summary>
        public void SetCaptain(CaptainInfo captain)
        {
            this.captain = captain;
            if (captain != null)
            {
                // The name comes in the captain's quality colour.
                this.txt.text = captain.GetName(true);
            }
            else
            {
                this.txt.text = string.Empty;
            }
        }

        public void Show()
        {
            this.gameObject.SetActive(this.captain != null);
        }

        public void Close()
        {
            this.gameObject.SetActive(false);
        }

        public void Clear()
        {
            this.captain = null;
            this.gameObject.SetActive(false);
        }
    }
}
