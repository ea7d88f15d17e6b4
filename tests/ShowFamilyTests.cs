/*
 * Builds a Family02 scene by hand, with anchors, a camera rig, ID labels and a default enemy. It
 * checks how ShowFamily loads models from Resources.assets, sorts and places the members, and fits
 * the camera's field of view. Fov repeats the field-of-view formula for this scene, so the
 * expected angles are traced in numbers. Other tests cover the auto-load debug window and the
 * destroy methods.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ShowFamilyTests
{
    /// <summary>
    /// The asset table is static, so it is cleared for each test. Fov assumes the 1024x768 screen
    /// set here.
    /// </summary>
    public ShowFamilyTests()
    {
        Resources.assets.Clear();
        Screen.width = 1024;
        Screen.height = 768;
    }

    private static GameObject Child(string name, GameObject parent)
    {
        var go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go;
    }

    /// <summary>
    /// The three scaleplate values are the model's height, length and width, and the placement and
    /// fitting read them.
    /// </summary>
    private static GameObject Model(string name, float height, float length, float width)
    {
        var go = new GameObject(name);
        PlayAnim_FX fx = go.AddComponent<PlayAnim_FX>();
        fx.Scaleplate_Height = height;
        fx.Scaleplate_Long = length;
        fx.Scaleplate_Wide = width;
        return go;
    }

    /// <summary>
    /// The Family02 scene: family at the origin, anchors half a unit up; the camera rig's parts are
    /// not nested, so the camera's world position is its local one.
    /// </summary>
    private static ShowFamily Family()
    {
        var root = new GameObject("Family02");
        root.AddComponent<Camera>();
        ShowFamily show = root.AddComponent<ShowFamily>();
        show.MainFamily = Child("MainFamily", root);
        show.Stance = Enumerable.Range(0, 4).Select(i => Child("Stance" + i, show.MainFamily)).ToArray();
        foreach (GameObject anchor in show.Stance)
        {
            anchor.transform.position = new Vector3(0, 0.5f, 0);
        }
        show.Camear_S = new GameObject("Camear_S");
        show.Camear_P = new GameObject("Camear_P");
        show.Camear_H = new GameObject("Camear_H");
        show.Camear_R = new GameObject("Camear_R");
        show.MyCamear = new GameObject("Camera").AddComponent<Camera>();
        show.USERIDOBJ = new[] { Child("ID0", root), Child("ID1", root) };
        foreach (GameObject label in show.USERIDOBJ)
        {
            label.AddComponent<TextMesh>();
            label.AddComponent<Renderer>();
        }
        show.prefab_DefaultEnemy = Model("Default", 1, 1, 1);
        // The default enemy is lifted by a scaleplate offset of 0.25.
        show.prefab_DefaultEnemy.GetComponent<PlayAnim_FX>().ScaleplateOffset = new Vector3(0, 0.25f, 0);
        root.AddComponent<ShowFamilyController>().showFamily = show;
        return show;
    }

    /// <summary>
    /// CameraFOVCalculate for this scene: a member at (x, z) of that height, the extent it is fitted
    /// by, the camera at (0, 0, -10), a 1024x768 screen and a full viewport.
    /// </summary>
    private static double Fov(double x, double z, double height, double extent)
    {
        // Half the height to show is half of |x| plus the extent, plus 2, times the 768/1024
        // aspect; for x 0 and extent 3 that is (1.5 + 2) * 0.75 = 2.625.
        double half = ((Math.Abs(x) + extent) * 0.5 + 2) * 768 / 1024;
        // This is the distance from the camera at z -10 to the member's top, taking height as the
        // rise and z + 10 as the depth.
        double distance = Math.Sqrt(height * height + (z + 10) * (z + 10));
        // The result is the full vertical angle, twice the half-angle, in degrees.
        return Math.Atan(half / distance) * 180 / Math.PI * 2;
    }

    private static void AssertAt(float x, float y, float z, Vector3 position)
    {
        // Positions are compared to 4 decimal places, because they are built from float sums.
        Assert.Equal(x, position.x, 4);
        Assert.Equal(y, position.y, 4);
        Assert.Equal(z, position.z, 4);
    }

    [Fact]
    public void CreateFamilyReturnsTheCopysInitialisedShowFamilyOrNullWithoutTheAsset()
    {
        // With no Family02 asset registered, CreateFamily returns null.
        Assert.Null(ShowFamily.CreateFamily());
        ShowFamily prefab = Family();
        prefab.AutoLoadNUM = 3;
        Resources.assets["Pack/RalsalixResources/Family02"] = prefab.gameObject;

        ShowFamily family = ShowFamily.CreateFamily();

        Assert.NotSame(prefab, family);
        Assert.NotSame(prefab.gameObject, family.gameObject);
        // The team is set up on the copy, and the prefab's TeamID stays null.
        Assert.Equal(3, family.TeamID.Length);
        Assert.Null(prefab.TeamID);
    }

    [Fact]
    public void OneMemberWithNoModelIsTheDefaultEnemyFittedByItsWidth()
    {
        ShowFamily show = Family();
        show.NewTeam(new[] { 999 });
        Assert.Equal("Default", show.TeamOBJ[0].name);
        AssertAt(0, -0.25f, 0.5f, show.TeamOBJ[0].transform.position);
        Assert.Equal(-10, show.MyCamear.transform.localPosition.z);
        Assert.Equal(0, show.Camear_H.transform.position.y);
        // One member is fitted with extent 1 + 2, and the angle is doubled by the scale.
        Assert.Equal(Fov(0, 0.5, 1, 1 + 2) * 2, show.MyCamear.fieldOfView, 3);
    }

    [Fact]
    public void TwoMembersOfOneHeightStandMirroredAndTheFieldOfViewIsScaledOnce()
    {
        Resources.assets["Model/1"] = Model("A", 1, 1, 1);
        Resources.assets["Model/2"] = Model("B", 1, 1, 1);
        ShowFamily show = Family();
        show.NewTeam(new[] { 1, 2 });
        // The two anchors mirror each other at x ±1 and sit at different heights.
        AssertAt(1, 0, 0, show.Stance[0].transform.position);
        AssertAt(-1, 0.5f, 0, show.Stance[1].transform.position);
        Assert.Equal(0, show.Camear_H.transform.position.y);
        // No depth: half of twice the height plus 2, over the camera's distance to the top of the
        // front row, (0, 1, 0) from (0, 0, -10); scaled once by MyCamear_FOV_Scale.
        Assert.Equal(Math.Atan(3 / Math.Sqrt(101)) * 180 / Math.PI * 2 * 2, show.MyCamear.fieldOfView, 3);
    }

    [Fact]
    public void SeveralMembersAreSortedShortestFirstPlacedAndFitted()
    {
        Resources.assets["Model/1"] = Model("A", 1, 2, 1);
        Resources.assets["Model/2"] = Model("B", 2, 2, 2);
        Resources.assets["Model/3"] = Model("C", 4, 2, 2);
        ShowFamily show = Family();

        show.NewTeam(new[] { 3, 1, 2 });

        // Members come out sorted by height, 1, 2 and 4, whatever order the ids were given in.
        Assert.Equal(new[] { "A", "B", "C" }, show.TeamOBJ.Select(m => m.name));
        // A stands half its length forward; B and C step aside by their widths, halved again by the
        // height step (B: (1 + 2) / 2 * 0.5; C: (0.75 + (2 + 2) / 4) * 0.5), and C a row back.
        AssertAt(0, 0, 1, show.TeamOBJ[0].transform.position);
        AssertAt(0.75f, 0.5f, 0, show.TeamOBJ[1].transform.position);
        AssertAt(-0.875f, 0.5f, 0.5f, show.TeamOBJ[2].transform.position);
        // C's collider takes its scaleplate sizes.
        AssertAt(2, 4, 2, show.TeamOBJ[2].GetComponent<BoxCollider>().size);
        Assert.Equal(-10, show.MyCamear.transform.localPosition.z);
        // Each member is fitted both by its width and by 1.3 times its height, and the widest
        // angle wins before it is doubled.
        double fit = new[] { Fov(-0.875, 0.5, 4, 2), Fov(-0.875, 0.5, 4, 4 * 1.3), Fov(0.75, 0, 2, 2), Fov(0.75, 0, 2, 2 * 1.3), Fov(0, 1, 1, 1), Fov(0, 1, 1, 1.3) }.Max();
        Assert.Equal(fit * 2, show.MyCamear.fieldOfView, 3);

        // A null or empty id list leaves the previous team of three in place.
        show.NewTeam(null);
        show.NewTeam(new int[0]);
        Assert.Equal(3, show.TeamOBJ.Length);

        // With the family moved, each rebuild stands the same layout at the family's offset.
        show.MainFamily.transform.position = new Vector3(0, 1, 2);
        // Rebuilding twice gives the same layout, moved by the family's (0, 1, 2).
        show.NewTeam(new[] { 3, 1, 2 });
        show.NewTeam(new[] { 3, 1, 2 });
        AssertAt(0.75f, 1.5f, 2, show.TeamOBJ[1].transform.position);
        AssertAt(-0.875f, 1.5f, 2.5f, show.TeamOBJ[2].transform.position);
    }

    [Fact]
    public void DebugWindowBuildsTheTypedTeamAndRefreshReloadsWithTheIdLabels()
    {
        ShowFamily show = Family();
        // These settings make Start load two members of id 5 and show their ids on the labels.
        show.AutoLoad = true;
        show.AutoLoadNUM = 2;
        show.AutoLoadOne = true;
        show.AutoLoadID = 5;
        show.ShowID_key = true;
        show.ShowWindowBottom = true;
        GameObject root = show.gameObject;

        root.SendMessage("Start");
        Assert.Equal(new[] { 5, 5 }, show.TeamID);
        Assert.Equal("5 - 5", show.USERIDOBJ[1].GetComponent<TextMesh>().text);

        // The queued text and click are used up by the OnGUI of a single frame.
        GUI.QueueText("1 2 3");
        GUI.QueueClick("AddEnemy");
        Host.Frames(root, 1, 0.02f);
        Assert.Equal(new[] { 1, 2, 3 }, show.TeamID);
        Assert.Equal(3, show.TeamOBJ.Length);

        // Refresh rebuilds the auto-load team and drops the typed one.
        GUI.QueueClick("Refresh");
        Host.Frames(root, 1, 0.02f);
        Assert.Equal(new[] { 5, 5 }, show.TeamID);
    }

    [Fact]
    public void ClearAllOBJAndDeleteAllOBJDestroyTheMembersAndTheFamily()
    {
        ShowFamily show = Family();
        show.NewTeam(new[] { 1, 2 });
        GameObject[] members = show.TeamOBJ;
        show.ClearAllOBJ();
        // Destroyed Unity objects compare equal to null through ==.
        Assert.All(members, m => Assert.True(m == null));
        Assert.Equal(0, show.Stance[0].transform.childCount);

        show.NewTeam(new[] { 1 });
        GameObject member = show.TeamOBJ[0];
        // DeleteAllOBJ also destroys MainFamily, along with the members under it.
        show.DeleteAllOBJ();
        Assert.True(show.MainFamily == null);
        Assert.True(member == null);
    }
}
