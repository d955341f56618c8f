/*
 * Shows a Lv2 panel with one text field and a submit button; submitting passes the typed text to
 * Proxies.log.Report, clears the field and shows a confirmation.
 */
using framework.gui;
using uihandler;
using UnityEngine.UI;
using messages.up;
using managers;

namespace bao
{
public class Bao : Panel
{
    public static void Show()
    {
        InitPanel<Bao>("bao", MonoWapper.LayerDistance.Lv2);
    }

    private InputField input;

    protected override void InitFace()
    {
        SetTitle(framwork.cc.C.c("反馈问题"));
        new XButton(Find("btn"), framwork.cc.C.c("提交"), ClickBtn);
        input = GetChild<InputField>("input");
        GetChild<Text>("input/Placeholder").text = framwork.cc.C.c("请输入您遇到的问题");
        SetVisible(true);
    }

    private void ClickBtn()
    {
        // Only an exactly empty string is refused; text made only of spaces is still sent.
        if(input.text == string.Empty)
        {
            Alert.ShowNotice("请填写您的问题!");
            return;
        }
        Proxies.log.Report(input.text, true);
        input.text = string.Empty;
        Alert.Show(framwork.cc.C.c("发送成功！\n我们会第一时间进行处理，\n并尽力做到最好！"), ClickClose,titleLabel: framwork.cc.C.c("反馈问题"));
    }

    public Bao()
    {
    }
}
}
