/*
 * Holds the motion command choices for the command selector; each display text maps to the same
 * command string.
 */
using System.Collections.Generic;

namespace _05CMoveKss85
{
    public static class Globals
    {
        public static Dictionary<string, string> cmd = new Dictionary<string, string> {
            {"SPTP","SPTP"},
            {"SLIN","SLIN"},
            {"SCIRC","SCIRC"},
            {"PTP","PTP"},
            {"LIN","LIN"},
            {"CIRC","CIRC"}
        };
    }
}
