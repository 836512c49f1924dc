using System.Windows.Forms;

namespace TorriRen
{
	// The owner-drawn result list of FormFindResult: buffered so that adding hits while the search runs does not flicker.
	public class ResultListView : ListView
	{
		public ResultListView()
		{
			DoubleBuffered = true;
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
		}
	}
}
