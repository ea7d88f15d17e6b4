/*
 * Static hub that holds the game's controller singletons and drives the app's lifecycle through
 * them. InitializeQuick sets up the network, event and partition controllers, and InitializeFull
 * sets up the content controllers and clears the login and init flags. InitializeFinally then
 * creates the per-session controllers and raises onFinish. OnPause and Dispose save player, mail,
 * pet and guide state only while hasInit is set. OnResume and the pause paths flip a crash flag
 * that is written out. SaveData snapshots the current battle, either on the calling thread or on a
 * low-priority background thread.
 */
using UnityEngine;
using System.Security.Cryptography;
using System.Threading;
using FaceBookApp;

public class onApplicationLaunched
{
	/// <summary>
	/// The pet, player, dungeons, mail and timer fields belong to a session: InitializeFinally
	/// assigns them and OnLogout nulls them, so they can be null outside a session.
	/// </summary>
	public static PetDataController petController = null;
    public static NetworkEngine networkEngine = null;
    public static PlayerController playerController = null;
    public static DungeonsController dungeonsController = null;
    public static MailController mailController = null;
    public static DragonTimer timerController = null;
    public static SkillController skillController = null;
    public static StringsController stringsController = null;
    public static TipsController tipsController = null;
    public static WorldMessageController worldMsgController = null;
    public static VipController vipController = null;
    public static ShopController shopController;
    public static PVPShopController pvpshopController;
    public static PartitionServerController partitionServer;
    public static EventCenter eventCenter = null;
    public static ArchievementController archieveController = null;
    public static TaskController taskController = null;
    public static MainTaskController mainTaskController = null;
    public static GameRaidersController raidersController = null;
    public static SensitiveFilter sensitiveController = null;
    public static NoticeController noticeController = null;

    public static bool hasLoggedIn;
    /// <summary>
    /// Set true on resume and false on pause or dispose before it is saved. The saved value stays
    /// true while the app runs and turns false only after a pause or dispose that completed its
    /// saves.
    /// </summary>
    public static bool hasCrash;
    private static bool hasInit;
    public static bool hasLocalConfigReady;
    
    public static bool isLoginingFromFriendList = false;

    public delegate void ReadConfigCompleteFunc();

    /// <summary>
    /// Raised inside InitializeFinally only on the pass that creates the session controllers. A
    /// handler added after that pass waits until the flag is reset and InitializeFinally runs
    /// again.
    /// </summary>
    public static event ReadConfigCompleteFunc onFinish;

    public static void InitializeQuick()
    {
        setDebugMode();
        partitionServer = PartitionServerController.getInstance();
        eventCenter = EventCenter.getInstance();
        networkEngine = NetworkEngine.getInstance();
    }

    public static void InitializeFull()
    {
        hasLoggedIn = false;
        hasInit = false;
        archieveController = ArchievementController.getInstance();
        stringsController = StringsController.getInstance();
        sensitiveController = SensitiveFilter.getInstance();
        shopController = ShopController.getInstance();
        pvpshopController = PVPShopController.getInstance();
        tipsController = TipsController.getInstance();
        vipController = VipController.getInstance();
        taskController = TaskController.getInstance();
        mainTaskController = MainTaskController.getInstance();
        raidersController = GameRaidersController.getInstance();
        noticeController = NoticeController.getInstance();
    }

    static void setDebugMode()
    {
    }
    
    public static void InitializeFinally()
    {
        // Guarded by hasInit, so the session controllers are created and onFinish is raised at
        // most once until InitializeFull or OnLogout resets the flag.
        if (!hasInit) {
            skillController = SkillController.getInstance();
            playerController = PlayerController.getInstance();
            petController = PetDataController.CreateInstance();
            worldMsgController = WorldMessageController.getInstance();
            dungeonsController = DungeonsController.getInstance();
            mailController = MailController.getInstance();
            timerController = DragonTimer.getInstance();

            hasInit = true;
            
            if (onFinish != null)
            {
                onFinish();
            }
        }
    }

    public static void OnLogout()
    {
        // The session controllers are dropped and hasInit is cleared, so OnPause and Dispose
        // skip the saves until InitializeFinally creates the controllers again.
        hasInit = false;
        timerController = null;
        playerController = null;
        petController = null;
        dungeonsController = null;
        mailController = null;
    }

