using System.Collections.Generic;

namespace SyvaRa
{
    /// <summary>
    /// Parameters of the ILF comment. This are the parameters a plugin sets when a code was generated and stored in the ILF comment.
    /// </summary>
    /// <inheritdoc/>
    public class InlineFormParameters : Dictionary<string, string>
    {
        internal void AddOrChange(string key, string value)
        {
            if (ContainsKey(key))
                this[key] = value;

            else
                Add(key, value);
        }
    }
}
