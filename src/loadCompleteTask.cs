/*
 * Callback shape that receives the AssetData of a finished load.
 */
using UnityEngine;
public delegate void loadCompleteTask(AssetData data);
