namespace TorriRen
{
    // Shared state of the HMI helpers: the project that is open (Helper.IsSupportedFileType
    // accepts its INI file and its MHI file besides the known extensions).
    internal sealed class Util
    {
        internal sealed class Project
        {
            public string INI_File_Name = string.Empty;
            public string MHIPath = string.Empty;
        }

        public static Project currentProject = new Project();
    }
}
