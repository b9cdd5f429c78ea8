using System.Linq;
using UnityEngine;
using Xunit;
using static 宿主;
using static 游戏;

public class 战斗测试
{
    [Fact]
    public void 发牌_每10秒五张牌滑入_旧牌飞走_能量增加()
    {
        开战();
        var 手牌 = Object.FindObjectsOfType<长按>();
        Assert.Equal(new float[] { 650, 870, 1090, 1310, 1530 }, 手牌.Select(p => p.transform.position.x).OrderBy(x => x));
        Assert.Equal("5", 文本("能量值"));
        Assert.Equal(0.88f, GameObject.Find("倒计时").GetComponent<UnityEngine.UI.Image>().fillAmount, 2);
        宿主.帧(9.3f);
        Assert.All(手牌, p => Assert.InRange(p.transform.position.x, 300, 1400));
        宿主.帧(0.9f);
        Assert.All(手牌, p => Assert.True(p == null));
        Assert.Equal(5, Object.FindObjectsOfType<长按>().Length);
        Assert.Equal("10", 文本("能量值"));
        Assert.InRange(GameObject.Find("倒计时").GetComponent<UnityEngine.UI.Image>().fillAmount, 0.95f, 1);
        宿主.帧(11);
        Assert.Equal("16", 文本("能量值"));
    }

    [Fact]
    public void 出兵_能量够才出兵并扣能量()
    {
        开战(牌: "枪兵牌");
        var 牌 = Object.FindObjectsOfType<兵生成>();
        宿主.按(牌[0].gameObject);
        var 兵 = GameObject.Find("枪兵(Clone)");
        Assert.Equal(-6.2f, 兵.transform.position.x, 3);
        Assert.Equal(-2.25f, 兵.transform.position.y, 3);
        Assert.Equal(150, 兵.GetComponent<黑人死亡>().HP);
        Assert.Equal(3, 能量值.i);
        宿主.帧();
        Assert.True(牌[0] == null);
        宿主.按(牌[1].gameObject);
        宿主.按(牌[2].gameObject);
        宿主.帧();
        Assert.Equal(1, 能量值.i);
        Assert.Equal(2, 数("hei", 8));
        Assert.True(牌[2] != null);
        // A card played while the next hand slides in doesn't stop the deal after it.
        宿主.帧(10.2f);
        宿主.按(Object.FindObjectsOfType<兵生成>()[0].gameObject);
        宿主.帧(11.5f);
        Assert.Equal(5, Object.FindObjectsOfType<兵生成>().Length);
    }

    [Fact]
    public void 长按_显示提示_不出兵_松开和换手牌时隐藏()
    {
        开战(牌: "盾兵牌");
        var 牌 = Object.FindObjectsOfType<长按>();
        宿主.按(牌[0].gameObject, 0.6f);
        Assert.Equal(0, 数("hei", 8));
        Assert.Equal(5, 能量值.i);
        宿主.帧();
        Assert.Null(GameObject.Find("提示4"));
        宿主.按(牌[0].gameObject);
        Assert.Equal(1, 数("hei", 8));
        牌[1].按下();
        宿主.帧(0.6f);
        Assert.Equal("花费   ：1能量值\n攻击力：0\n攻速   ：0\n生命值：200", 文本("提示4"));
        宿主.帧(8.5f);
        Assert.Null(GameObject.Find("提示4"));
    }

    [Fact]
    public void 护甲技能_加血_特效_音效_点数不够不生效()
    {
        var 原牌 = 开战(牌: "护甲牌");
        var 盾 = 放(兵(原牌, "盾兵"), -6);
        var 弓 = 放(兵(原牌, "弓兵"), -4);
        宿主.帧();
        var 特效 = 盾.GetComponentInChildren<ParticleSystem>();
        Assert.False(特效.isPlaying);
        var 牌 = Object.FindObjectsOfType<技能效果_hei>()[0].gameObject;
        技能点.i = 1;
        宿主.按(牌);
        Assert.Equal(200, 盾.GetComponent<黑人死亡>().HP);
        技能点.i = 5;
        宿主.按(牌);
        Assert.Equal(300, 盾.GetComponent<黑人死亡>().HP);
        Assert.Equal(200, 弓.GetComponent<黑人死亡>().HP);
        Assert.True(特效.isPlaying);
        Assert.True(GameObject.Find("Main Camera").GetComponent<AudioSource>().isPlaying);
        Assert.Equal(3, 技能点.i);
        宿主.帧();
        Assert.True(牌 == null);
    }

