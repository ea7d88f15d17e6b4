/*
 * Checks the application's lifecycle through the static onApplicationLaunched state: start, pause,
 * resume, logout, quit, and the battle snapshot. Each test starts the game with Host.Start and
 * drives it with Unity messages such as OnApplicationPause and OnApplicationQuit. It then checks
 * which controllers exist and which JSON files land in the save folder. Because the controllers
 * live in statics, every test begins from a fresh run.
 */
using System.Diagnostics;
using System.IO;
using fastJSON;
using UnityEngine;
using Xunit;

public class LifecycleTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets an empty save folder and no
    /// controllers left over from the test before.
    /// </summary>
    public LifecycleTests()
    {
        Host.NewRun();
    }

    /// <summary>
    /// This only checks that the file exists, for tests where the file must be absent or its
    /// content does not matter; Host.Saved reads the text.
    /// </summary>
    private static bool Saved(string fileName)
    {
        return File.Exists(Path.Combine(Application.persistentDataPath, fileName));
    }

    [Fact]
    public void StartCreatesTheControllersAndRaisesOnFinishOnce()
    {
        int finished = 0;
        onApplicationLaunched.ReadConfigCompleteFunc count = () => finished++;
        onApplicationLaunched.onFinish += count;
        // The finally removes the handler even if Start throws, so the static onFinish event keeps
        // no counter into later tests.
        try
        {
            Host.Start();
            // The count is checked after both calls, so between Start and InitializeFinally
            // onFinish is raised exactly once.
            onApplicationLaunched.InitializeFinally();
        }
        finally
        {
            onApplicationLaunched.onFinish -= count;
        }
        Assert.Equal(1, finished);
        Assert.NotNull(onApplicationLaunched.networkEngine);
        Assert.NotNull(onApplicationLaunched.stringsController);
        Assert.NotNull(onApplicationLaunched.petController.statusCtrl);
        Assert.NotNull(onApplicationLaunched.dungeonsController);
        Assert.NotNull(onApplicationLaunched.timerController);
    }

    [Fact]
    public void PauseWritesTheSavesWithTheCrashFlagFalse()
    {
        GameObject app = Host.Start();
        // These are the values the pause must write: a finished dungeon in the prefs and a guide
        // step.
        onApplicationLaunched.playerController.prefs.finishedDungones = new[] { 1001 };
        UserGuide.getInstance(false).data.curStep = 320;

        app.SendMessage("OnApplicationPause", true);

        Assert.Contains("\"finishedDungones\":[1001]", Host.Saved("prefs.json"));
        // The guide step read back after the pause is still 320, so the pause kept the guide data.
        Assert.Equal(320, UserGuide.getInstance(true).data.curStep);
        Assert.Equal("{\"hasCrash\":false}", Host.Saved("crash.json"));
        Assert.True(Saved("mail.json") && Saved("petstatus.json") && Saved("httpdata.json"));
    }

    [Fact]
    public void ResumeMarksACrashAndWritesItOnlyWhenLoggedIn()
    {
        GameObject app = Host.Start();
        // A BanPlayCG must be awake so that resuming can mark its instance finished.
        var film = new GameObject("CG");
        film.AddComponent<BanPlayCG>();
        film.SendMessage("Awake");

        // A resume (pause false) sets hasCrash, but nothing reaches crash.json while hasLoggedIn
        // is false.
        app.SendMessage("OnApplicationPause", false);
        Assert.True(onApplicationLaunched.hasCrash);
        Assert.True(BanPlayCG.Instance.isFinish);
        Assert.False(Saved("crash.json"));

        // Once logged in, the same resume writes hasCrash true to the file.
        onApplicationLaunched.hasLoggedIn = true;
        app.SendMessage("OnApplicationPause", false);
        Assert.Equal("{\"hasCrash\":true}", Host.Saved("crash.json"));
    }

    [Fact]
    public void LogoutDropsTheSessionControllersOnly()
    {
        GameObject app = Host.Start();
        // Logout clears the per-session controllers and keeps the network engine and the skill
        // controller.
        onApplicationLaunched.OnLogout();
        Assert.Null(onApplicationLaunched.playerController);
        Assert.Null(onApplicationLaunched.petController);
        Assert.Null(onApplicationLaunched.dungeonsController);
        Assert.Null(onApplicationLaunched.mailController);
        Assert.Null(onApplicationLaunched.timerController);
        Assert.NotNull(onApplicationLaunched.networkEngine);
        Assert.NotNull(onApplicationLaunched.skillController);

        // With no player controller after logout, a pause writes no prefs.json.
        app.SendMessage("OnApplicationPause", true);
        Assert.False(Saved("prefs.json"));
        bool finished = false;
        onApplicationLaunched.ReadConfigCompleteFunc done = () => finished = true;
        onApplicationLaunched.onFinish += done;
        // InitializeFinally alone rebuilds the session controllers and raises onFinish again.
        onApplicationLaunched.InitializeFinally();
        onApplicationLaunched.onFinish -= done;
        Assert.True(finished);
        Assert.NotNull(onApplicationLaunched.playerController);
        Assert.NotNull(onApplicationLaunched.mailController);
    }

    [Fact]
    public void QuitSavesAndShutsTheNetworkAndTimersDown()
    {
        GameObject app = Host.Start();
        // The engine and timer are kept here so the test can show afterwards that getInstance
        // hands out new ones.
        NetworkEngine engine = onApplicationLaunched.networkEngine;
        DragonTimer timer = onApplicationLaunched.timerController;
        onApplicationLaunched.playerController.prefs.onGoingDunones = new[] { 2001 };

        app.SendMessage("OnApplicationQuit");

        Assert.Contains("\"onGoingDunones\":[2001]", Host.Saved("prefs.json"));
        Assert.Equal("{\"hasCrash\":false}", Host.Saved("crash.json"));
        // After quit, getInstance returns new objects, so the old engine and timer were let go.
        Assert.NotSame(engine, NetworkEngine.getInstance());
        Assert.NotSame(timer, DragonTimer.getInstance());
    }

    [Fact]
    public void BattleSnapshotIsSavedFromTheBattleSceneFromGuideStep300()
    {
        // These components make up a battle scene, and each fills part of BattleData: the board,
        // the stage, the enemy positions and the pearl counts.
        Host.Start();
        var scene = new GameObject("Battle");
        Manager board = scene.AddComponent<Manager>();
        StageManager stage = scene.AddComponent<StageManager>();
        BanEnemyPos enemies = scene.AddComponent<BanEnemyPos>();
        BanPearlCount pearls = scene.AddComponent<BanPearlCount>();
        scene.SendMessage("Awake");
        board.pearls = new[] { Property_Type.FIRE, Property_Type.DARK };
        board.CubeWeight = new[] { 1, 2 };
        board.myPetManager.ourPetHp = new[] { 100 };
        board.myPetManager.enemyPetHp = new[] { 50, 60 };
        board.inHalt = true;
        board.lastTime = 3;
        board.maxTime = 10;
        stage.floorid = 1002;
        stage.round = 2;
        enemies.enemyPos = new[] { 4 };
        pearls.pearlCount = new[] { 7 };
        TALVENODataManager.getInstance().curFriendHelper = 77;

        // Before guide step 300 no battle snapshot is written.
        onApplicationLaunched.SaveData();
        Assert.False(Saved("battle.json"));

        UserGuide.getInstance(false).data.curStep = 300;
        onApplicationLaunched.SaveData();
        BattleData saved = JSON.Instance.ToObject<BattleData>(Host.Saved("battle.json"));
        Assert.Equal(board.pearls, saved.pearlList);
        Assert.Equal(board.CubeWeight, saved.cubeWeight);
        Assert.Equal((1002, 2, 77), (saved.stage.floorid, saved.stage.round, saved.assistant));
        Assert.Equal(new[] { 100 }, saved.myOurPetInfomation);
        Assert.Equal(new[] { 50, 60 }, saved.myEnemyPetInfomation);
        Assert.Equal(new[] { 4 }, saved.banEnemyPos);
        Assert.Equal((true, 3f, 10f), (saved.inHalt, saved.lastTime, saved.maxTime));
        // The pearl counts go to their own file, not into battle.json.
        Assert.Equal("[7]", Host.Saved("pearlcount.json"));

        // In battle it is written on its own thread, with the prefs after it.
        board.inHalt = false;
        onApplicationLaunched.SaveData(true);
        // The test polls for prefs.json for up to 5 s because the save runs off this thread and
        // writes prefs after battle.json.
        var wait = Stopwatch.StartNew();
        while (!Saved("prefs.json") && wait.ElapsedMilliseconds < 5000)
        {
            System.Threading.Thread.Sleep(10);
        }
        Assert.False(JSON.Instance.ToObject<BattleData>(Host.Saved("battle.json")).inHalt);
    }
}
