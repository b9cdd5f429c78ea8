/*
 * Drives the menu, level-select and upgrade scenes through the 宿主 and 游戏 helpers, checking saved
 * PlayerPrefs values, static counters and on-screen text. Each test starts from a cleared save via
 * 新玩家, then enters scenes and clicks buttons in order before asserting the outcome.
 */
using UnityEngine;
using Xunit;
using static 宿主;
using static 游戏;

public class 菜单测试
{
    [Fact]
    public void 首次启动写入默认值_再次启动保留存档()
    {
        新玩家();
        Assert.Equal(1, PlayerPrefs.GetInt("首次登陆"));
        Assert.Equal(200, PlayerPrefs.GetInt("盾兵生命值"));
        Assert.Equal(1, PlayerPrefs.GetInt("当前可玩关卡"));
        PlayerPrefs.SetInt("盾兵生命值", 250);
        // Restarting after changing a stored value shows that defaults are written only on first
        // launch, so 250 survives.
        宿主.启动();
        宿主.帧();
        Assert.Equal(250, PlayerPrefs.GetInt("盾兵生命值"));
    }

    [Fact]
    public void 选关_超过可玩关卡的点不动()
    {
        新玩家();
        进入("开始游戏");
        // With the default of one playable level, 关卡3 leaves the selection scene in place, while
        // 关卡1 loads the battle scene.
        进入("关卡3");
        Assert.NotNull(GameObject.Find("关卡选择"));
        进入("关卡1");
        Assert.NotNull(GameObject.Find("生成牌"));
    }

    [Fact]
    public void 进入关卡_记录关卡并重置局内数值_返回不改关卡()
    {
        新玩家();
        PlayerPrefs.SetInt("当前可玩关卡", 5);
        进入("开始游戏");
        // These statics are set to other values first so the asserts show the level button resets
        // them: energy 0, 技能点 5, both counters 0 and timeScale 1.
        技能点.i = 0;
        能量值.i = 9;
        升级界面.number = 4;
        小兵数值.z = 4;
        Time.timeScale = 0;
        宿主.点击("关卡3");
        Assert.Equal(0, 能量值.i);
        Assert.Equal(5, 技能点.i);
        Assert.Equal(0, 升级界面.number + 小兵数值.z);
        Assert.Equal(1, Time.timeScale);
        // The statics are checked straight after the click, but the new scene is looked for only
        // after a frame.
        宿主.帧();
        Assert.NotNull(GameObject.Find("生成牌"));
        Assert.Equal(3, PlayerPrefs.GetInt("当前关卡"));
        进入("主菜单");
        Assert.NotNull(GameObject.Find("开始游戏"));
        Assert.Equal(3, PlayerPrefs.GetInt("当前关卡"));
    }

    [Fact]
    public void 彩蛋_解锁到彩蛋关卡才显示()
    {
        新玩家();
        // 彩蛋 stays hidden at the default unlock level and appears once 6 is stored and the host
        // restarts.
        Assert.Null(GameObject.Find("彩蛋"));
        PlayerPrefs.SetInt("当前可玩关卡", 6);
        宿主.启动();
        宿主.帧();
        Assert.NotNull(GameObject.Find("彩蛋"));
    }

    [Fact]
    public void 退出_宿主停止()
    {
        新玩家();
        // The flag is a static, so it is cleared first to make the click the only thing that can
        // set it.
        Engine.quitRequested = false;
        宿主.点击("退出");
        Assert.True(Engine.quitRequested);
    }

