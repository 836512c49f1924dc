/*
 * Shared lookup data and a header parser for the collision-detection inline forms: the command
 * options shown in each form's command selector, a data-set table, and key:value extraction from
 * an old-style fold header.
 */
using System;
using SyvaRa;
using System.Collections.Generic;
using System.Linq;

namespace _18CMoveParam
{
    public static class Globals
    {
		/// <summary>
		/// Builds a new dictionary on every read, mapping "CDSet[1]" through "CDSet[30]" to "1"
		/// through "30".
		/// </summary>
		public static Dictionary<string, string> DataSet {
			get {
		        Dictionary<string, string> ds = new Dictionary<string, string>();
		        for (int i = 1; i <= 30; i++)
		        {
		            ds.Add("CDSet[" + i.ToString() + "]", i.ToString());
		        }
		        return ds;
			}
		}

        public static Dictionary<string, string> GetOldParam(string foldText)
        {
            Dictionary<string, string> retDic = new Dictionary<string, string>();
            
            int paramStart = foldText.IndexOf(",%P ") + 4;
            // IndexOf gives -1 for a missing marker, so paramStart is 3, or 4 for a marker at
            // index 0; both return an empty dictionary.
            if (paramStart < 5) return retDic;

            // For "x,%P 2:TQ_DEFAULT\n" paramStart is 5, and the text up to the first newline
            // yields the pair 2 → TQ_DEFAULT.
            string paramData = foldText.Substring(paramStart, foldText.IndexOf("\n") - paramStart);

            foreach (string element in paramData.Split(','))
            {
                if (element.Contains(":"))
                {
                    string[] paramEntry = element.Split(':');
                    retDic.Add(paramEntry[0].Trim(), paramEntry[1].Trim());
                }
            }
            return retDic;
        }

        // Command
        public static Dictionary<string, string> cmd = new Dictionary<string, string>
																{   { "SetDefault",  "SetDefault" },
																    { "SetLimits", "SetLimits"},
																    { "Off", "Off" },
																    { "SaveMax","SaveMax" },
																	{ "UseDataSet","UseDataSet" }};

    }
}
