using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's four scenes, built in code in their plainest layout; the stand-in's LoadScene calls these.
/// </summary>
public static class 场景
{
    public static void 注册()
    {
        Engine.scenes["开始"] = 开始;
        Engine.scenes["选关"] = 选关;
        Engine.scenes["升级"] = 升级;
        Engine.scenes["战斗"] = 战斗;
    }

    static GameObject 物体(string 名, GameObject 父 = null, float x = 0, float y = 0)
    {
        var g = new GameObject(名);
        g.transform.position = new Vector2(x, y);
        if (父 != null)
        {
            g.transform.SetParent(父.transform);
        }
        return g;
    }

    static GameObject 预制(string 名) => Engine.Prefab(new GameObject(名));

    static Text 文字(string 名, GameObject 父 = null) => 物体(名, 父).AddComponent<Text>();

    // A button whose click calls its script's public handler.
    static T 按钮<T>(GameObject g, Func<T, Action> 处理) where T : MonoBehaviour, new()
    {
        var b = g.AddComponent<Button>();
        var s = g.AddComponent<T>();
        b.onClick.AddListener(处理(s));
        return s;
    }

    static void 开始()
    {
        物体("数值初始化").AddComponent<数值初始化>();
        物体("彩蛋").AddComponent<彩蛋>().彩蛋关卡 = 6;
        按钮<退出>(物体("退出"), s => s.click);
        按钮<场景切换>(物体("开始游戏"), s => s.跳转).目标 = "选关";
        按钮<场景切换>(物体("升级"), s => s.跳转).目标 = "升级";
    }

    static void 选关()
    {
        var 选择 = 物体("关卡选择").AddComponent<关卡选择>();
        for (int i = 0; i < 5; i++)
        {
            var 关 = 按钮<场景切换>(物体("关卡" + (i + 1)), s => s.跳转);
            关.目标 = "战斗";
            选择.关卡[i] = 关.gameObject;
        }
        按钮<场景切换>(物体("返回"), s => s.跳转).目标 = "开始";
    }

    static void 升级()
    {
        var 小兵面板 = 物体("小兵数值");
        var 小兵 = 小兵面板.AddComponent<小兵数值>();
        for (int i = 0; i < 4; i++)
        {
            小兵.兵种[i] = 物体("兵种" + (i + 1), 小兵面板);
        }
        小兵.攻击力 = 文字("攻击力", 小兵面板);
        小兵.减伤 = 文字("减伤", 小兵面板);
        小兵.血量 = 文字("血量", 小兵面板);
        var 技能面板 = 物体("技能数值");
        技能面板.AddComponent<技能数值>().技能 = 文字("技能", 技能面板);
        小兵面板.SetActive(false);
        技能面板.SetActive(false);
        for (int i = 1; i <= 7; i++)
        {
            var 牌 = 按钮<升级界面>(物体("牌" + i), s => s.click);
            牌.牌几号 = i;
            牌.小兵数值 = 小兵面板;
            牌.技能数值 = 技能面板;
        }
        string[] 行 = { "升级血量", "升级减伤", "升级攻击力" };
        for (int i = 1; i <= 3; i++)
        {
            按钮<升级按钮>(物体(行[i - 1]), s => s.Up).i = i;
        }
        按钮<技能升级>(物体("技能升级"), s => s.click);
        var 点 = 物体("可用技能点");
        点.AddComponent<可用技能点>().t = 点.AddComponent<Text>();
        按钮<场景切换>(物体("返回"), s => s.跳转).目标 = "开始";
    }

