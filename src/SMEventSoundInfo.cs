using System;
using UnityEngine;

/// <summary>
/// SMEventSoundInfo is a class that holds information about a sound corresponding to a specific keyframe.
/// </summary>

[Serializable]
public class SMEventSoundInfo
{
    #region Serialized members
    public int keyFrame;		///Keyframe number that corresponds to this sound entry.
	public AudioClip sound;		///Audio clip to play.
	public float delayTime;		///Seconds to wait before playing the clip. Useful for splitting a longer clip up into several playable pieces.
	/// <summary>
	/// Defaults to true, so new entries play unless switched off. Renaming these serialized fields
	/// drops the values already saved for them.
	/// </summary>
	public bool Enable = true;	///Enable checkbox to turn on and off during debugging.
    #endregion
}
