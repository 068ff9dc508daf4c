// Stand-in for the .NET Micro Framework runtime (Microsoft.SPOT), which can't be had here.
using System;
using System.Resources;

namespace Microsoft.SPOT
{
    public static class Debug
    {
        public static void Print(string text)
        {
            Console.WriteLine(text);
        }
    }

    public static class ResourceUtility
    {
        // The generated enum's names are the resource names.
        public static object GetObject(ResourceManager rm, Enum id)
        {
            return rm.GetObject(id.ToString());
        }
    }
}

namespace Microsoft.SPOT.Hardware
{
}