    static void 战斗()
    {
        var 相机 = 物体("Main Camera");
        相机.AddComponent<Camera>();
        相机.AddComponent<AudioSource>();
        var 刷怪 = 相机.AddComponent<敌人生成>();
        物体("Canvas");

        var 子弹 = 弹("子弹", "bai");
        子弹.AddComponent<子弹_白>().速度 = -3;
        var 弓箭 = 弹("弓箭", "hei");
        弓箭.AddComponent<子弹_黑>().速度 = 3;
        var 法球 = 弹("法球", "hei");
        法球.AddComponent<子弹_黑>().速度 = 3;
        宿主.攻击["弓兵"] = ("showMsg", 弓箭);
        宿主.攻击["法师"] = ("showMsg", 法球);
        宿主.攻击["枪兵"] = ("act", null);
        宿主.攻击["枪手"] = ("showMsg", 子弹);

        var 枪手 = 敌人("枪手");
        枪手.AddComponent<枪手射击>();
        var 白人 = 敌人("白人");
        白人.AddComponent<white_run>();
        刷怪.G1 = new[] { 枪手, 白人 };

        var 闪电 = 预制("闪电");
        闪电.AddComponent<Animator>();
        闪电.AddComponent<闪电>();
        GameObject 兵牌(string 名, int 提示, int 能量)
        {
            var 生兵 = 按钮<兵生成>(牌(名 + "牌", 提示), s => s.make);
            生兵.兵预制体 = 己方(名);
            生兵.能量需求 = 能量;
            return 生兵.gameObject;
        }
        GameObject 技能牌(string 名, int 提示, Func<技能效果_hei, Action> 技能)
        {
            var 效果 = 按钮(牌(名 + "牌", 提示), 技能);
            效果.闪电 = 闪电;
            return 效果.gameObject;
        }
        var 生成 = 物体("生成牌").AddComponent<生成牌>();
        生成.G1 = new[]
        {
            兵牌("盾兵", 4, 1), 兵牌("枪兵", 2, 2), 兵牌("弓兵", 1, 4), 兵牌("法师", 3, 5),
            技能牌("护甲", 0, s => s.hujia), 技能牌("冰冻", 5, s => s.bing), 技能牌("闪电", 6, s => s.dian),
        };
        生成.paimian = 物体("牌堆", null, 300, 100);
        生成.牌面 = 预制("牌面");

        var 能量 = 文字("能量值");
        能量.gameObject.AddComponent<能量值>().T = 能量;
        文字("Text").gameObject.AddComponent<技能点>();
        var 计时 = 物体("倒计时");
        计时.AddComponent<倒计时>().填充图 = 计时.AddComponent<Image>();
        var 提示 = 物体("提示控制").AddComponent<提示控制>();
        for (int i = 0; i < 7; i++)
        {
            提示.提示[i] = 文字("提示" + i, 提示.gameObject).gameObject;
        }

        var 失败提示 = 物体("失败提示");
        按钮<场景切换>(物体("重新选关", 失败提示), s => s.跳转).目标 = "选关";
        失败提示.SetActive(false);
        var 基地 = 物体("生成器", null, -7.5f, -2.25f);
        基地.tag = "hei";
        基地.AddComponent<Collider2D>().size = new Vector2(1, 3);
        var 基地死亡 = 基地.AddComponent<黑人死亡>();
        基地死亡.射手子弹伤害 = 10;
        基地死亡.失败提示 = 失败提示;

        var 结束提示 = 物体("结束提示");
        var 敌方基地 = 物体("敌方基地", null, 10, -2);
        敌方基地.AddComponent<Collider2D>().size = new Vector2(1, 3);
        var 胜利 = 敌方基地.AddComponent<胜利检测>();
        胜利.结束提示 = 结束提示;
        胜利.提示 = 文字("奖励", 结束提示);
        按钮<场景切换>(物体("返回选关", 结束提示), s => s.跳转).目标 = "选关";
        结束提示.SetActive(false);

        var 菜单 = 物体("菜单", null, 0, 300);
        var 暂停 = 按钮<按钮移动>(物体("暂停"), s => s.Move);
        暂停.按钮 = 菜单;
        暂停.方向 = -3;
        var 继续 = 按钮<按钮移动>(物体("继续", 菜单), s => s.Move);
        继续.按钮 = 菜单;
        继续.方向 = 3;
        按钮<场景切换>(物体("主菜单", 菜单), s => s.跳转).目标 = "开始";
    }

    static GameObject 弹(string 名, string 标签)
    {
        var g = 预制(名);
        g.tag = 标签;
        g.AddComponent<Animator>();
        g.AddComponent<AudioSource>();
        var 碰撞 = g.AddComponent<Collider2D>();
        碰撞.size = new Vector2(0.2f, 0.2f);
        碰撞.isTrigger = true;
        return g;
    }

    // A unit: body box 1 wide, and a child 检测器 whose trigger box is a little narrower.
    static GameObject 兵(string 名, string 标签, int 层)
    {
        var g = 预制(名);
        g.tag = 标签;
        g.layer = 层;
        g.AddComponent<Animator>();
        g.AddComponent<Rigidbody2D>();
        g.AddComponent<Collider2D>();
        g.AddComponent<AudioSource>();
        var 检测 = 物体("检测器", g);
        检测.tag = 标签;
        var 碰撞 = 检测.AddComponent<Collider2D>();
        碰撞.size = new Vector2(0.8f, 1);
        碰撞.isTrigger = true;
        检测.AddComponent<检测器>();
        return g;
    }

    static GameObject 己方(string 名)
    {
        var g = 兵(名, "hei", 8);
        g.AddComponent<黑人死亡>().射手子弹伤害 = 10;
        g.AddComponent<AnimEvents>();
        var 特效 = 物体("护甲特效", g);
        特效.AddComponent<ParticleSystem>();
        特效.AddComponent<护甲特效>();
        return g;
    }

    static GameObject 敌人(string 名)
    {
        var g = 兵(名, "bai", 9);
        g.AddComponent<白人死亡>();
        return g;
    }

    static GameObject 牌(string 名, int 提示)
    {
        var g = 预制(名);
        g.AddComponent<RectTransform>();
        g.AddComponent<长按>().提示 = 提示;
        g.AddComponent<牌移动>().enabled = false;
        return g;
    }
}
