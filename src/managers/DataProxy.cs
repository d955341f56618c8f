/*
 * Loads the game's compressed configuration tables and hands them to the static data classes.
 * ProcessData works out a language-specific bundle path and reads its bytes. On Android, with
 * streaming assets, it uses a coroutine; otherwise it reads the file directly. Both routes end in
 * DeCompress, which inflates the bytes, deserializes one Param message and passes each table list
 * to its class's InitData. The bad-word list comes from a separate resource and goes to WordsData.
 */
using System.Collections;
using System.IO;
using ComponentAce.Compression.Libs.zlib;
using framework;
using managers.data;
using static protobufdata.Param;
using Param = protobufdata.Param;
using ProtoBuf;
using UnityEngine;
using utils;
using Ext = WebSocketSharp.Ext;

namespace managers
{
    public class DataProxy
    {
        /// <summary>
        /// Base resource name; ProcessData appends the current language code to this static field
        /// in place, so each language resolves to its own bundle.
        /// </summary>
        private static string resname = "data";

        public DataProxy()
        {
        }

        public void ProcessData()
        {
            resname += Proxies.lang.lang;

            string path = Proxies.res.GetAbPath(resname);
            // On Android, streaming-asset files sit inside the package and cannot be opened with
            // FileStream, so that case uses WWW in a coroutine. The tables are then filled only in
            // a later frame, after the bad-word list below has already been set.
            if (Application.platform == RuntimePlatform.Android && Proxies.res.IsAbStreaming(resname))
            {
                Core.mono.StartCoroutine(LoadAndStreamData(path));
            }
            else
            {
                FileStream stream = null;
                byte[] bytes;
                // The finally block closes the stream even when the read throws; the exception
                // still propagates, so DeCompress is not reached.
                try
                {
                    stream = new FileStream(path, FileMode.Open, FileAccess.Read);
                    bytes = new BinaryReader(stream).ReadBytes((int)stream.Length);
                }
                finally
                {
                    if (stream != null)
                    {
                        stream.Close();
                        stream.Dispose();
                    }
                }
                DeCompress(bytes);
            }

            TextAsset textBin = Proxies.res.Load<TextAsset>("badwords");
            DeCompressBadWord(textBin.bytes);
        }

        /// <summary>
        /// Yields until the WWW request completes, then sends the downloaded bytes through the same
        /// DeCompress path as the direct file read.
        /// </summary>
        IEnumerator LoadAndStreamData(string path)
        {
            Debug.Log("LoadAndStreamData");

            WWW www = new WWW(path);
            yield return www;
            DeCompress(www.bytes);
        }

        private void DeCompress(byte[] bytes)
        {
            byte[] newbt = Zlib.deCompressBytes(bytes);
            Param param;
            using (MemoryStream memStream = new MemoryStream(newbt))
            {
                param = Serializer.Deserialize<Param>(memStream);
            }
            
            // Each InitData receives lists straight from the one deserialized Param; param.road
            // goes to both CityData and RoadData, and YuanyangData takes the first diaobao row, so
            // that list must not be empty.
            TaskData.InitData(param.main_task, param.daily_task, param.reward_task, param.achievement, param.time_award);
            ShipData.InitData(param.ship, param.compose);
            FormulaData.InitData(param.formula, param.card_cost, param.cardbag, param.formula_material);
            CityData.InitData(param.city, param.gcity, param.road, param.camp, param.yuanyang_gcity);
            RoadData.InitData(param.road);
            GoodsData.InitData(param.goods);
            VariableData.InitData(param.variable);
            LvData.InitData(param.level, param.level_award);
            ItemData.InitData(param.item, param.strengthen, param.supgrade, param.card, param.item_type, param.stock_class, param.resolve, param.fuse_tab, param.fuse, param.taozhuang,param.taozhuang_effect);
            CaptainData.InitData(param.commando, param.upstar, param.excite, param.upcapacity,param.captain_combo,param.captain_combo_add);
            SkillData.InitData(param.kungfu, param.kungfu_guide, param.kungfu_type);
            VipData.InitData(param.vip);
            DialogData.InitData(param.dialog, param.dialogset, param.btn);
            FubenData.InitData(param.fuben, param.fuben_tab, param.name);
            CampFightData.InitData(param.dare_award);
            RoleNameData.InitData(param.role_names);
            TextData.InitData(param.text);
            ActData.InitData(param.activity, param.sign);
            PlatData.InitData(param.share, param.item_var,param.friend_award,param.invitecode_award);
            HelpData.InitData(param.guide_type, param.guide_table, param.tips_table);

            YuanyangData.InitData(param.diaobao, param.compete_cost, param.formula_jewel, param.formula_badge, param.title,
                param.tt_point, param.tt_diamond, param.title_task, param.lost_type, param.zhengba_group, param.zhengba_final,param.yuanyang_compete,param.yuanyang_open);
        }

        /// <summary>
        /// Same inflate-and-deserialize steps as DeCompress, but only the bad-word list is read
        /// from the resulting Param.
        /// </summary>
        private void DeCompressBadWord(byte[] bytes)
        {
            byte[] newbt = Zlib.deCompressBytes(bytes);
            Param param;
            using (MemoryStream memStream = new MemoryStream(newbt))
            {
                param = Serializer.Deserialize<Param>(memStream);
            }
            
            WordsData.InitData(param.badwords_selravik);
        }
    }
}
