using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in and the game keep their state in statics.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game through the example's host and scenes, as a player would.
/// </summary>
static class 游戏
{
    public static void 新玩家()
    {
        PlayerPrefs.DeleteAll();
        宿主.启动();
        宿主.帧();
    }

    // Starts a level from 选关; 牌 fills the deck with that one card. Returns the seven cards.
    public static GameObject[] 开战(int 关卡 = 1, string 牌 = null, bool 刷怪 = false)
    {
        新玩家();
        PlayerPrefs.SetInt("当前可玩关卡", 关卡);
        宿主.进入("开始游戏");
        宿主.点击("关卡" + 关卡);
        宿主.帧();
        if (!刷怪)
        {
            GameObject.Find("Main Camera").GetComponent<敌人生成>().jishu = -1000;
        }
        var 牌组 = GameObject.Find("生成牌").GetComponent<生成牌>().G1;
        var 原牌 = 牌组.ToArray();
        if (牌 != null)
        {
            Array.Fill(牌组, 原牌.First(p => p.name == 牌));
        }
        宿主.帧(1.2f);
        return 原牌;
    }

    public static GameObject 兵(GameObject[] 原牌, string 名) => 原牌.First(p => p.name == 名 + "牌").GetComponent<兵生成>().兵预制体;

    // 0 the shooter, 1 the white_run walker.
    public static GameObject 敌(int i) => GameObject.Find("Main Camera").GetComponent<敌人生成>().G1[i];

    public static GameObject 放(GameObject 预制, float x, float y = -2.25f) => UnityEngine.Object.Instantiate(预制, new Vector2(x, y), Quaternion.identity);
}