    public static void OnPause(bool pause = false)
    {
        // The guard keeps these calls away from the session controllers while they are null, for
        // example after OnLogout or before InitializeFinally.
        if (hasInit)
        {
            playerController.saveToFile();
            PetStatusController.getInstance().Dispose(false);
            mailController.saveToFile();
            petController.statusCtrl.Dispose(false);
            HttpData_Completeness.getInstance().Dispose();
            UserGuide.getInstance(false).saveToFile();
            hasCrash = false;
            CrashReporter.getCrashInstance().saveToFile(hasCrash);
        }
    }

    /// <summary>
    /// Saves the same state as OnPause, then shuts down the network engine, timer and event helper.
    /// The saves come first so they run before the engine is disposed.
    /// </summary>
    public static void Dispose()
    {
        if (hasInit)
        {
            playerController.saveToFile();
            PetStatusController.getInstance().Dispose(false);
            mailController.saveToFile();
            petController.statusCtrl.Dispose(false);
            UserGuide.getInstance(false).saveToFile();
            HttpData_Completeness.getInstance().Dispose();
            networkEngine.Dispose();
            timerController.Distory();
            hasCrash = false;
            CrashReporter.getCrashInstance().saveToFile(hasCrash);

			EventCenterHelper.getInstance().Distory();
        }
    }

    public static void OnResume()
    {
        // The null check lets a resume happen when no BanPlayCG instance exists.
        if(BanPlayCG.Instance != null)
            BanPlayCG.Instance.isFinish = true;

        hasCrash = true;

        // The crash flag is written only once the player has logged in. Before that, OnResume only
        // updates the flag in memory.
        if (hasLoggedIn)
        {
            CrashReporter.getCrashInstance().saveToFile(hasCrash);
        }
    }
    
    public static void SaveData(bool inBattle = false)
    {
        GeneralDebugger.ConsoleDebug("------------------- Save Data --------------------");
		// Saves only once the guide step has reached 300; at step 299 nothing is saved. The battle
		// data is a copy taken from BanBattle, so filling in its fields here does not change the
		// live battle.
		if (UserGuide.getInstance(false).data.curStep >= 300) {
            BattleData battleData = BanBattle.GetBattleDataCopy();
			battleData.pearlList = Manager.St_Self.GetData ();
			battleData.cubeWeight = Manager.St_Self.CubeWeight;


            battleData.stage = StageManager.Instance.GenerateStageData();

            battleData.assistant = TALVENODataManager.getInstance().curFriendHelper;

            battleData.myOurPetInfomation = Manager.St_Self.myPetManager.GetOurPetInfomation ();
            battleData.myEnemyPetInfomation = Manager.St_Self.myPetManager.GetEnemyPetInfomation ();
            battleData.banEnemyPos = BanEnemyPos.Instance.Save();
            // 中断时数据的保存
			battleData.inHalt = false;
			// A null result means the battle is not halted. Otherwise, element 0 is the last time
			// and element 1 is the maximum time.
			float[] timeData = Manager.St_Self.GetHaltTimeData ();
			if ( timeData != null ) {
				battleData.inHalt 	= true;
				battleData.lastTime = timeData[0];
				battleData.maxTime 	= timeData[1];
			}

			BanPearlCount.Instance.WriteData();
            // In battle, the write runs on a separate lowest-priority thread so the caller is not
            // blocked. The lambda captures the battleData copy that was just filled in.
            if (inBattle)
            {
                Thread thread = new Thread(() => AysncSave(battleData));
                thread.Priority = System.Threading.ThreadPriority.Lowest;
                thread.Start();
            }
            else
            {
                BattleDataController.saveBattleData(battleData);
            }
		}
    }
    
    /// <summary>
    /// Runs on the background thread started by SaveData. Unlike the synchronous branch of
    /// SaveData, it also writes the player prefs file after the battle data.
    /// </summary>
    public static void AysncSave(BattleData battleData)
    {
        BattleDataController.saveBattleData(battleData);
        playerController.prefs.saveToFile();
    }
}
