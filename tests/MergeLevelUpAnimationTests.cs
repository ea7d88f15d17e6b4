/*
 * Sets up TALVENOMergeLevelUpAnimation with a badge, an info panel and eight labels filled into
 * its private serialized fields, just as a scene would. It then steps frames of 1/16 s. The tests
 * check the labels, the panels' scale and position, and that myMergeLevelUpAnimationEnd fires
 * once.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MergeLevelUpAnimationTests
{
    /// <summary>
    /// At 1/16 s a frame, 16 frames add up to one second.
    /// </summary>
    private const float Frame = 1f / 16;
    private readonly GameObject root = new GameObject("MergeLevelUp");
    private readonly GameObject badge;
    private readonly GameObject info;
    private readonly MDSQYText[] labels;
    private readonly TALVENOMergeLevelUpAnimation anim;
    private int ended;

    public MergeLevelUpAnimationTests()
    {
        anim = root.AddComponent<TALVENOMergeLevelUpAnimation>();
        badge = new GameObject("LevelUpOne");
        badge.transform.parent = root.transform;
        info = new GameObject("LevelUpInfo");
        info.transform.parent = root.transform;
        // The first four fields get values and the last four get stat names.
        string[] fields = { "lab_Hp", "lab_Attack", "lab_Cure", "lab_Speed", "lab_HpName", "lab_AttackName", "lab_CureName", "lab_SpeedName" };
        labels = fields.Select(field =>
        {
            var label = new GameObject(field);
            label.transform.parent = info.transform;
            MDSQYText text = label.AddComponent<MDSQYText>();
            Host.Serialized(anim, field, text);
            return text;
        }).ToArray();
        Host.Serialized(anim, "goLevelUpOne", badge);
        Host.Serialized(anim, "goLevelUpInfo", info);
        anim.myMergeLevelUpAnimationEnd += () => ended++;
        // Start runs only after every field is set, because it writes the names and hides both
        // panels.
        root.SendMessage("Start");
    }

    [Fact]
    public void StartShowsTheNamesAndHidesBothPanels()
    {
        Assert.Equal(new[] { "HP", "ATK", "Cure", "Speed" }, labels.Skip(4).Select(l => l.text));
        Assert.False(badge.activeSelf);
        Assert.False(info.activeSelf);
    }

    [Fact]
    public void PlainViewShowsTheValuesAndPopsTheInfoInThenRaisesTheEventOnce()
    {
        anim.InitViewWithInfo(false, 100, 20, 30, 4);
        Assert.Equal(new[] { "100", "20", "30", "4" }, labels.Take(4).Select(l => l.text));
        Assert.True(info.activeSelf);
        // The info panel pops in from a y scale of 0.01.
        Assert.Equal(0.01f, info.transform.localScale.y);

        // The end event fires on the fourth frame, at 0.25 s, and not before.
        Host.Frames(root, 3, Frame);
        Assert.Equal(0, ended);
        Host.Frames(root, 1, Frame);
        Assert.Equal(1, ended);
        Assert.Equal(1, info.transform.localScale.y);
        Assert.Equal(1.074089f, info.transform.localPosition.x);
        // Four more frames leave the count at 1, so the event fires only once.
        Host.Frames(root, 4, Frame);
        Assert.Equal(1, ended);
    }

    [Fact]
    public void LevelUpRunsTheBadgeAndTheInfosMovesThenRaisesTheEvent()
    {
        anim.InitViewWithInfo(true, 1, 2, 3, 4);
        Assert.True(badge.activeSelf);
        // The badge starts at scale 1.5 and ends at 1.
        Assert.Equal(1.5f, badge.transform.localScale.x);

        // 0.35 s of badge, 0.35 s and 0.25 s of info moves: under a second.
        Host.Frames(root, 16, Frame);

        Assert.Equal(1, ended);
        Assert.Equal(1, badge.transform.localScale.x);
        Assert.Equal(1.074089f, info.transform.localPosition.x);
        Assert.Equal(-3.862038f, badge.transform.localPosition.x);
    }
}
