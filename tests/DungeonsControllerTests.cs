/*
 * Tests DungeonsController with xUnit through the Host helper, which gives each test a fresh run
 * and starts the app so the controller can be taken from onApplicationLaunched. Each test sets up
 * its case by writing straight into the controller's lists, the player's fields, the saved prefs
 * or the guide step, and then checks status codes, costs or lists. Stage windows are built around
 * the current server time, so they hold whenever the tests run. The cases cover reading the
 * dungeon table, restoring progress, the server's special-stage response, the entry check, status
 * changes with their stone cost, challenge counts and the lists shown to the player.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using Xunit;

public class DungeonsControllerTests
{
    /// <summary>
    /// Short names for the controller's three stage statuses, so assertions compare against the
    /// controller's own constants.
    /// </summary>
    private const int NEW = DungeonsController.STATUS_NEW;
    private const int ONGOING = DungeonsController.STATUS_ONGOING;
    private const int CLEAR = DungeonsController.STATUS_CLEAR;

    public DungeonsControllerTests()
    {
        // xUnit builds a new instance for each test, so every test begins with its own
        // Host.NewRun.
        Host.NewRun();
    }

    /// <summary>
    /// Stage and campaign windows below are set as offsets from this value, such as Now - 60 to Now
    /// + 60, so they hold at the moment the test runs.
    /// </summary>
    private static long Now
    {
        get { return AdjustLocalTime.getServerUnixTimeNow(); }
    }

    /// <summary>
    /// Tests that must change data before the controller reads it call Host.Awake and send Start
    /// themselves instead.
    /// </summary>
    private static DungeonsController Started()
    {
        Host.Start();
        return onApplicationLaunched.dungeonsController;
    }

    /// <summary>
    /// The three ref outputs are discarded, so callers read only the returned code.
    /// </summary>
    private static int Check(DungeonsController dc, int floorid)
    {
        DungeonsUI ui = null;
        Dungeons dungeons = null;
        SubDungeons sub = null;
        return dc.isAvaliable(floorid, ref ui, ref dungeons, ref sub);
    }

    /// <summary>
    /// Keeps list order, so each assertion on cities also checks the display order.
    /// </summary>
    private static IEnumerable<int> Cities(List<DungeonsUI> list)
    {
        return list.Select(ui => ui.dungeons.cityid);
    }

    [Fact]
    public void LoadsEveryGoodTableLineAndLogsAndSkipsABadOne()
    {
        GameObject app = Host.Awake();
        string table = Encoding.UTF8.GetString(InstanceOnce.St_Self.config_Dungones_Bytes);
        // Awake has run but Start has not, so the controller reads the table with two appended
        // lines: one that is not JSON and a valid one that repeats cityid 1.
        InstanceOnce.St_Self.config_Dungones_Bytes = Encoding.UTF8.GetBytes(table + "not json\n{\"cityid\":1,\"nextcity\":9}\n");
        var errors = new StringWriter();
        TextWriter stderr = Console.Error;
        // Standard error is swapped out around Start because the Debug stub writes errors there;
        // the finally restores it even if Start throws.
        Console.SetError(errors);
        try
        {
            app.SendMessage("Start");
        }
        finally
        {
            Console.SetError(stderr);
        }
        DungeonsController dc = onApplicationLaunched.dungeonsController;
        Assert.Equal(new[] { 1, 2, 3, 200, 300, 500 }, dc.DungeonsList.Keys);
        Assert.Equal(new[] { 1001, 1002, 2001, 2002, 3001, 20001, 30001, 50001 }, dc.SubDungeonsList.Keys);
        // City 1 keeps nextcity 2, so the later line with the same cityid does not replace the
        // first.
        Assert.Equal(2, dc.DungeonsList[1].nextcity);
        Assert.Contains("not json", errors.ToString());
    }

    [Fact]
    public void RestoresProgressFromTheSavedPrefsAndThePlayersProgressIds()
    {
        new LocalPrefs { finishedDungones = new[] { 2001 }, onGoingDunones = new[] { 2002 } }.saveToFile();
        DungeonsController dc = Started();
        PlayerController pc = onApplicationLaunched.playerController;
        // Set after the start: common 1002, hero 30001 and special 50001 are marked finished by
        // the player's ids, beside the prefs' 2001 finished and 2002 ongoing.
        pc.finishedSubDungonsId = 1002;
        pc.finishedHeroSUbDungonsId = 30001;
        pc.finishedSpecSubDungonsIds.Add(50001);

        dc.fullfillStatusByNetwork();

        // 1001 is expected clear along with 1002, so the common id clears the stage before it too;
        // 3001 and 20001, named nowhere, stay new.
        var expected = new Dictionary<int, int> { { 1001, CLEAR }, { 1002, CLEAR }, { 2001, CLEAR }, { 2002, ONGOING }, { 3001, NEW }, { 20001, NEW }, { 30001, CLEAR }, { 50001, CLEAR } };
        Assert.Equal(expected, dc.SubDungeonsList.ToDictionary(p => p.Key, p => p.Value.status));
        // In key order 1, 2, 3, 200, 300, 500, each city follows its stages: city 2, with one
        // clear and one ongoing stage, is ongoing.
        Assert.Equal(new[] { CLEAR, ONGOING, NEW, NEW, CLEAR, CLEAR }, dc.DungeonsList.Values.Select(d => d.status));
    }

    [Fact]
    public void TakesTheServersStageDataForThePlayersLastIdDigit()
    {
        DungeonsController dc = Started();
        // Last digit 7 falls in the ranges 7 to 9 and 5 to 9 but not 0 to 6.
        onApplicationLaunched.playerController.ur_id = 12347;
        long now = Now;
        var running = new SpecDunonesCampaign { time_from = now - 60, time_to = now + 60, droptype = 2, dropfactor = 1.5f };
        var resp = new SpecialDungonesResp
        {
            data = new SpecialDungonesData
            {
                limit = new[] { new SpecDungonesInfo { cid = 500, dt = new[] { new DungonesInfo { easyRead = new[] {
                    new DungonesEasyRead { id_from = 0, id_to = 6, time_from = 1, time_to = 2, CampaignList = new List<SpecDunonesCampaign> { running } },
                    new DungonesEasyRead { id_from = 7, id_to = 9, time_from = 3, time_to = 4, CampaignList = new List<SpecDunonesCampaign> { running } },
                    new DungonesEasyRead { id_from = 5, id_to = 9, time_from = 5, time_to = 6, CampaignList = new List<SpecDunonesCampaign>() } } } } } },
                common = new[] { new CommDungonesInfo { cityId = 1 } },
                heavensCommon = new[] { new CommDungonesInfo { cityId = 200 } },
                HeroCommon = new[] { new CommDungonesInfo { cityId = 300 } },
                SubDungeonsTimesList = new[] { new SubDungeonsTimes { SubDungeonsId = 1001, FreeTimes = 3 } },
            },
        };

        dc.handleHttpResponse(resp);

        // The 7 to 9 entry takes the running campaign's droptype 2 and dropfactor 1.5; the 5 to 9
        // entry, with no campaign, gets type 0 and factor 0.
        Assert.Equal(new[] { (500, 2, 1.5f, 3L, 4L), (500, 0, 0f, 5L, 6L) },
            dc.SpecDungeonsList.Select(ui => (ui.dungeons.cityid, ui.type, ui.factor, ui.time_from, ui.time_to)));
        Assert.Equal(1, Assert.Single(dc.CommDungeonsList).cityId);
        Assert.Equal(200, Assert.Single(dc.CommHeavenDungList).cityId);
        Assert.Equal(300, Assert.Single(dc.CommHeroDungList).cityId);
        Assert.Equal(3, dc.SubDungeonsTimesList[1001].FreeTimes);

        // A later response keeps the counts already stored; an error response changes nothing.
        resp.data.SubDungeonsTimesList = new[] { new SubDungeonsTimes { SubDungeonsId = 1001, FreeTimes = 9 } };
        dc.handleHttpResponse(resp);
        dc.handleHttpResponse(new SpecialDungonesResp { status = Response.ERROR, data = new SpecialDungonesData() });
        Assert.Equal(3, dc.SubDungeonsTimesList[1001].FreeTimes);
        // The same response handled twice still leaves two entries, so the list is not appended to
        // again.
        Assert.Equal(2, dc.SpecDungeonsList.Count);
    }

    [Fact]
    public void EntryCheckGivesZeroOrMinusOneTwoOrThree()
    {
        DungeonsController dc = Started();
        PlayerController pc = onApplicationLaunched.playerController;
        pc.ur_power = 5;
        Assert.Equal(0, Check(dc, 1001));
        // -1 while the stage before it, 1001, is not clear.
        Assert.Equal(-1, Check(dc, 1002));
        dc.SubDungeonsList[1001].status = CLEAR;
        Assert.Equal(0, Check(dc, 1002));
        pc.ur_power = 4;
        // With 1001 clear, 5 power passes and 4 gives -2, so stage 1002 costs 5 power.
        Assert.Equal(-2, Check(dc, 1002));

        // An activity (type 1) scales the cost: 5 * 2.5 = 12.5, rounded half away from zero to 13.
        dc.CommDungeonsList.Add(new CommDungonesInfo { cityId = 1, type = 1, typevalue = 2.5f, hourstart = Now - 60, hourend = Now + 60 });
        pc.ur_power = 12;
        Assert.Equal(-2, Check(dc, 1002));
        pc.ur_power = 13;
        Assert.Equal(0, Check(dc, 1002));

        // A special stage opens with preFloorid 0, only inside its window.
        pc.ur_power = 100;
        dc.SpecDungeonsList.Add(new DungeonsUI(dc.DungeonsList[500], 0, 0, Now - 60, Now + 60));
        Assert.Equal(0, Check(dc, 50001));
        dc.SpecDungeonsList[0].time_to = Now - 1;
        // Moving the window's end to a second before now turns the same stage's 0 into -3.
        Assert.Equal(-3, Check(dc, 50001));
    }

    [Fact]
    public void StatusOnlyRisesIsKeptInThePrefsAndAPaidChallengeTakesStones()
    {
        DungeonsController dc = Started();
        PlayerController pc = onApplicationLaunched.playerController;
        pc.ur_stone = 20;
        var times = new SubDungeonsTimes { SubDungeonsId = 1001, CurTimes = 2, FreeTimes = 1, StoneTwo = 5 };
        dc.SubDungeonsTimesList.Add(1001, times);

        dc.updateStatus(1001, ONGOING);
        // CurTimes 2 is past FreeTimes 1, so going ongoing charges StoneTwo, 20 - 5 = 15, and
        // counts the try, CurTimes 2 to 3.
        Assert.Equal(15, pc.ur_stone);
        Assert.Equal(3, times.CurTimes);
        Assert.Equal(new[] { 1001 }, pc.prefs.onGoingDunones);

        dc.updateStatus(1001, CLEAR);
        dc.updateStatus(1001, ONGOING);
        // Once clear, setting ongoing again leaves 1001 clear.
        Assert.Equal(CLEAR, dc.SubDungeonsList[1001].status);
        Assert.Equal(new[] { 1001 }, pc.prefs.finishedDungones);
        // City 1 is ongoing with one of its two stages clear.
        Assert.Equal(ONGOING, dc.DungeonsList[1].status);
    }

    [Fact]
    public void ChallengeCostByCountAndQuickPassOfClearedStages()
    {
        DungeonsController dc = Started();
        var times = new SubDungeonsTimes { SubDungeonsId = 1001, CurTimes = 1, FreeTimes = 2, StoneOne = 1, StoneGreatOrEqualSix = 9 };
        dc.SubDungeonsTimesList.Add(1001, times);
        int cur = 0, total = 0, stone = 0;
        dc.challengeIfSpendStone(1001, ref cur, ref total, ref stone);
        // One try out of two free ones costs no stone.
        Assert.Equal((1, 2, 0), (cur, total, stone));
        times.CurTimes = 7;
        dc.challengeIfSpendStone(1001, ref cur, ref total, ref stone);
        // At 7 tries the StoneGreatOrEqualSix price of 9 applies.
        Assert.Equal((7, 2, 9), (cur, total, stone));
        dc.challengeIfSpendStone(1002, ref cur, ref total, ref stone);
        // 1002 has no SubDungeonsTimes entry and gives total -1.
        Assert.Equal((0, -1, 0), (cur, total, stone));

        int fee = 0;
        Assert.False(dc.canYiYangZhi(1001, ref fee));
        dc.SubDungeonsList[1001].status = CLEAR;
        dc.SubDungeonsList[2001].status = CLEAR;
        Assert.True(dc.canYiYangZhi(1001, ref fee));
        // 2001 is refused even when clear; unlike 1001, it has no SubDungeonsTimes entry in this
        // test.
        Assert.False(dc.canYiYangZhi(2001, ref fee));
    }

    [Fact]
    public void ListsTheStagesForDisplay()
    {
        DungeonsController dc = Started();
        dc.updateStatus(1001, CLEAR);
        dc.updateStatus(1002, CLEAR);
        // Cleared cities come newest first, city 2 before city 1.
        Assert.Equal(new[] { 2, 1 }, Cities(dc.getCommDungoneList()));
        UserGuide.getInstance(false).data.curStep = 300;
        // With the guide step at 300, city 1 is left out of the common list.
        Assert.Equal(new[] { 2 }, Cities(dc.getCommDungoneList()));
        Assert.Equal(new[] { 200 }, Cities(dc.getCommHeavensDungoneList()));
        Assert.Equal(new[] { 300 }, Cities(dc.getCommHeroDungoneList()));
        // Stages also come newest first, 1002 before 1001.
        Assert.Equal(new[] { 1002, 1001 }, dc.getCommSubDungoneList(1).Select(s => s.floorid));
        Assert.Equal(new[] { 2001 }, dc.getCommSubDungoneList(2).Select(s => s.floorid));

        dc.SpecDungeonsList.Add(new DungeonsUI(dc.DungeonsList[500], 0, 0, Now - 60, Now + 60));
        dc.SpecDungeonsList.Add(new DungeonsUI(dc.DungeonsList[500], 0, 0, Now - 60, Now - 1));
        // Of the two entries only the one whose window holds now is listed.
        Assert.Single(dc.getSpecDungoneList());
        TemporyData.getInstance().hasTryToChanllenge = true;
        // Once TemporyData marks a try, no special stage is listed.
        Assert.Empty(dc.getSpecDungoneList());
    }
}
