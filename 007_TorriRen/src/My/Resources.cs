namespace TorriRen.My.Resources
{
    // The project resources that FormMain reads by name (My.Resources in the VB project).
    // Insert / Overwrite / Columns are the three view names of a file (list column 4,
    // HmiViewMenuItem, MixedViewMenuItem, AsciiViewMenuItem, DialogSettings RadioButton5..7), so they are the same strings.
    [global::Microsoft.VisualBasic.HideModuleName]
    internal sealed class Resources
    {
        internal static string Insert
        {
            get { return global::StringTable.axp(291717127); }
        }

        internal static string Overwrite
        {
            get { return global::StringTable.axp(291720768); }
        }

        internal static string Columns
        {
            get { return global::StringTable.axp(291720782); }
        }

        // "Result: " + "Warnings" + " of " + n + " messages"
        internal static string Result
        {
            get { return "Result: "; }
        }

        internal static string _out
        {
            get { return " of "; }
        }

        internal static string message
        {
            get { return " messages"; }
        }
    }
}
