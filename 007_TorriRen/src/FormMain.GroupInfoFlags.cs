namespace TorriRen
{
    public partial class FormMain
    {
        // The state SetGroupInfo gives the groups of a list view (LVGROUP.state, LVGF_STATE).
        public enum GroupInfoFlags
        {
            Expanded = 0,
            Collapsed = 1,
            Collapsible = 8
        }
    }
}
