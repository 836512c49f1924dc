public sealed class NativeWindowMethods2
{
	public struct NativeRect
	{
		public int Left;

		public int Top;

		public int Right;

		public int Bottom;
	}

	public NativeWindowMethods2()
	{
	}

	[System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, EntryPoint = "GetClientRect")]
	private static extern int GetClientRect(System.IntPtr handle, ref NativeRect rect);

	public static void SetRedraw(System.IntPtr handle, bool suspend)
	{
		NativeRect rect = default(NativeRect);
		if (suspend)
		{
			SendMessage(handle, 11, (System.IntPtr)0L, (System.IntPtr)0L);
			return;
		}
		SendMessage(handle, 11, (System.IntPtr)(-1L), (System.IntPtr)0L);
		GetClientRect(handle, ref rect);
		RedrawWindow(handle, ref rect, (System.IntPtr)0L, -1);
	}

	[System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, EntryPoint = "SendMessage", SetLastError = true)]
	public static extern System.IntPtr SendMessage(System.IntPtr handle, int message, System.IntPtr wParam, System.IntPtr lParam);

	[System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, EntryPoint = "RedrawWindow")]
	private static extern int RedrawWindow(System.IntPtr handle, ref NativeRect rect, System.IntPtr region, int flags);
}
