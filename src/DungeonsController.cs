/*
 * Holds the dungeon (city) and sub-dungeon (floor) tables, read once from config bytes, along with
 * the player's progress on them and the event and challenge-count data sent by the server.
 * getInstance builds the single instance and loads the tables. fullfillStatusByNetwork then merges
 * progress from prefs and the player controller into finishedSubDungonesList and
 * onGoingSubDungonesList, and setStatus copies those onto floor status and rolls floor status up
 * to each dungeon. handleHttpResponse rebuilds the event lists that getSpecicalDungoneUI and the
 * list builders compare with server time. updateStatus advances one floor during play, saves the
 * lists back to prefs and charges stones through challengeIfSpendStone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using fastJSON;
using UnityEngine;
using MathHelper = IxtaVo.Util.MathHelper;

public class DungeonsController
{
    /// <summary>
    /// Keyed by cityid. Filled once by loadDungeonesData; each Dungeons.status is then rewritten by
    /// setDungonesStatus whenever floor progress changes.
    /// </summary>
    public Dictionary<int, Dungeons> DungeonsList;
    /// <summary>
    /// Keyed by floorid. These SubDungeons objects are the ones whose status isAvaliable,
    /// updateStatus and the list builders read and change in place.
    /// </summary>
    public Dictionary<int, SubDungeons> SubDungeonsList;
    /// <summary>
    /// Challenge-count records from the server, keyed by SubDungeonsId. handleHttpResponse only
    /// adds ids not yet present, so a later response never replaces a record already held.
    /// updateStatus increments CurTimes locally.
    /// </summary>
    public Dictionary<int, SubDungeonsTimes> SubDungeonsTimesList = new Dictionary<int, SubDungeonsTimes>();
    /// <summary>
    /// Special-event entries for the player's id group, rebuilt on each successful
    /// handleHttpResponse. Each holds a time_from..time_to window that getSpecDungoneList,
    /// isAvaliable and getSpecicalDungoneUI compare with server time.
    /// </summary>
    public List<DungeonsUI> SpecDungeonsList = new List<DungeonsUI>();
    /// <summary>
    /// Timed entries for dungeons with isSpecial 0, 2 and 3 respectively, matched to a dungeon by
    /// cityId. The readers use only the first entry with a given cityId.
    /// </summary>
    public List<CommDungonesInfo> CommDungeonsList = new List<CommDungonesInfo>();
    public List<CommDungonesInfo> CommHeavenDungList = new List<CommDungonesInfo>();
    public List<CommDungonesInfo> CommHeroDungList = new List<CommDungonesInfo>();

    /// <summary>
    /// Floor ids counted as cleared. setStatus marks each one STATUS_CLEAR, and updateStatus saves
    /// the list to prefs.finishedDungones.
    /// </summary>
    public List<int> finishedSubDungonesList = new List<int>();
    /// <summary>
    /// Floor ids counted as in progress; updateStatus saves them to prefs.onGoingDunones.
    /// </summary>
    public List<int> onGoingSubDungonesList = new List<int>();

    private static DungeonsController _dungeonesController;

    /// <summary>
    /// The three values are ordered. updateStatus only ever raises a floor's status, so a cleared
    /// floor cannot fall back to ongoing or new.
    /// </summary>
    public const int STATUS_NEW = 0;
    public const int STATUS_ONGOING = 1;
    public const int STATUS_CLEAR = 2;

    /// <summary>
    /// Destination ID
    /// </summary>
    public const int SD_ID_TRIALBATTLE = 5001;
	public const int SD_ID_Magical_Chamber = 6002;

	public const int SD_ID_Entrance_NEW_World = 6003;

    /// <summary>
    /// Loading runs here, so the config bytes on InstanceOnce.St_Self must be present before the
    /// first getInstance call.
    /// </summary>
    private DungeonsController()
    {
        DungeonsList = new Dictionary<int, Dungeons>();
        SubDungeonsList = new Dictionary<int, SubDungeons>();
        loadDungeonesData();
    }

    public static DungeonsController getInstance()
    {
        // Created lazily. The first call also parses both config tables.
        if (_dungeonesController == null)
        {
            _dungeonesController = new DungeonsController();
        }
        return _dungeonesController;
    }

    /// <summary>
    /// Meant to run once player data is known. The lists are appended to and never cleared, so
    /// calling this again re-adds every id from prefs.
    /// </summary>
    public void fullfillStatusByNetwork()
    {
        //get player
        PlayerController pc = onApplicationLaunched.playerController;

        //get status from Local
        int[] tmpArr = pc.prefs.finishedDungones;
        if (tmpArr != null && tmpArr.Length > 0)
        {
            foreach (int i in tmpArr)
            {
                this.finishedSubDungonesList.Add(i);
            }
        }

        //Fullfil status         
        int tmpDungeonesSubID = pc.finishedSubDungonsId;
        // The common-progress id acts as a high-water mark. With finishedSubDungonsId 1005, every
        // floor whose parent has isSpecial 0 and whose floorid is 1005 or less is added. The whole
        // pass is skipped when that id is already in the list.
        if (tmpDungeonesSubID > 0 && !this.finishedSubDungonesList.Contains(tmpDungeonesSubID))
        {
            //check dungenes type is common , or special
            foreach (SubDungeons sd in SubDungeonsList.Values)
            {
                if (getDungeonsSpecialType(sd) == 0 && sd.floorid <= tmpDungeonesSubID && !this.finishedSubDungonesList.Contains(sd.floorid))
                {
                    this.finishedSubDungonesList.Add(sd.floorid);
                }
            }

        }

        // Same high-water rule, applied to floors of dungeons with isSpecial 2.
        tmpDungeonesSubID = pc.finishedHeavensSubDungonsId;
        if (tmpDungeonesSubID > 0 && !this.finishedSubDungonesList.Contains(tmpDungeonesSubID))
        {
            //check dungenes type is common , or special
            foreach (SubDungeons sd in SubDungeonsList.Values)
            {
                if (getDungeonsSpecialType(sd) == 2 && sd.floorid <= tmpDungeonesSubID && !this.finishedSubDungonesList.Contains(sd.floorid))
                {
                    this.finishedSubDungonesList.Add(sd.floorid);
                }
            }

        }

        // Same high-water rule, applied to floors of dungeons with isSpecial 3.
        tmpDungeonesSubID = pc.finishedHeroSUbDungonsId;
        if (tmpDungeonesSubID > 0 && !this.finishedSubDungonesList.Contains(tmpDungeonesSubID))
        {
            //check dungenes type is common , or special
            foreach (SubDungeons sd in SubDungeonsList.Values)
            {
                if (getDungeonsSpecialType(sd) == 3 && sd.floorid <= tmpDungeonesSubID && !this.finishedSubDungonesList.Contains(sd.floorid))
                {
                    this.finishedSubDungonesList.Add(sd.floorid);
                }
            }

        }
        // Special floors arrive as an explicit list of ids rather than a high-water mark, and each
        // is added once.
        if (pc.finishedSpecSubDungonsIds != null && pc.finishedSpecSubDungonsIds.Count > 0)
        {
            foreach (int i in pc.finishedSpecSubDungonsIds)
            {
                if (!this.finishedSubDungonesList.Contains(i))
                {
                    this.finishedSubDungonesList.Add(i);
                }
            }

        }

        //On going
        tmpArr = pc.prefs.onGoingDunones;
        if (tmpArr != null && tmpArr.Length > 0)
        {
            foreach (int i in tmpArr)
            {
                this.onGoingSubDungonesList.Add(i);
            }
        }
        // Runs only after both lists are complete, so floor status reflects local and
        // player-controller progress together.
        setStatus();
    }
    /// <summary>
    /// Load file of Dungeones and SubDungeones data
    /// </summary>
    private void loadDungeonesData()
    {
        GeneralDebugger.ConsoleDebug("#### Load Dungeons & Sub Dungenos data here..");

        // Each line is one JSON object. A line that fails to parse, or whose cityid is already
        // present (Dictionary.Add throws), is logged with its text and skipped, so the first entry
        // for an id wins.
        using (var sr1 = new StreamReader(new MemoryStream(InstanceOnce.St_Self.config_Dungones_Bytes)))
        {
            string line;
            while ((line = sr1.ReadLine()) != null)
            {

                try
                {
                    //Deserilize string of Dungeones
                    var o = JSON.Instance.ToObject<Dungeons>(line);
                    // Every dungeon starts as STATUS_NEW; setDungonesStatus later derives its real
                    // status from its floors.
                    o.status = 0;  //init status
                    DungeonsList.Add(o.cityid, o);     //Add Dungeones to list.

                }
                catch (Exception e)
                {
                    Debug.LogError(line + "\n" + e);
                }

            }
        }
        // Floors are loaded line by line the same way, keyed by floorid. Failed or duplicate lines
        // are logged without their text and skipped.
        using (var sr2 = new StreamReader(new MemoryStream(InstanceOnce.St_Self.config_SubDungones_Bytes)))
        {
            string line;
            while ((line = sr2.ReadLine()) != null)
            {

                try
                {
                    //Deserilize string of SubDungeones
                    var o = JSON.Instance.ToObject<SubDungeons>(line);
                    o.status = 0;  //init status
                    SubDungeonsList.Add(o.floorid, o); //Add SubDungeones to list.

                }
                catch (Exception e)
                {
                    Debug.LogError(e);
                }

            }
        }
    }//--func

    /// <summary>
    /// True only for a known floor that is already cleared and has QuickPassArgs above zero; an
    /// unknown id gives false.
    /// </summary>
    public bool canYiYangZhi(int subdunId, ref int fee)
    {
        bool chk = false;
        SubDungeons sd = null;
        if (SubDungeonsList.TryGetValue(subdunId, out sd))
        {

            chk = sd.QuickPassArgs > 0 && sd.status == STATUS_CLEAR;

        }

        return chk;

    }

    /// <summary>
    /// Check whether a sub dungeon can be entered.
    /// </summary>
    /// <param name="subdunId"></param>
    /// <param name="outDunUI"></param>
    /// <param name="outDun"></param>
    /// <param name="outSubDun"></param>
    /// <returns>0 if available, -3 if outside the special time, -2 insufficient power, -1 user does not pass the previous stage</returns>
    public int isAvaliable(int subdunId, ref DungeonsUI outDunUI, ref Dungeons outDun, ref SubDungeons outSubDun)
    {
        // Starts as "previous stage not cleared". It stays -1 when the sub-stage or its stage is
        // missing.
        int result = -1;
        //#利用体力计算
        int tmpPower = onApplicationLaunched.playerController.ur_power;

        //#根据关卡id得到关卡实体
        int costPower = 0;
        SubDungeons curSD = null;
        SubDungeons preSD = null;
        int tmpID = -1;

        // An unknown subdunId returns -1 with the out parameters unchanged. outSubDun is set
        // before the parent lookup, so it is filled even when a missing dungeon makes the result
        // -1.
        if (SubDungeonsList.TryGetValue(subdunId, out curSD))
        {
            outSubDun = curSD;

            //#计算消耗体力---(because we use power, factor 体力消耗倍数)(support special dungeone)
            costPower = curSD.costPower;

            Dungeons curDun = null;

            if (DungeonsList.TryGetValue(curSD.cityid, out curDun))
            {

                outDun = curDun;

                // Never null here, because getSpecicalDungoneUI falls back to a placeholder
                // holding all -1 values.
                outDunUI = getSpecicalDungoneUI(curDun);

                if (outDunUI.type == 1)  //Types of activity                    
                {
                    // For type 1 the cost is scaled: cost 6 with factor 1.5 gives 9, and
                    // fractional products pass through MathHelper.MidpointRounding.
                    costPower = MathHelper.MidpointRounding(outDunUI.factor * costPower);
                }

                //#如果关卡体力不够,返回异常(insufficient power)
                if (costPower > tmpPower)
                {
                    // The power check comes before the prerequisite check, so a player lacking
                    // both gets -2, not -1.
                    return -2;
                }
                //#如果前置关卡为0，为正式关卡第一关
                tmpID = curSD.preFloorid;

                // A preFloorid of 0 opens its chain.
                if (tmpID == 0)
                {
                    result = 0;
                }
                //#前置关卡是否已经通过
                else if (SubDungeonsList.TryGetValue(tmpID, out preSD))
                {
                    // A preFloorid missing from the table leaves the result at -1.
                    result = preSD.status == STATUS_CLEAR ? 0 : -1;
                }

                //如果为特殊关卡，判断是否在开放时间内
                if (curDun.isSpecial == 1)
                {
                    // This time comes from getServerTimeNow converted with DateHelper, while the
                    // display methods read getServerUnixTimeNow directly.
                    long tmpSpTime = DateHelper.DateTimeToUnixTimeStamp(AdjustLocalTime.getServerTimeNow());

                    // The first SpecDungeonsList entry for this city decides. Inside its window
                    // the earlier 0 or -1 stands; outside it, -3 replaces either. When no entry
                    // matches, the result is unchanged.
                    foreach (DungeonsUI du in this.SpecDungeonsList)
                    {
                        if (du.dungeons.cityid == curSD.cityid)
                        {
                            if (tmpSpTime >= du.time_from && tmpSpTime <= du.time_to)
                            {
                                result = result == 0 ? 0 : -1;
                            }
                            else
                            {
                                result = -3;
                            }
                            break;
                        }
                    }

                }
            }
        }

        return result;

    }
    /// <summary>
    /// Set status of Sub Dungeones and Dungeones.
    /// </summary>
    private void setStatus()
    {
        //#1. Set status to mark which Sub-Dungeones is on going by  
        if (onGoingSubDungonesList != null && onGoingSubDungonesList.Count > 0)
        {
            // Ongoing ids are applied first and finished ids second, so an id in both lists ends
            // as STATUS_CLEAR. Ids missing from the table are ignored.
            foreach (int id in onGoingSubDungonesList)
            {
                SubDungeons sd = null;
                if (SubDungeonsList.TryGetValue(id, out sd))
                {
                    sd.status = STATUS_ONGOING;// 1
                }
            }
        }
        //#2. Set status to mark which Sub-Dungeones is finished
        int[] tmpArr = this.finishedSubDungonesList.ToArray();
        if (tmpArr != null && tmpArr.Length > 0)
        {
            foreach (int id in tmpArr)
            {
                SubDungeons sd = null;
                if (SubDungeonsList.TryGetValue(id, out sd))
                {
                    sd.status = STATUS_CLEAR;// 2
                }
            }
        }
        //#3 Update status of Sub-Dungeones to decide which Dungeone is finished or on Going
        setDungonesStatus();
    }//--func

    /// <summary>
    /// Set Dungnes Status
    /// </summary>
    private void setDungonesStatus()
    {
        // Rolls floor status up through each dungeon's lastfloorid list. With floors A, B and C,
        // where A and B are cleared, the dungeon becomes STATUS_ONGOING; with all three cleared,
        // it becomes STATUS_CLEAR. With none cleared, the dungeon's status is left as it was
        // rather than reset.
        foreach (Dungeons dun in DungeonsList.Values)
        {
            int[] arrTmp = dun.lastfloorid;
            if (arrTmp != null && arrTmp.Length > 0)
            {
                bool allCleared = true;
                bool anyCleared = false;
                SubDungeons sd = null;
                //#Check if status of last floor is 
                foreach (int i in arrTmp)
                {
                    // Ids not in SubDungeonsList are skipped and do not block clearing, so a list
                    // made only of unknown ids marks the dungeon cleared.
                    if (SubDungeonsList.TryGetValue(i, out sd))
                    {
                        if (sd.status != STATUS_CLEAR)
                        {
                            allCleared = false;
                        }
                        else
                        {
                            anyCleared = true;
                        }
                    }
                }
                if (allCleared)
                {
                    dun.status = STATUS_CLEAR;//2
                }
                else
                {
                    if (anyCleared) dun.status = STATUS_ONGOING; //1
                }
            }
        }//~foreach
    }//--func

    /// <summary>
    /// Update status of SubDungeons
    /// </summary>
    /// <param name="SubDungonesId"></param>
    /// <param name="status"></param>
    public void updateStatus(int SubDungonesId, int status)
    {

        // A status lower than the current one is ignored. Calling with STATUS_ONGOING on a cleared
        // floor leaves it cleared, yet the challenge-count block below still runs, because it
        // tests the status argument rather than the floor.
        SubDungeons tmp = null;
        if (SubDungeonsList.TryGetValue(SubDungonesId, out tmp))
        {

            //mark - 状态更新策略
            if (tmp.status < status)
            {
                tmp.status = status;
            }

        }

        // Recomputes every dungeon, not only this floor's parent.
        setDungonesStatus();

        //Record finished dungenes in localStorage
        if (tmp != null && tmp.status == STATUS_CLEAR && !this.finishedSubDungonesList.Contains(SubDungonesId))
        {
            // The newly cleared id is appended, and the whole list is written to prefs each time.
            this.finishedSubDungonesList.Add(SubDungonesId);
            //Update local storage
            onApplicationLaunched.playerController.prefs.finishedDungones = this.finishedSubDungonesList.ToArray();
        }
        //Record on Going dungenes in localStorage
        if (tmp != null && tmp.status == STATUS_ONGOING && !this.onGoingSubDungonesList.Contains(SubDungonesId))
        {
            // Ongoing ids are saved the same way. An id stays in this list after its floor is
            // later cleared.
            this.onGoingSubDungonesList.Add(SubDungonesId);
            //Update local storage
            onApplicationLaunched.playerController.prefs.onGoingDunones = this.onGoingSubDungonesList.ToArray();
        }

        //Increase Curtimes of SD when challenge SD.
        if (status == STATUS_ONGOING)
        {
            // Only floors with a server record are counted and charged.
            SubDungeonsTimes sdTimes = null;
            if (SubDungeonsTimesList.TryGetValue(SubDungonesId, out sdTimes))
            {
                int cur = 0;
                int total = 0;
                int stone = 0;
                // The stone cost is read before CurTimes is incremented, so this challenge is
                // priced by the number of challenges made before it.
                this.challengeIfSpendStone(SubDungonesId, ref cur, ref total, ref stone);

                //Consume stones
                onApplicationLaunched.playerController.ur_stone -= stone;
                //Increase CurTimes of SD.
                sdTimes.CurTimes++;
            }
        }


    }//-func

    /// <summary>
    /// Get the campaign of a special dungeon that is running at the current server time.
    /// </summary>
    /// <param name="easyRead"></param>
    /// <returns></returns>
    private SpecDunonesCampaign checkCurrentDropType(DungonesEasyRead easyRead)
    {
        // Returns the first campaign whose window contains server time, bounds inclusive, or null
        // when the list is empty or none is running.
        SpecDunonesCampaign result = null;
        if (easyRead != null && easyRead.CampaignList.Count > 0)
        {
            long tmpTime = DateHelper.DateTimeToUnixTimeStamp(AdjustLocalTime.getServerTimeNow());
            foreach (SpecDunonesCampaign item in easyRead.CampaignList)
            {
                if (item != null && item.time_from <= tmpTime && item.time_to >= tmpTime)
                {
                    result = item;
                    break;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Replaces event data with the server's. On Response.ERROR or null data nothing changes, and
    /// the earlier lists remain.
    /// </summary>
    public void handleHttpResponse(SpecialDungonesResp response)
    {
        //为应对多语言翻译，特殊关卡参数改用玩家id的个位数匹配。即：取player id的个位数与两个表的id_from、id_to匹配，in range in order to determined the Special Dungeons externt data to use.
        int userPlayerId = onApplicationLaunched.playerController.ur_id;
        // Player id 1234 gives digit 4, which selects every easyRead whose id_from..id_to range
        // includes 4, bounds inclusive.
        userPlayerId %= 10;

        if (response.status != Response.ERROR && response.data != null)
        {
            // The four event lists are cleared, but SubDungeonsTimesList is not, so challenge
            // records persist across responses.
            SpecDungeonsList.Clear();
            CommDungeonsList.Clear();
            CommHeavenDungList.Clear();
            CommHeroDungList.Clear();

            SpecDungonesInfo[] showDun = response.data.limit;
            if (showDun != null && showDun.Length > 0)
            {

                foreach (SpecDungonesInfo item in showDun)
                {
                    if (item != null)
                    {
                        Dungeons dungeon = null;
                        // Entries whose cid is not a configured dungeon are dropped.
                        if (DungeonsList.TryGetValue(item.cid, out dungeon))
                        {
                            foreach (DungonesInfo i in item.dt)
                            {
                                if (i != null && i.easyRead != null)
                                {
                                    foreach (DungonesEasyRead j in i.easyRead)
                                    {
                                        if (j != null && userPlayerId >= j.id_from && userPlayerId <= j.id_to)
                                        {
                                            //Add special campagin by current time.
                                            SpecDunonesCampaign specCam = checkCurrentDropType(j);
                                            // Without a running campaign the entry still gets the
                                            // easyRead's window, with drop type and factor 0.
                                            if (specCam != null)
                                                SpecDungeonsList.Add(new DungeonsUI(dungeon, specCam.droptype, specCam.dropfactor, j.time_from, j.time_to));
                                            else
                                                SpecDungeonsList.Add(new DungeonsUI(dungeon, 0, 0, j.time_from, j.time_to));
                                        }

                                    }
                                }
                            }//..each
                        }
                    }
                }//..end foreach

            }
            //#--Handle both Common Dungnone and SubDungonesRandomDrop.---
            //#普通副本，and 随机掉落信息(副本随机掉落)
            CommDungonesInfo[] commDun = response.data.common;
            // Entries are copied as they come, nulls included; every reader skips null items.
            if (commDun != null && commDun.Length > 0)
            {
                foreach (CommDungonesInfo item in commDun)
                {
                    CommDungeonsList.Add(item);
                }

            }

            //#天界普通关卡 && randDrop
            CommDungonesInfo[] commHeavensDun = response.data.heavensCommon;
            if (commHeavensDun != null && commHeavensDun.Length > 0)
            {
                foreach (CommDungonesInfo item in commHeavensDun)
                {
                    CommHeavenDungList.Add(item);
                }

            }

            //#英雄副本普通关卡 && randDrop
            CommDungonesInfo[] commHeroDun = response.data.HeroCommon;
            if (commHeroDun != null && commHeroDun.Length > 0)
            {
                foreach (CommDungonesInfo item in commHeroDun)
                {
                    CommHeroDungList.Add(item);
                }

            }



            // SubDungonesTimesList
            SubDungeonsTimes[] sdTimes = response.data.SubDungeonsTimesList;
            if (sdTimes != null && sdTimes.Length > 0)
            {
                foreach (var i in sdTimes)
                {
                    // An id already held keeps its existing record, along with any CurTimes
                    // counted locally.
                    if (!this.SubDungeonsTimesList.ContainsKey(i.SubDungeonsId))
                    {
                        this.SubDungeonsTimesList.Add(i.SubDungeonsId, i);
                    }

                }

            }



        } //~if

    }


    /// <summary>
    /// Get the current and free challenge times of a sub dungeon and the stones the next challenge costs.
    /// </summary>
    /// <param name="subId"></param>
    /// <param name="curTimes"></param>
    /// <param name="totalTimes"></param>
    /// <param name="stone"></param>
    public void challengeIfSpendStone(int subId, ref int curTimes, ref int totalTimes, ref int stone)
    {
        // Stone stays 0 while CurTimes is below FreeTimes. With FreeTimes 3, CurTimes 2 costs 0,
        // CurTimes 3 costs StoneThree and CurTimes 7 costs StoneGreatOrEqualSix.
        stone = 0;
        SubDungeonsTimes st = null;
        if (SubDungeonsTimesList.TryGetValue(subId, out st))
        {
            curTimes = st.CurTimes;
            totalTimes = st.FreeTimes;

            if (st.CurTimes >= st.FreeTimes)
            {
                // CurTimes 0 with FreeTimes 0 also falls to default and costs
                // StoneGreatOrEqualSix.
                switch (st.CurTimes)
                {
                    case 1:
                        stone = st.StoneOne;
                        break;
                    case 2:
                        stone = st.StoneTwo;
                        break;
                    case 3:
                        stone = st.StoneThree;
                        break;
                    case 4:
                        stone = st.StoneFour;
                        break;
                    case 5:
                        stone = st.StoneFive;
                        break;
                    case 6:
                        stone = st.StoneGreatOrEqualSix;
                        break;
                    default:
                        stone = st.StoneGreatOrEqualSix;
                        break;
                }
            }

        }
        else
        {
            // With no record, the caller gets curTimes 0, totalTimes -1 and stone 0.
            curTimes = 0;
            totalTimes = -1;
        }

    }

    /// <summary>
    /// Builds one dungeon's floor list, newest first. Walking lastfloorid in order, it collects
    /// cleared floors, and the first ongoing or new floor is added and ends the walk; each insert
    /// goes at the front. For ids [a, b, c] with a cleared and b new, the result is [b, a]. An
    /// unknown dungeon gives an empty list.
    /// </summary>
    public List<SubDungeons> getCommSubDungoneList(int dungoneId)
    {

        List<SubDungeons> tmpList = new List<SubDungeons>();

        Dungeons tmp = null;
        if (DungeonsList.TryGetValue(dungoneId, out tmp))
        {

            int[] arrSub = tmp.lastfloorid;
            if (arrSub != null)
            {
                SubDungeons subDun = null;
                foreach (int id in arrSub)
                {
                    if (SubDungeonsList.TryGetValue(id, out subDun))
                    {
                        if (subDun.status == STATUS_CLEAR)
                        {//Completed, 
                            tmpList.Insert(0, subDun);
                        }
                        else if (subDun.status == STATUS_ONGOING)
                        {
                            //ongoing
                            tmpList.Insert(0, subDun);
                            break;
                        }
                        else if (subDun.status == STATUS_NEW)
                        {
                            //new
                            tmpList.Insert(0, subDun);
                            break;
                        }

                    }
                }
            }
        }

        return tmpList;

    }
    #region == Retrieve information of Side of Dungeones :Services for Display
    /// <summary>
    /// Get Special Dungones info
    /// </summary>
    /// <param name="dungeons"></param>
    /// <returns></returns>
    private DungeonsUI getSpecicalDungoneUI(Dungeons dungeons)
    {
        // For isSpecial 0, 2 or 3, the first timed entry with this cityId decides. Inside its
        // hourstart..hourend window, a new DungeonsUI carries the entry's type, value and a
        // countdown; outside it, all fields are -1. Any other isSpecial returns the running
        // SpecDungeonsList entry itself. The result is null only when dungeons is null.
        DungeonsUI dunonUI = null;
        if (dungeons != null)
        {
            long dTimeSp = AdjustLocalTime.getServerUnixTimeNow();
            List<CommDungonesInfo> commDungList = null;

            if (dungeons.isSpecial == 0)
            {
                commDungList = CommDungeonsList;
            }
            else if (dungeons.isSpecial == 2)
            {
                commDungList = CommHeavenDungList;
            }
            else if (dungeons.isSpecial == 3)
            {
                commDungList = CommHeroDungList;
            }
            else
            {
                foreach (DungeonsUI dun in this.SpecDungeonsList)
                {
                    if (dun != null && dTimeSp >= dun.time_from && dTimeSp <= dun.time_to && dun.dungeons.cityid == dungeons.cityid)
                    {
                        // The shared list entry is updated in place, so every holder of it sees
                        // the new Time.
                        dun.Time = DateHelper.generateCounting(dTimeSp, dun.time_to);
                        dunonUI = dun;
                        break;
                    }
                }//-foreach
            }


            if (commDungList != null && commDungList.Count > 0)
            {
                foreach (CommDungonesInfo item in commDungList)
                {
                    if (item != null && item.cityId == dungeons.cityid)
                    {
                        if (dTimeSp >= item.hourstart && dTimeSp <= item.hourend)
                        {
                            dunonUI = new DungeonsUI(dungeons, item.type, item.typevalue, item.hourstart, item.hourend);
                            dunonUI.Time = DateHelper.generateCounting(dTimeSp, item.hourend);
                        }
                        else
                        {
                            dunonUI = new DungeonsUI(dungeons, -1, -1, -1, -1);
                        }

                        break;
                    }
                }
            }//--if

        }//--if

        //Default Common Dungeone
        if (dunonUI == null && dungeons != null)
        {
            dunonUI = new DungeonsUI(dungeons, -1, -1, -1, -1);
        }

        return dunonUI;


    }//--func


    /// <summary>
    /// Lists common dungeons that are past STATUS_NEW. Inserting at the front reverses the
    /// dictionary's enumeration order. Each dungeon takes event data from its first
    /// CommDungeonsList entry, or -1 placeholders when there is none.
    /// </summary>
    public List<DungeonsUI> getCommDungoneList()
    {
        long tmpTime = AdjustLocalTime.getServerUnixTimeNow();

        //#Side dungeon info
        List<DungeonsUI> tmpList = new List<DungeonsUI>();
        Dungeons tmp = null;
        foreach (Dungeons item in this.DungeonsList.Values)
        {
            if (item.isSpecial == 0 && item.status != STATUS_NEW)
            {

                // tmp ends as the last qualifying dungeon enumerated, and addNewDungoneList uses
                // it to decide which next dungeon goes on top.
                tmp = item;
                DungeonsUI tmpDU = null;
                //#For type common
                bool chk = false;
                foreach (CommDungonesInfo cItem in this.CommDungeonsList)
                {

                    if (cItem != null && cItem.cityId == item.cityid)
                    {

                        if (tmpTime >= cItem.hourstart && tmpTime <= cItem.hourend)
                        {
                            tmpDU = new DungeonsUI(item, cItem.type, cItem.typevalue, cItem.hourstart, cItem.hourend);
                            tmpDU.Time = DateHelper.generateCounting(tmpTime, cItem.hourend);
                        }
                        else
                        {
                            tmpDU = new DungeonsUI(item, -1, -1, -1, -1);
                        }

                        tmpList.Insert(0, tmpDU);
                        chk = true;
                        break;
                    }
                }


                if (!chk)
                {
                    tmpDU = new DungeonsUI(item, -1, -1, -1, -1);
                    tmpList.Insert(0, tmpDU);
                }

            }
        }

        //Add the first City && Sub Dungeones
        DungeonsUI tmpInfo = addNewDungoneList(tmp, 0);
        if (tmpInfo != null)
        {
            tmpList.Insert(0, tmpInfo);
        }

        //# 新手引导副本依保留显示
        checkUserGuideDungeonse(ref tmpList);

        // Only this list removes finished guide dungeons; the heavens and hero lists keep theirs.
        return tmpList;



    }//--func

    /// <summary>
    /// Same build for isSpecial 2, using CommHeavenDungList; with no progress, dungeon 200 is added
    /// first.
    /// </summary>
    public List<DungeonsUI> getCommHeavensDungoneList()
    {

        //#1 Get untimed Dungeones             
        long tmpTime = AdjustLocalTime.getServerUnixTimeNow();

        List<DungeonsUI> tmpList = new List<DungeonsUI>();
        Dungeons tmp = null;

        foreach (Dungeons item in this.DungeonsList.Values)
        {
            if (item.isSpecial == 2 && item.status != STATUS_NEW)
            {

                tmp = item;
                DungeonsUI tmpDU = null;
                //#For type common
                bool chk = false;
                foreach (CommDungonesInfo cItem in this.CommHeavenDungList)
                {
                    if (cItem != null && cItem.cityId == item.cityid)
                    {
                        if (tmpTime >= cItem.hourstart && tmpTime <= cItem.hourend)
                        {
                            tmpDU = new DungeonsUI(item, cItem.type, cItem.typevalue, cItem.hourstart, cItem.hourend);
                            tmpDU.Time = DateHelper.generateCounting(tmpTime, cItem.hourend);
                        }
                        else
                        {
                            tmpDU = new DungeonsUI(item, -1, -1, -1, -1);
                        }

                        tmpList.Insert(0, tmpDU);
                        chk = true;
                        break;
                    }
                }

                if (!chk)
                {
                    tmpDU = new DungeonsUI(item, -1, -1, -1, -1);
                    tmpList.Insert(0, tmpDU);
                }


            }
        }

        //## 查找Next
        DungeonsUI tmpInfo = addNewDungoneList(tmp, 2);
        if (tmpInfo != null)
        {
            tmpList.Insert(0, tmpInfo);
        }




        return tmpList;

    }//--func

    /// <summary>
    /// Get Info of Common Hero Dungone
    /// </summary>
    /// <returns></returns>
    public List<DungeonsUI> getCommHeroDungoneList()
    {

        //#1 Get untimed Dungeones 
        long tmpTime = AdjustLocalTime.getServerUnixTimeNow();

        // Same build for isSpecial 3, using CommHeroDungList; with no progress, dungeon 300 is
        // added first.
        List<DungeonsUI> tmpList = new List<DungeonsUI>();
        Dungeons tmp = null;
        foreach (Dungeons item in this.DungeonsList.Values)
        {
            if (item.isSpecial == 3 && item.status != STATUS_NEW)
            {
                tmp = item;

                DungeonsUI tmpDU = null;
                //#For type common
                bool chk = false;
                foreach (CommDungonesInfo cItem in this.CommHeroDungList)
                {
                    if (cItem != null && cItem.cityId == item.cityid)
                    {

                        if (tmpTime >= cItem.hourstart && tmpTime <= cItem.hourend)
                        {
                            tmpDU = new DungeonsUI(item, cItem.type, cItem.typevalue, cItem.hourstart, cItem.hourend);
                            tmpDU.Time = DateHelper.generateCounting(tmpTime, cItem.hourend);
                        }
                        else
                        {
                            tmpDU = new DungeonsUI(item, -1, -1, -1, -1);
                        }

                        tmpList.Insert(0, tmpDU);
                        chk = true;
                        break;
                    }
                }
                if (!chk)
                {
                    tmpDU = new DungeonsUI(item, -1, -1, -1, -1);
                    tmpList.Insert(0, tmpDU);
                }


            }


        }

        //## 查找Next
        DungeonsUI tmpInfo = addNewDungoneList(tmp, 3);
        if (tmpInfo != null)
        {
            tmpList.Insert(0, tmpInfo);

        }

        return tmpList;

    }//--func


    /// <summary>
    /// ＃新手引导副本，检测相关关卡已完成则需要在显示时剔除。（侧边菜单）
    /// </summary>
    /// <param name="listDungone"></param>
    private void checkUserGuideDungeonse(ref List<DungeonsUI> listDungone)
    {
        // # 新手引导副本，依保留显示
        if (UserGuide.getInstance(false).data.curStep >= 300)
        {
            // Matches are gathered first and removed afterwards, because removing inside the
            // foreach would break its enumerator. This applies only once curStep reaches 300, and
            // only to cleared dungeons whose cityid is in Consts.USER_GUIDE_GUNGEONSE.
            List<DungeonsUI> tmpDSL = new List<DungeonsUI>();
            foreach (DungeonsUI du in listDungone)
            {
                if (du != null && du.dungeons.status == STATUS_CLEAR && GameUtils.inArray(du.dungeons.cityid, Consts.USER_GUIDE_GUNGEONSE))
                {
                    tmpDSL.Add(du);
                }
            }

            if (tmpDSL.Count > 0)
            {
                foreach (DungeonsUI du in tmpDSL)
                {
                    listDungone.Remove(du);
                }
            }

        }

    }

    /// <summary>
    ///  ##此处依问题地取之。使用master type,必须保证所需表数据都满足条件。
    /// </summary>
    /// <param name="dungeons"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    private DungeonsUI addNewDungoneList(Dungeons dungeons, int type)
    {
        // Picks the next dungeon to show. With no dungeon given, it takes the starting id for the
        // type (1 for 0, 200 for 2, 300 for 3); with a cleared dungeon, its nextcity; otherwise
        // null. A missing id also gives null. Any type other than 2 or 3 reads CommDungeonsList.
        DungeonsUI result = null;
        long tmpTime = AdjustLocalTime.getServerUnixTimeNow();
        Dungeons newDungeons = null;
        if (dungeons == null)
        {
            //Get Dungeone 1
            if (type == 0)
            {
                DungeonsList.TryGetValue(1, out newDungeons);
            }

            if (type == 2)
            {
                DungeonsList.TryGetValue(200, out newDungeons);
            }

            if (type == 3)
            {
                DungeonsList.TryGetValue(300, out newDungeons);
            }

        }
        else
        {
            if (dungeons.status == STATUS_CLEAR)
            {
                DungeonsList.TryGetValue(dungeons.nextcity, out newDungeons);
            }
        }

        if (newDungeons != null)
        {
            bool chk2 = false;
            foreach (CommDungonesInfo cItem in type == 2 ? this.CommHeavenDungList : type == 3 ? this.CommHeroDungList : this.CommDungeonsList)
            {
                if (cItem != null && cItem.cityId == newDungeons.cityid)
                {
                    if (tmpTime >= cItem.hourstart && tmpTime <= cItem.hourend)
                    {
                        result = new DungeonsUI(newDungeons, cItem.type, cItem.typevalue, cItem.hourstart, cItem.hourend);
                        result.Time = DateHelper.generateCounting(tmpTime, cItem.hourend);
                    }
                    else
                    {
                        result = new DungeonsUI(newDungeons, -1, -1, -1, -1);
                    }
                    chk2 = true;
                    break;
                }
            }

            if (!chk2)
            {
                result = new DungeonsUI(newDungeons, -1, -1, -1, -1);
            }
        }


        return result;

    }//--func



    /// <summary>
    /// Get Specal Dungones data.
    /// </summary>
    /// <returns></returns>
    public List<DungeonsUI> getSpecDungoneList()
    {

        // Returns only entries whose window holds server time, bounds inclusive, and sets each
        // shared entry's countdown. Dungeons of type 8 are left out once
        // TemporyData.hasTryToChanllenge is set.
        long tmpTime = AdjustLocalTime.getServerUnixTimeNow();

        List<DungeonsUI> tmpList = new List<DungeonsUI>();
        foreach (DungeonsUI du in this.SpecDungeonsList)
        {
            if (tmpTime >= du.time_from && tmpTime <= du.time_to)
            {
				if(du.dungeons.type == 8 && TemporyData.getInstance().hasTryToChanllenge)
				{
					continue;
				}
                du.Time = DateHelper.generateCounting(tmpTime, du.time_to);
                tmpList.Add(du);
            }
        }

        return tmpList;

    }//---func

    //query dungones of SubDungones
    private Dungeons getDungeonsFromSub(SubDungeons subDun)
    {
        // Null for a null floor or an unknown cityid.
        Dungeons dun = null;
        if (subDun != null)
        {
            DungeonsList.TryGetValue(subDun.cityid, out dun);
        }

        return dun;

    }

    /// <summary>
    /// Returns the parent's isSpecial, or -1 when the floor or its parent is missing, so such
    /// floors match none of the 0, 2 or 3 passes in fullfillStatusByNetwork.
    /// </summary>
    private int getDungeonsSpecialType(SubDungeons subDun)
    {
        int specialType = -1;
        Dungeons dun = null;
        if (subDun != null)
        {
            DungeonsList.TryGetValue(subDun.cityid, out dun);
        }

        if (dun != null)
        {
            specialType = dun.isSpecial;
        }
        return specialType;

    }//--func

    #endregion
}
