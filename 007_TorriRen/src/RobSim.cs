using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    // Markers that the robot simulator (FormSocket / ConnectToServer) sets in the editor:
    // controller, file, line, domain (kind of marker) and the simulator's marker index.
    // FormMain.SetMarker / RemoveMarker* keep the list; the editor control draws from it.
    [StandardModule]
    internal sealed class RobSim
    {
        public struct RobSimMarker
        {
            public int Ctrl;
            public string File;
            public int Line;
            public int Domain;
            public int Index;
        }

        public static List<RobSimMarker> RobSimMarkers = new List<RobSimMarker>();
    }
}
