// Plain stand-in for the BrainPad board's display: each call prints one line to the console.
using System;

namespace BrainPad
{
    public enum Color
    {
        Yellow
    }

    public static class Display
    {
        public static void DrawLargeText(int x, int y, string text, Color color)
        {
            Console.WriteLine("(" + x + "," + y + ") " + color + " large: " + text);
        }

        public static void DrawText(int x, int y, string text, Color color)
        {
            Console.WriteLine("(" + x + "," + y + ") " + color + ": " + text);
        }
    }
}
