/*
 * Maps a label key to its English text; a key that is not in the dictionary throws
 * KeyNotFoundException.
 */
using System.Collections.Generic;

namespace Dordevel
{
    public static class Localizator
    {
        static readonly Dictionary<string, string> labels = new()
        {
            { "switchOn", "On" },
            { "switchOff", "Off" },
        };

        public static string Translate(string key) => labels[key];
    }
}
