/*
 * Callback shape that receives download progress as a float.
 */
using UnityEngine;

public delegate void reportDownloadProgress(float progress);
