using System.Collections.Generic;
using System.Text;

namespace SyvaRa
{
    /// <summary>
    /// Parameters of the ILF comment. This are the parameters a plugin sets when a code was generated and stored in the ILF comment.
    /// </summary>
    /// <inheritdoc/>
    public class InlineFormParameters : Dictionary<string, string>
    {
        const string ParamsTag = ";Params ";
        const string LastParamsTag = "LAST_TP_PARAMS=";

        public InlineFormParameters()
        {
        }

        /// <summary>
        /// Reads the parameters from the ILF line of a fold text (empty if the text has no ILF line)
        /// </summary>
        /// <param name="foldText">Fold text as written by <see cref="ToKrl"/></param>
        public InlineFormParameters(string foldText)
        {
            if (foldText == null)
                return;

            foreach (string line in foldText.Split('\n'))
            {
                string text = line.TrimEnd('\r').TrimStart();
                if (text.StartsWith(ParamsTag))
                {
                    Parse(text.Substring(ParamsTag.Length));
                    return;
                }
            }
        }

        public void AddOrChange(string key, string value)
        {
            if (ContainsKey(key))
                this[key] = value;

            else
                Add(key, value);
        }

        public void AddRange(IDictionary<string, string> parameters)
        {
            foreach (var item in parameters)
                AddOrChange(item.Key, item.Value);
        }

        /// <summary>
        /// The ILF line of the fold (e.g. ";Params IlfProvider=...; Kuka.PointName=P1")
        /// </summary>
        public string ToKrl()
        {
            return ParamsTag + Join();
        }

        /// <summary>
        /// The value of LAST_TP_PARAMS in the dat file
        /// </summary>
        public string ToLastParamValue()
        {
            return "{PARAMS[] \"" + Join() + "\"}";
        }

        /// <summary>
        /// Takes the parameters of LAST_TP_PARAMS from the text of the dat file
        /// </summary>
        /// <param name="datText">Text of the dat file</param>
        public void AddOrChangeLastParamsByDat(string datText)
        {
            if (datText == null)
                return;

            foreach (string line in datText.Split('\n'))
            {
                int index = line.IndexOf(LastParamsTag);
                if (line.TrimStart().StartsWith("DECL") && index >= 0)
                {
                    int start = line.IndexOf('"', index);
                    int end = line.LastIndexOf('"');
                    if (start >= 0 && end > start)
                        Parse(line.Substring(start + 1, end - start - 1));
                    return;
                }
            }
        }

        string Join()
        {
            StringBuilder text = new StringBuilder();
            foreach (var item in this)
            {
                if (text.Length > 0)
                    text.Append("; ");
                text.Append(item.Key).Append('=').Append(item.Value.Replace("\\", "\\\\").Replace(";", "\\;").Replace("\r", "\\r").Replace("\n", "\\n"));
            }
            return text.ToString();
        }

        void Parse(string text)
        {
            List<string> parts = new List<string>();
            StringBuilder part = new StringBuilder();

            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\\' && i + 1 < text.Length)
                {
                    char next = text[++i];
                    part.Append(next == 'n' ? '\n' : next == 'r' ? '\r' : next);
                }
                else if (c == ';')
                {
                    parts.Add(part.ToString());
                    part.Clear();
                    if (i + 1 < text.Length && text[i + 1] == ' ')
                        i++;
                }
                else
                    part.Append(c);
            }
            parts.Add(part.ToString());

            foreach (string item in parts)
            {
                int index = item.IndexOf('=');
                if (index > 0)
                    AddOrChange(item.Substring(0, index), item.Substring(index + 1));
            }
        }
    }
}
