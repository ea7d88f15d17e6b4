// Stand-in for the Unity engine (a host, not rebuilt here): the immediate-mode GUI. It records what is drawn, so a run can show it, and takes
// clicks on named buttons and typed text that the host has queued, in place of the pointer and keys.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Records the text of each control drawn; a queued click makes the button of that text
    /// return true once, and queued text is what the next text field returns.
    /// </summary>
    public static class GUI
    {
        public static readonly List<string> drawn = new List<string>();
        private static readonly List<string> clicks = new List<string>();
        private static readonly Queue<string> typed = new Queue<string>();

        public static void QueueClick(string button)
        {
            clicks.Add(button);
        }

        public static void QueueText(string text)
        {
            typed.Enqueue(text);
        }

        public static void Label(Rect position, string text)
        {
            drawn.Add(text);
        }

        public static bool Button(Rect position, string text)
        {
            drawn.Add(text);
            return clicks.Remove(text);
        }

        public static string TextField(Rect position, string text)
        {
            if (typed.Count > 0)
            {
                text = typed.Dequeue();
            }
            drawn.Add(text);
            return text;
        }
    }
}
