// The host's part, as Unity would do it: builds the scene objects with blank placeholder assets,
// runs frames (Awake, Start, Update, OnGUI), types ids into the team window and clicks "AddEnemy",
// pauses, resumes and quits, and prints what the screen would show. It calls none of the game's
// methods itself: the scripts do their own work through these calls.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;

// Each placeholder carries a PlayAnim_FX whose scaleplate takes the height, length and width in
// that order, so every model loaded from these assets has a size to read.
GameObject Placeholder(string name, float height, float length, float width)
{
    var go = new GameObject(name);
    PlayAnim_FX fx = go.AddComponent<PlayAnim_FX>();
    fx.Scaleplate_Height = height;
    fx.Scaleplate_Long = length;
    fx.Scaleplate_Wide = width;
    return go;
}

// Child parents the new object under the given object's transform, and the scene's hierarchies are
// built this way.
GameObject Child(string name, GameObject parent)
{
    var go = new GameObject(name);
    go.transform.parent = parent.transform;
    return go;
}

// The scene fills the scripts' private [SerializeField] fields.
void Serialized(object script, string field, object value)
{
    // The lookup finds only non-public instance fields declared on the script's own type; a name
    // that matches none gives null, and SetValue then throws.
    script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(script, value);
}

Application.persistentDataPath = Path.Combine(AppContext.BaseDirectory, "persistentData");
// These paths match ModelLoader's "Model/" + id, so pet ids 1, 2 and 3 each find a model, each of
// a different size.
Resources.assets["Model/1"] = Placeholder("Model 1", 1.5f, 1f, 1f);
Resources.assets["Model/2"] = Placeholder("Model 2", 3f, 2f, 2f);
Resources.assets["Model/3"] = Placeholder("Model 3", 2f, 1.5f, 1.5f);

var app = new GameObject("InstanceOnce");
app.AddComponent<InstanceOnce>();

var family = new GameObject("Family02");
family.AddComponent<Camera>();
ShowFamily show = family.AddComponent<ShowFamily>();
show.AutoLoad = true;
show.AutoLoadNUM = 3;
show.ShowID_key = true;
show.ShowWindowBottom = true;
show.MainFamily = Child("MainFamily", family);
show.Stance = new GameObject[5];
for (int i = 0; i < show.Stance.Length; i++)
{
    show.Stance[i] = Child("Stance" + i, show.MainFamily);
}
// The camera rig nests S, then P, then H, then R, then the camera, each under the one before.
show.Camear_S = Child("Camear_S", family);
show.Camear_P = Child("Camear_P", show.Camear_S);
show.Camear_H = Child("Camear_H", show.Camear_P);
show.Camear_R = Child("Camear_R", show.Camear_H);
show.MyCamear = Child("Camera", show.Camear_R).AddComponent<Camera>();
show.USERIDOBJ = new GameObject[2];
// There are two id labels, each with a TextMesh for its text and a Renderer.
for (int i = 0; i < 2; i++)
{
    show.USERIDOBJ[i] = Child("ID" + i, family);
    show.USERIDOBJ[i].AddComponent<TextMesh>();
    show.USERIDOBJ[i].AddComponent<Renderer>();
}
show.prefab_DefaultEnemy = Placeholder("DefaultEnemy", 1f, 1f, 1f);
family.AddComponent<ShowFamilyController>().showFamily = show;

var fps = new GameObject("Fps");
fps.AddComponent<Fps>();

var merge = new GameObject("MergeLevelUp");
TALVENOMergeLevelUpAnimation anim = merge.AddComponent<TALVENOMergeLevelUpAnimation>();
Serialized(anim, "goLevelUpOne", Child("LevelUpOne", merge));
GameObject info = Child("LevelUpInfo", merge);
Serialized(anim, "goLevelUpInfo", info);
string[] labels = { "lab_Hp", "lab_Attack", "lab_Cure", "lab_Speed", "lab_HpName", "lab_AttackName", "lab_CureName", "lab_SpeedName" };
foreach (string label in labels)
{
    Serialized(anim, label, Child(label, info).AddComponent<MDSQYText>());
}

GameObject[] scene = { app, family, fps, merge };
// BroadcastMessage reaches each root and all its children, and the roots go in array order, so the
// app's scripts get every message first.
void Broadcast(string message, object value = null)
{
    foreach (GameObject root in scene)
    {
        root.BroadcastMessage(message, value);
    }
}

// Every script gets Awake before any gets Start.
Broadcast("Awake");
Broadcast("Start");
Console.WriteLine("team after Start (AutoLoad): " + string.Join(" ", show.TeamID) + "; id labels: " + show.USERIDOBJ[0].GetComponent<TextMesh>().text);
for (int frame = 1; frame <= 60; frame++)
{
    // Each frame advances time by 1/60 s, so 60 frames make one second; realtimeSinceStartup adds
    // up the same steps.
    Time.deltaTime = 1f / 60;
    Time.realtimeSinceStartup += Time.deltaTime;
    if (frame == 30)
    {
        // The queued text and click are taken by the OnGUI calls that come after this frame's
        // Update.
        GUI.QueueText("1 2 3");
        GUI.QueueClick("AddEnemy");
    }
    Broadcast("Update");
    // The drawn list is cleared before each OnGUI pass, so after the loop it holds only the last
    // frame's output.
    GUI.drawn.Clear();
    Broadcast("OnGUI");
}

Console.WriteLine("screen: " + string.Join(" | ", GUI.drawn));
Console.WriteLine("team after typing \"1 2 3\" and clicking AddEnemy: " + string.Join(" ", show.TeamID));
for (int i = 0; i < show.TeamID.Length; i++)
{
    Console.WriteLine("  " + show.TeamOBJ[i].name + " at " + show.TeamOBJ[i].transform.position);
}
Console.WriteLine("camera at " + show.MyCamear.transform.position + ", field of view " + show.MyCamear.fieldOfView);
foreach (string label in labels)
{
    // Reads the private label fields back through the same reflection lookup that filled them.
    var text = (MDSQYText)anim.GetType().GetField(label, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(anim);
    Console.WriteLine("label " + label + ": \"" + text.text + "\"");
}

// These calls are a pause, a resume and a quit, which InstanceOnce hands to OnPause, OnResume and
// Dispose in turn.
app.SendMessage("OnApplicationPause", true);
app.SendMessage("OnApplicationPause", false);
app.SendMessage("OnApplicationQuit");
Console.WriteLine("saves in " + Application.persistentDataPath + ":");
foreach (string file in Directory.GetFiles(Application.persistentDataPath))
{
    Console.WriteLine("  " + Path.GetFileName(file) + ": " + File.ReadAllText(file));
}