    [Fact]
    public void 冰冻技能_敌人停下_到时解冻()
    {
        开战(牌: "冰冻牌");
        var 敌人 = 放(敌(0), 5, -2);
        var 牌 = Object.FindObjectsOfType<技能效果_hei>()[0].gameObject;
        技能点.i = 3;
        宿主.按(牌);
        Assert.Equal(1, 敌人.GetComponent<Animator>().speed);
        技能点.i = 4;
        宿主.按(牌);
        Assert.Equal(0, 技能点.i);
        Assert.Equal(0, 敌人.GetComponent<Animator>().speed);
        Assert.False(敌人.GetComponentInChildren<检测器>().enabled);
        var x = 敌人.transform.position.x;
        宿主.帧(2.9f);
        Assert.Equal(x, 敌人.transform.position.x);
        宿主.帧(0.2f);
        Assert.Equal(1, 敌人.GetComponent<Animator>().speed);
        x = 敌人.transform.position.x;
        宿主.帧(1);
        Assert.Equal(x - 0.5f, 敌人.transform.position.x, 1);
        // A second freeze while still frozen thaws to the same speed.
        技能点.i = 8;
        宿主.按(Object.FindObjectsOfType<技能效果_hei>()[0].gameObject);
        宿主.帧(1);
        宿主.按(Object.FindObjectsOfType<技能效果_hei>()[0].gameObject);
        宿主.帧(3.1f);
        Assert.Equal(1, 敌人.GetComponent<Animator>().speed);
    }

    [Fact]
    public void 闪电技能_伤害减甲_相机变黑再变白_特效消失()
    {
        开战(牌: "闪电牌");
        var 敌人 = 放(敌(0), 5, -2).GetComponent<白人死亡>();
        宿主.帧();
        var 牌 = Object.FindObjectsOfType<技能效果_hei>()[0].gameObject;
        技能点.i = 2;
        宿主.按(牌);
        Assert.Equal(100, 敌人.HP);
        技能点.i = 3;
        宿主.按(牌);
        Assert.Equal(90, 敌人.HP);
        Assert.Equal(2, 敌人.弓兵子弹伤害);
        Assert.Equal(0, 技能点.i);
        var 闪电 = GameObject.Find("闪电(Clone)");
        Assert.Equal(5, 闪电.transform.position.x);
        var 相机 = GameObject.Find("Main Camera").GetComponent<Camera>();
        宿主.帧(0.4f);
        Assert.Equal(Color.black, 相机.backgroundColor);
        宿主.帧(0.5f);
        Assert.Equal(Color.white, 相机.backgroundColor);
        宿主.帧(0.3f);
        Assert.True(闪电 == null);
    }

    [Fact]
    public void 敌人_每6秒一个_最多21个()
    {
        开战(刷怪: true);
        宿主.帧(4.7f);
        Assert.Equal(0, 数("bai", 9));
        宿主.帧(0.2f);
        var 敌人 = GameObject.FindGameObjectsWithTag("bai").Single(g => g.layer == 9);
        Assert.Equal(9, 敌人.transform.position.x, 0);
        Assert.Equal(-2, 敌人.transform.position.y);
        int 共 = 0;
        for (int n = 0; n < 7000; n++)
        {
            foreach (var g in GameObject.FindGameObjectsWithTag("bai").Where(g => g.layer == 9))
            {
                共++;
                Object.Destroy(g);
            }
            宿主.帧();
        }
        Assert.Equal(21, 共);
    }

    [Fact]
    public void 行军_相遇停下战斗_对方离开后继续走()
    {
        var 原牌 = 开战();
        var 我 = 放(兵(原牌, "枪兵"), -2);
        var 敌人 = 放(敌(0), 2, -2);
        宿主.帧(1);
        Assert.Equal(-1.5f, 我.transform.position.x, 2);
        Assert.Equal(1.5f, 敌人.transform.position.x, 2);
        宿主.帧(2.5f);
        Assert.True(我.GetComponent<Animator>().GetBool("fight"));
        Assert.True(敌人.GetComponent<Animator>().GetBool("fight"));
        var x = 我.transform.position.x;
        宿主.帧(0.5f);
        Assert.Equal(x, 我.transform.position.x);
        Object.Destroy(敌人);
        宿主.帧(1.04f);
        Assert.False(我.GetComponent<Animator>().GetBool("fight"));
        Assert.Equal(x + 0.5f, 我.transform.position.x, 2);
    }

    [Fact]
    public void 行军_white_run碰到己方后不再自己走()
    {
        var 原牌 = 开战();
        var 白人 = 放(敌(1), 5, -2);
        宿主.帧(1);
        Assert.Equal(4, 白人.transform.position.x, 1);
        var 盾 = 放(兵(原牌, "盾兵"), 3.2f);
        宿主.帧(0.1f);
        Object.Destroy(盾);
        宿主.帧(0.1f);
        var x = 白人.transform.position.x;
        宿主.帧(1);
        Assert.Equal(x - 0.5f, 白人.transform.position.x, 1);
    }

