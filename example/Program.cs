// Plays one scripted session on the engine stand-in, as a new player would, and ends by itself.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

宿主.启动();
宿主.帧();
宿主.进入("开始游戏");
Console.WriteLine("可点的关卡：" + string.Join(" ", Enumerable.Range(1, 5).Where(i => GameObject.Find("关卡" + i).GetComponent<Button>().interactable)));
宿主.进入("关卡1");

bool 长按过 = false, 用过技能 = false;
for (int n = 1; n <= 3000 && Time.timeScale > 0; n++)
{
    宿主.帧();
    // Cards are played once they have slid into place.
    foreach (var 牌 in 倒计时.i < 1.5f ? new 兵生成[0] : UnityEngine.Object.FindObjectsOfType<兵生成>())
    {
        if (!长按过)
        {
            var 长按 = 牌.GetComponent<长按>();
            长按.按下();
            宿主.帧(0.6f);
            var 提示 = Enumerable.Range(0, 7).Select(i => GameObject.Find("提示" + i)).First(g => g != null);
            Console.WriteLine("长按提示：" + 提示.GetComponent<Text>().text.Replace("\n", "  "));
            长按.抬起();
            宿主.点击(牌.gameObject);
            长按过 = true;
        }
        else if (能量值.i >= 牌.能量需求)
        {
            宿主.按(牌.gameObject);
        }
    }
    var 护甲牌 = GameObject.Find("护甲牌(Clone)");
    if (!用过技能 && 护甲牌 != null && 倒计时.i > 1.5f && 宿主.数("hei", 8) >= 2)
    {
        宿主.按(护甲牌);
        宿主.帧();
        Console.WriteLine("使用护甲技能后" + 宿主.文本("Text"));
        用过技能 = true;
    }
    if (n % 500 == 0)
    {
        var 填充 = GameObject.Find("倒计时").GetComponent<Image>().fillAmount;
        Console.WriteLine($"{n * 宿主.步长:0}秒  能量：{宿主.文本("能量值")}  {宿主.文本("Text")}  倒计时：{填充:0.00}  己方：{宿主.数("hei", 8)}  敌方：{宿主.数("bai", 9)}");
    }
}
if (GameObject.Find("结束提示") != null)
{
    Console.WriteLine(宿主.文本("奖励"));
}
if (GameObject.Find("失败提示") != null)
{
    Console.WriteLine("失败");
}

宿主.点击("暂停");
宿主.帧(1);
宿主.进入("主菜单");
宿主.进入("升级");
宿主.点击("牌4");
string 页面() => 宿主.文本("攻击力") + " | " + 宿主.文本("减伤") + " | " + 宿主.文本("血量") + " | " + 宿主.文本("可用技能点");
Console.WriteLine("法师升级前：" + 页面());
宿主.点击("升级减伤");
宿主.帧();
Console.WriteLine("法师升级后：" + 页面());
宿主.进入("返回");
宿主.点击("退出");
return Engine.quitRequested ? 0 : 1;
