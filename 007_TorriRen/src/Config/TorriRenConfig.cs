using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TorriRen
{
    // The editor's settings as FormMain.LoadConfig reads them and FormMain.SaveConfig writes them
    // (saved as XML by EditorManager). Public fields: LastFile is resized by reference.
    [Serializable]
    public class TorriRenConfig
    {
        public List<string> Activations;
        public string ActivationNo;

        public int PosX;
        public int PosY;
        public int Width;
        public int Height;
        public FormWindowState WState;
        public int SplitV;
        public int SplitH1;
        public int SplitH2;

        public string LastPath;
        public string Language;
        public string[] LastFile;
        public string[] LastSearch;
        public string[] LastReplace;
        public string[] LastDirectory;

        public int SyntaxStyle;
        public bool SystaxStyleVar;
        public bool SyntaxCompletion;
        public string DefaultView;
        public string VisualStyle;
        public string Version;
        public bool NeverAskUpdate;
        public bool LoadModule;
        public bool DisableCloseByDoubleClick;
        public bool FoldsCanChanged;
        public string FileExtension;
        public bool OpenFoldByDoubleClick;
        public string EnvPath;
        public string EnvName;
        public bool SortFunctionList;
        public bool ShowLineNumbersPrint;
        public bool CloseArchives;
        public int NumTools;
        public int NumBases;
        public bool Krc4PTPDist;
        public bool FdatGlobal;
        public string RobSimIp;
        public string RobSimPort;
        public string[] KopDirectorys;

        public TorriRenConfig()
        {
            Activations = new List<string>();
            ActivationNo = string.Empty;
            PosX = 50;
            PosY = 50;
            Width = 1024;
            Height = 768;
            WState = FormWindowState.Normal;
            LastPath = string.Empty;
            Language = string.Empty;
            LastFile = new string[16];
            LastSearch = new string[5];
            LastReplace = new string[5];
            LastDirectory = new string[5];
            DefaultView = string.Empty;
            VisualStyle = string.Empty;
            Version = string.Empty;
            FileExtension = string.Empty;
            EnvPath = string.Empty;
            EnvName = string.Empty;
        }
    }
}