    [Fact]
    public void 攻击_子弹只在对方身上爆炸_近战只打近处()
    {
        var 原牌 = 开战();
        var 弓 = 放(兵(原牌, "弓兵"), -3);
        放(兵(原牌, "盾兵"), -1.8f);
        宿主.帧();
        弓.SendMessage("showMsg", 宿主.攻击["弓兵"].参数);
        var 箭 = GameObject.Find("弓箭(Clone)");
        Assert.Equal(弓.transform.position.x + 0.5f, 箭.transform.position.x, 3);
        Assert.Equal(-2.32f, 箭.transform.position.y, 3);
        var x = 箭.transform.position.x;
        宿主.帧(1);
        Assert.Equal(x + 3, 箭.transform.position.x, 1);
        宿主.帧(2.1f);
        Assert.True(箭 == null);

        var 敌人 = 放(敌(0), 弓.transform.position.x + 3, -2).GetComponent<白人死亡>();
        宿主.帧();
        弓.SendMessage("showMsg", 宿主.攻击["弓兵"].参数);
        箭 = GameObject.Find("弓箭(Clone)");
        宿主.帧(0.7f);
        Assert.Equal(92, 敌人.HP);
        Assert.True(箭.GetComponent<Animator>().GetBool("do"));
        x = 箭.transform.position.x;
        宿主.帧(0.5f);
        Assert.Equal(x, 箭.transform.position.x);
        宿主.帧(0.6f);
        Assert.True(箭 == null);

        var 枪 = 放(兵(原牌, "枪兵"), -10);
        var 远 = 放(敌(0), -8.8f, -2).GetComponent<白人死亡>();
        宿主.帧();
        枪.SendMessage("act");
        Assert.True(枪.GetComponent<AudioSource>().isPlaying);
        Assert.Equal(100, 远.HP);
        var 近 = 放(敌(0), 枪.transform.position.x + 0.8f, -2).GetComponent<白人死亡>();
        宿主.帧();
        枪.SendMessage("act");
        Assert.Equal(95, 近.HP);
        Assert.Equal(100, 远.HP);
    }

    [Fact]
    public void 伤害_按关卡和减伤计算_闪电减甲加伤_死亡加技能点()
    {
        var 原牌 = 开战(关卡: 2);
        PlayerPrefs.SetInt("弓兵生命值", 130);
        PlayerPrefs.SetInt("盾兵减伤", 20);
        Assert.Equal(1, 放(兵(原牌, "盾兵"), -9).GetComponent<黑人死亡>().射手子弹伤害);
        var 弓 = 放(兵(原牌, "弓兵"), 0).GetComponent<黑人死亡>();
        var 敌人 = 放(敌(0), 0.85f, -2).GetComponent<白人死亡>();
        宿主.帧();
        Assert.Equal(200, 敌人.HP);
        Assert.Equal(130, 弓.HP);
        宿主.帧(1.5f);
        Assert.Equal(192, 敌人.HP);
        Assert.Equal(114, 弓.HP);
        敌人.SendMessage("dian");
        宿主.帧(1);
        Assert.Equal(172, 敌人.HP);
        敌人.HP = 0;
        宿主.帧(0.04f);
        Assert.True(敌人 == null);
        Assert.Equal("技能点：6", 文本("Text"));
        GameObject.Find("生成器").GetComponent<黑人死亡>().HP = 0;
        宿主.帧();
        Assert.NotNull(GameObject.Find("失败提示"));
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void 胜利_显示奖励_暂停_只在打最高关时解锁()
    {
        foreach (var 可玩 in new[] { 2, 5 })
        {
            var 原牌 = 开战(关卡: 2);
            PlayerPrefs.SetInt("当前可玩关卡", 可玩);
            放(兵(原牌, "枪兵"), 8.8f);
            宿主.帧(0.5f);
            Assert.Equal("恭喜获得：20升级点，快去升级属性吧！ ", 文本("奖励"));
            Assert.Equal(0, Time.timeScale);
            Assert.Equal(可玩 == 2 ? 3 : 5, PlayerPrefs.GetInt("当前可玩关卡"));
            Assert.Equal(20, PlayerPrefs.GetInt("升级点"));
        }
    }

    [Fact]
    public void 暂停和继续_菜单下滑后暂停_继续后上滑()
    {
        开战();
        var 菜单 = GameObject.Find("菜单");
        宿主.点击("暂停");
        宿主.帧(0.2f);
        Assert.Equal(180, 菜单.transform.position.y, 1);
        Assert.Equal(1, Time.timeScale);
        宿主.帧(0.4f);
        Assert.Equal(0, 菜单.transform.position.y);
        Assert.Equal(0, Time.timeScale);
        宿主.点击("继续");
        宿主.帧(0.6f);
        Assert.Equal(300, 菜单.transform.position.y);
        Assert.Equal(1, Time.timeScale);
    }
}
