/*
 * Update counts frames and, once more than updateInterval real seconds pass since the last sample,
 * divides the count by the elapsed time into fps and restarts the count. OnGUI draws the latest
 * value, so fps stays 0 until the first window closes.
 */
using System;
using UnityEngine;

/**
* 计算FPS
*  FPS 计算，通过时间计算来得到每秒的帧数
* 关于 Time.realtimeSinceStartup
*  返回自游戏剧本开始的实时秒数。
*  这不受时间。TIMESCALE修改的影响，因此将此值用于重要的计算是没有帧速率依赖性的。
*  但是，它受宿主机的时钟频率的影响，所以对于复杂的计算仍然不是真正精确的。
*/
[Serializable]
public class Fps : MonoBehaviour
{
    public float updateInterval;
    private double lastInterval;
    private int frames;
    private float fps;
    
    public Fps() 
    {
	    updateInterval = 0.5f;
    }
      
    public virtual void Start() 
    {
        lastInterval = Time.realtimeSinceStartup;
        frames = 0;
    }
      
    public virtual void OnGUI () 
    {
        // The label starts at ten elevenths of the screen width, showing two decimals.
        GUI.Label(new Rect(Screen.width * 10 / 11, 0, 100, 40), fps.ToString("f2"));
    }
      
    public virtual void Update() 
    {
        ++frames;
        float realtimeSinceStartup = Time.realtimeSinceStartup;
        if (realtimeSinceStartup <= lastInterval + updateInterval) 
	        return;
        // For example, 31 frames over 0.52 seconds gives about 59.62.
        fps = (float)(frames / (realtimeSinceStartup - lastInterval));
        frames = 0;
        lastInterval = realtimeSinceStartup;
    }
      
    public virtual void Main()
    {
    }
}
