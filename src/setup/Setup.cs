/*
 * The panel is opened by Show and builds its controls in InitFace, which looks them up and wires
 * their handlers once. OnLive then loads the saved values into those controls, so it depends on
 * the fields that InitFace sets. Every handler writes its value into Proxies.save as soon as the
 * control changes, so there is no separate confirm step.
 */
using component;
using framework.gui;
using framwork.cc;
using managers;
using UnityEngine.UI;

namespace setup
{
    /// <summary>
    /// System settings: music and sound volume (0 to 100) and the tips and help switches. Each
    /// change goes straight into the player's saved settings (MySaveProxy), which sends them to the
    /// server.
    /// </summary>
    public class Setup : Panel
    {
        private Slider musicSlider;
        private Slider soundSlider;
        private ToggleX tipsToggle;
        private ToggleX helpToggle;

        public Setup()
        {
        }

        public static void Show()
        {
            InitPanel<Setup>("setup", MonoWapper.LayerDistance.Lv1);
        }

        protected override void InitFace()
        {
            SetTitle(C.c("系统设置"));
            GetChild<Text>("musicTxt").text = C.c("音乐");
            GetChild<Text>("soundTxt").text = C.c("音效");
            // The range is set before the listeners are attached, so a value change caused by
            // clamping to 0–100 never reaches the save handlers.
            musicSlider = InitSlider("musicSlider");
            soundSlider = InitSlider("soundSlider");
            musicSlider.onValueChanged.AddListener(MusicChanged);
            soundSlider.onValueChanged.AddListener(SoundChanged);

            tipsToggle = Find("tipsToggle").GetComponent<ToggleX>();
            tipsToggle.SetAction(TipsChanged);
            GetChild<Text>("tipsToggle/Label").text = C.c("显示提示");
            helpToggle = Find("helpToggle").GetComponent<ToggleX>();
            helpToggle.SetAction(HelpChanged);
            GetChild<Text>("helpToggle/Label").text = C.c("显示帮助按钮");
        }

        /// <summary>
        /// Limits the slider to whole numbers from 0 to 100, so the int casts in the handlers lose
        /// nothing; for example, 73 on the slider is saved as volume 73.
        /// </summary>
        private Slider InitSlider(string path)
        {
            Slider slider = GetChild<Slider>(path);
            slider.minValue = 0;
            slider.maxValue = 100;
            slider.wholeNumbers = true;
            return slider;
        }

        /// <summary>
        /// Shows the saved values; setting a slider to the saved value saves nothing.
        /// </summary>
        protected override void OnLive()
        {
            musicSlider.value = Proxies.save.musicVolume;
            soundSlider.value = Proxies.save.soundVolume;
            tipsToggle.Select(Proxies.save.useTips);
            helpToggle.Select(Proxies.save.useHelp);
            SetVisible(true);
        }

        private void MusicChanged(float value)
        {
            Proxies.save.musicVolume = (int)value;
        }

        private void SoundChanged(float value)
        {
            Proxies.save.soundVolume = (int)value;
        }

        /// <summary>
        /// The toggle argument is not used, because each toggle has its own handler that sets its
        /// own flag.
        /// </summary>
        private void TipsChanged(ToggleX tg, bool bl)
        {
            Proxies.save.useTips = bl;
        }

        private void HelpChanged(ToggleX tg, bool bl)
        {
            Proxies.save.useHelp = bl;
        }
    }
}
