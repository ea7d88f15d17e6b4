using System.Collections.Generic;
using System.Text;
using fastJSON;
using UnityEngine;

/// <summary>
/// The game's texts by id, read from the strings table in Resources (one JSON object, id to text).
/// </summary>
public class StringsController : Singleton<StringsController>
{
    private readonly Dictionary<uint, string> texts;

    public StringsController()
    {
        var table = (TextAsset)Resources.Load("Config/Strings");
        texts = JSON.Instance.ToObject<Dictionary<uint, string>>(Encoding.UTF8.GetString(table.bytes));
    }

    /// <summary>
    /// The text of that id, or an empty string when the table has none.
    /// </summary>
    public string getString(uint id)
    {
        string text;
        return texts.TryGetValue(id, out text) ? text : string.Empty;
    }
}