    [Fact]
    public void 升级界面_每页显示对应数值()
    {
        新玩家();
        PlayerPrefs.SetInt("升级点", 7);
        进入("升级");
        Assert.Equal("剩余技能点： 7", 文本("可用技能点"));
        string[] 攻击 = { "0  升级需要技能点：0", "5  升级需要技能点：2", "8  升级需要技能点：4", "10  升级需要技能点：5" };
        string[] 血量 = { "200  升级需要技能点：4", "150  升级需要技能点：3", "100  升级需要技能点：2", "100  升级需要技能点：2" };
        string[] 减伤 = { "5  升级需要技能点：2", "4  升级需要技能点：2", "2  升级需要技能点：1", "0  升级需要技能点：0" };
        // Each unit card shows its own attack, reduction and health lines, only its matching 兵种
        // panel and no skill panel.
        for (int i = 1; i <= 4; i++)
        {
            宿主.点击("牌" + i);
            Assert.Equal("攻击力：  " + 攻击[i - 1], 文本("攻击力"));
            Assert.Equal("减伤：  " + 减伤[i - 1], 文本("减伤"));
            Assert.Equal("血量：  " + 血量[i - 1], 文本("血量"));
            for (int j = 1; j <= 4; j++)
            {
                Assert.Equal(i == j, GameObject.Find("兵种" + j) != null);
            }
            Assert.Null(GameObject.Find("技能数值"));
        }
        // Card 4 is still selected: attack 10→11 costs 5 of the 7 points, leaving 2.
        宿主.点击("升级攻击力");
        宿主.帧();
        Assert.Equal("攻击力：  11  升级需要技能点：5", 文本("攻击力"));
        Assert.Equal("剩余技能点： 2", 文本("可用技能点"));
        string[] 技能 = { "护甲增加值：   100  升级需要技能点：20", "闪电伤害：   10\n护甲减少：   2  升级需要技能点：12", "冰冻时间：   3  升级需要技能点：3" };
        for (int i = 5; i <= 7; i++)
        {
            宿主.点击("牌" + i);
            Assert.Equal(技能[i - 5], 文本("技能"));
            Assert.Null(GameObject.Find("小兵数值"));
        }
    }

    [Fact]
    public void 升级小兵_点数够才升级_盾兵不能升攻击()
    {
        新玩家();
        PlayerPrefs.SetInt("升级点", 10);
        进入("升级");
        // From 10 points, health costs 4 (200→210) and reduction 2 (5→6), but 盾兵 attack stays 0,
        // leaving 4.
        宿主.点击("牌1");
        宿主.点击("升级血量");
        宿主.点击("升级减伤");
        宿主.点击("升级攻击力");
        Assert.Equal(210, PlayerPrefs.GetInt("盾兵生命值"));
        Assert.Equal(6, PlayerPrefs.GetInt("盾兵减伤"));
        Assert.Equal(0, PlayerPrefs.GetInt("盾兵攻击力"));
        Assert.Equal(4, PlayerPrefs.GetInt("升级点"));
        // Archer attack costs 4 (8→9), using every remaining point, so the health upgrade is
        // refused.
        宿主.点击("牌3");
        宿主.点击("升级攻击力");
        宿主.点击("升级血量");
        Assert.Equal(9, PlayerPrefs.GetInt("弓兵攻击力"));
        Assert.Equal(100, PlayerPrefs.GetInt("弓兵生命值"));
        Assert.Equal(0, PlayerPrefs.GetInt("升级点"));
    }

    [Fact]
    public void 升级技能_点数够才升级()
    {
        新玩家();
        PlayerPrefs.SetInt("升级点", 40);
        进入("升级");
        // From 40 points, armor costs 20, freeze 3 and the first lightning 12, leaving 5, so the
        // second lightning upgrade is refused.
        foreach (var 牌 in new[] { "牌5", "牌7", "牌6", "牌6" })
        {
            宿主.点击(牌);
            宿主.点击("技能升级");
        }
        Assert.Equal(105, PlayerPrefs.GetInt("护甲增加值"));
        Assert.Equal(4, PlayerPrefs.GetInt("冰冻时间"));
        Assert.Equal(12, PlayerPrefs.GetInt("闪电伤害"));
        Assert.Equal(3, PlayerPrefs.GetInt("护甲减少"));
        Assert.Equal(5, PlayerPrefs.GetInt("升级点"));
    }
}
