/*
 * Matches game events against configured dialog sets and raises display events for them. GetEvent
 * looks up the sets stored under an event type, takes the first whose parameters equal the
 * arguments, and keeps it in currDialogSet only when the player holds every captain it names.
 * TouchEvent matches and shows at once, while SaveEvent only stores the match so that a later
 * TouchSave can show it. ShowDialog records a single dialog as used and announces it.
 */
using System.Collections.Generic;
using System.Linq;
using framework.mvc;
using messages.down;
using static protobufdata.Param;
using managers.data;
using managers.events;

namespace managers
{
    public class DialogProxy : Model
    {
        public Dialogset currDialogSet;
        public Dialog currDialog;

        public DialogProxy()
        {

        }

        public void Init()
        {
            // Runs only while the used-dialog list is empty; once ShowDialog has recorded any id
            // this no longer fires.
            if (Proxies.save.GetUsedDialog().Count == 0)
            {
                Proxies.dialog.SaveEvent(9);
            }
        }

        /// <summary>
        /// Can return true while currDialogSet is null, when a set matched but the captain check
        /// failed; TouchSave then dispatches nothing.
        /// </summary>
        public bool TouchEvent(int type, params int[] args)
        {
            bool found = GetEvent(type, args);
            TouchSave();
            return found;
        }

        public void SaveEvent(int type, params int[] args)
        {
            GetEvent(type, args);
        }

        public void TouchSave()
        {
            if (this.currDialogSet != null)
            {
                DispatchEvent(DialogEvent.SHOW_DIALOG_SET);
            }
        }

        private bool GetEvent(int type, params int[] args)
        {
            // Clearing first means a failed lookup also discards a set stored by an earlier
            // SaveEvent.
            this.currDialogSet = null;

            if (!DialogData.dialogsetDict.ContainsKey(type))
                return false;

            List<Dialogset> sets = DialogData.dialogsetDict[type];
            if (sets == null)
                return false;

            Dialogset matched = null;
            for (int i = 0; i < sets.Count; i++)
            {
                Dialogset set = sets[i];
                // Sets are tried in list order, so of two sets with equal parameters the earlier
                // one wins.
                if (CompareElement(set.param, args))
                {
                    matched = set;
                    break;
                }
            }

            if (matched != null)
            {
                bool hasCaptains = HasElement(matched.captain, Proxies.captain.captainlist);
                if (hasCaptains)
                {
                    this.currDialogSet = matched;
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// An empty requirement list passes, since the loop never reaches a missing id.
        /// </summary>
        private bool HasElement(List<int> captain, List<CaptainInfo> captainlist)
        {
            for (int i = 0; i < captain.Count; i++)
            {
                int sn = captain[i];
                bool owned = captainlist.Any((captainInfo) => captainInfo.id == sn);
                if (!owned)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Order matters: param [2, 5] matches args (2, 5) but not (5, 2), and args (2) fails on
        /// length before any element is compared.
        /// </summary>
        private bool CompareElement(List<int> list, int[] arr)
        {
            if (list.Count != arr.Length)
                return false;

            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] != arr[i])
                    return false;
            }
            return true;
        }

        public void ShowDialog(Dialog dialog)
        {
            Proxies.save.AddUsedDialog(dialog.id);
            this.currDialog = dialog;
            DispatchEvent(DialogEvent.SHOW_DIALOG);
        }
    }
}
