// The string hash the compiler uses for a Select Case / switch over strings
// (FNV-1a, 32 bit): FormMain.HandleKeyDown switches on ComputeStringHash(text) and then compares the text.
internal sealed class ExtensionHash
{
  internal static uint ComputeStringHash(string s)
  {
    uint hash = 0u;
    if (s != null)
    {
      hash = 2166136261u;
      for (int index = 0; index < s.Length; index = checked(index + 1))
        hash = unchecked(((uint)s[index] ^ hash) * 16777619u);
    }
    return hash;
  }
}
