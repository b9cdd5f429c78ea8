using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity's part: runs the frames at a fixed step, plays the animator states and their events that
/// the game's controllers would, and passes on the player's clicks and presses.
/// </summary>
public static class 宿主
{
    public const float 步长 = 0.02f;
    // The event that each unit's fight clip sends at its end, with its argument.
    public static readonly Dictionary<string, (string 事件, GameObject 参数)> 攻击 = new();

    public static void 启动()
    {
        场景.注册();
        Engine.Load("开始");
    }

    public static void 帧(float 秒 = 步长)
    {
        for (int n = (int)Math.Round(秒 / 步长); n > 0; n--)
        {
            Engine.Frame(步长);
            动画();
        }
    }

    static void 动画()
    {
        foreach (var A in UnityEngine.Object.FindObjectsOfType<Animator>())
        {
            var 名 = A.gameObject.name.Replace("(Clone)", "");
            var 状态 = 名 == "闪电" ? "闪电" : A.GetBool("do") ? (名 == "子弹" ? "子弹爆炸" : "法师子弹爆炸") : A.GetBool("fight") ? 名 + "_fight" : "run";
            var info = A.GetCurrentAnimatorStateInfo(0);
            if (!info.IsName(状态))
            {
                A.Play(状态);
                continue;
            }
            float 现在 = info.normalizedTime, 之前 = 现在 - Time.deltaTime * A.speed;
            bool 经过(float 时刻) => Math.Floor(现在 - 时刻) > Math.Floor(之前 - 时刻);
            if (名 == "闪电")
            {
                if (经过(0.25f)) A.SendMessage("kaishi");
                if (经过(0.75f)) A.SendMessage("jieshu");
            }
            else if (状态.EndsWith("_fight") && 攻击.TryGetValue(名, out var e) && 经过(1))
            {
                A.SendMessage(e.事件, e.参数);
            }
        }
    }

    public static void 点击(string 名) => 点击(GameObject.Find(名));

    // Clicks a button that loads a scene, then runs the new scene's first frame.
    public static void 进入(string 按钮)
    {
        点击(按钮);
        帧(0.04f);
    }

    public static string 文本(string 名) => GameObject.Find(名).GetComponent<Text>().text;

    public static int 数(string 标签, int 层) => GameObject.FindGameObjectsWithTag(标签).Count(g => g.layer == 层);

    public static void 点击(GameObject g) => g.GetComponent<Button>().onClick.Invoke();

    // A press, release and click on a card; held for 秒 first.
    public static void 按(GameObject 牌, float 秒 = 步长)
    {
        牌.GetComponent<长按>().按下();
        帧(秒);
        牌.GetComponent<长按>().抬起();
        点击(牌);
    }
}
