internal sealed class TextBuffer
{
	public string Text;

	public System.Text.StringBuilder Buffer;

	public TextBuffer()
	{
	}
}
