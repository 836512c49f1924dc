/*
 * Marks up one line of program text and reads and writes texts held in an OLE DB database file
 * under sEnvPathData. HighlightLine first checks the whole line against sCmdWords and sVarType,
 * then splits it into words at delimiter characters and wraps matching words in SetCurrentName
 * markers. It then marks quoted segments, mark characters and the text after the axp(291723936)
 * string. OpenDatabase opens the shared DatabaseConnection that QueryFirstValue, SaveRecord,
 * RemoveEntry and RemoveMarkedEntries use, and CloseDatabase closes it; LoadLanguageText also
 * assigns that field but closes it once the sLangtext arrays are refilled, while the Read methods
 * open their own connection. Exceptions go to ShowErrorDetails and give an empty result.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

namespace TorriRen {
    public partial class FormMain : Form {
        #region "DLL-Import"
        #endregion
        /// <summary>
        /// Returns an empty string for an empty line; otherwise the marked-up line always ends with
        /// a bare SetCurrentName("1"). When mode equals the axp(291718146) string, compound command
        /// words are matched whole rather than part by part, and altMarkChars replaces markChars in
        /// the second pass.
        /// </summary>
        private string HighlightLine(string line, string mode) {
            // Both flags act as a cheap prefilter: the per-word lookups further down run only if
            // some table entry occurs anywhere in the line.
            bool hasCommandWord = default;
            bool hasVarType = default;
            bool inBlock = false;
            bool inString = false;
            // Set once a word gets a command-word marker, so the same word is not also wrapped as
            // a variable type; it is cleared at every boundary.
            bool wordMarked = false;
            // Each character of this string is wrapped in marker 4 during the second pass below.
            string markChars = StringTable.axp(291713285);
            string altMarkChars = StringTable.axp(291713307);
            string word = string.Empty;
            string result = string.Empty;
            string output = string.Empty;
            // Strings.Len returns 0 for null as well as for an empty string, so both skip all work
            // and return the empty output.
            if (Strings.Len(line) != 0) {
                // CommandWord check
                int lastCmd = iCmdWords;
                // The loop runs up to and including iCmdWords, so that field holds the highest
                // used index, not a count; empty entries are skipped.
                int i = 0;
                while (i <= lastCmd) {
                    if (Operators.CompareString(sCmdWords[i, 0], string.Empty, false) != 0) {
                        // Outside the axp(291718146) mode, an entry that contains the
                        // axp(291707121) string is treated as a list: '|' becomes a space, the
                        // entry is split on the axp(291724062) string, parts starting with
                        // axp(291705562) are ignored, and each part is tested against the line
                        // separately.
                        if (Operators.CompareString(mode, StringTable.axp(291718146), false) != 0 && sCmdWords[i, 0].Contains(StringTable.axp(291707121))) {
                            var parts = Strings.Split(sCmdWords[i, 0].Replace('|', ' '), StringTable.axp(291724062), -1, CompareMethod.Binary);
                            foreach (string part in parts) {
                                if (!part.StartsWith(StringTable.axp(291705562)) && line.IndexOf(part, System.StringComparison.OrdinalIgnoreCase) != 0) {
                                    hasCommandWord = true;
                                    break;
                                }
                            }
                        } else if (line.IndexOf(sCmdWords[i, 0], System.StringComparison.OrdinalIgnoreCase) >= 0) {
                            hasCommandWord = true;
                            break;
                        }
                    }

                    i += 1;
                }

                // VarType check
                int lastType = iVarType;
                // Same substring prefilter for variable types; iVarType is likewise the last
                // index, not a count.
                i = 0;
                while (i <= lastType) {
                    if (Operators.CompareString(sVarType[i, 0], string.Empty, false) != 0) {
                        if (line.IndexOf(sVarType[i, 0], System.StringComparison.OrdinalIgnoreCase) >= 0) {
                            hasVarType = true;
                            break;
                        }
                    }

                    i += 1;
                }

                // The loop runs one step past the last character so the final word is flushed;
                // atEnd marks that extra step, where chars[pos] must not be read. For "ab",
                // positions 0 and 1 build the word "ab" and position 2 appends it to result.
                char[] chars = line.ToCharArray();
                bool atEnd = false;
                int charCount = chars.Length;
                for (int pos = 0; pos <= charCount; pos += 1) {
                    bool isBoundary = false;
                    if (pos > chars.Length - 1) {
                        isBoundary = true;
                        atEnd = true;
                    } else if (Operators.CompareString(Conversions.ToString(chars[pos]), StringTable.axp(291713312), false) == 0 && !inBlock) {
                        // The quote character toggles inString and is always a boundary. Because
                        // the flag flips before the boundary handling below, the word flushed at
                        // an opening quote is appended unmarked, while the quoted text flushed at
                        // the closing quote is checked for marking.
                        if (inString) {
                            isBoundary = true;
                            inString = false;
                        } else {
                            inString = true;
                            isBoundary = true;
                        }
                    } else if ((Operators.CompareString(Conversions.ToString(chars[pos]), StringTable.axp(291724062), false) == 0 || Operators.CompareString(Conversions.ToString(chars[pos]), StringTable.axp(291720718), false) == 0 || Operators.CompareString(Conversions.ToString(chars[pos]), StringTable.axp(291724138), false) == 0 || Operators.CompareString(Conversions.ToString(chars[pos]), StringTable.axp(291725526), false) == 0 || Operators.CompareString(Conversions.ToString(chars[pos]), StringTable.axp(291723878), false) == 0 || Operators.CompareString(Conversions.ToString(chars[pos]), StringTable.axp(291705586), false) == 0 || Operators.CompareString(Conversions.ToString(chars[pos]), StringTable.axp(291732768), false) == 0 || Operators.CompareString(Conversions.ToString(chars[pos]), StringTable.axp(291722950), false) == 0 || Operators.CompareString(Conversions.ToString(chars[pos]), StringTable.axp(291705546), false) == 0 || Operators.CompareString(Conversions.ToString(chars[pos]), StringTable.axp(291705570), false) == 0 || Operators.CompareString(Conversions.ToString(chars[pos]), StringTable.axp(291723870), false) == 0 || Operators.CompareString(Conversions.ToString(chars[pos]), StringTable.axp(291721089), false) == 0 || Operators.CompareString(Conversions.ToString(chars[pos]), StringTable.axp(291707121), false) == 0 || Operators.CompareString(Conversions.ToString(chars[pos]), StringTable.axp(291705554), false) == 0 || Operators.CompareString(Conversions.ToString(chars[pos]), StringTable.axp(291705562), false) == 0 || chars[pos] == '\n' || chars[pos] == '\r') && !inBlock && !inString) {
                        // Fifteen axp delimiter characters plus '\n' and '\r' end a word, but only
                        // outside a string; inside a string they fall through and become part of
                        // the word.
                        isBoundary = true;
                    } else {
                        // Characters that are not boundaries build up the current word.
                        word += Conversions.ToString(chars[pos]);
                    }

                    // At a boundary the word may be wrapped in markers, then it is appended to
                    // result together with the boundary character itself, and the word buffer is
                    // emptied.
                    if (isBoundary) {
                        if (!inBlock && !inString) {
                            if (!wordMarked) {
                                // A whole word matching a command entry case-insensitively becomes
                                // SetCurrentName("5") + separator + word + SetCurrentName("1") +
                                // separator. For example, a word abc matching an entry ABC keeps
                                // its own spelling inside the markers.
                                if (hasCommandWord) {
                                    int lastCmdInner = iCmdWords;
                                    i = 0;
                                    while (i <= lastCmdInner) {
                                        if (Operators.CompareString(sCmdWords[i, 0], string.Empty, false) != 0) {
                                            if (Operators.CompareString(mode, StringTable.axp(291718146), false) != 0 && sCmdWords[i, 0].Contains(StringTable.axp(291707121))) {
                                                var subParts = Strings.Split(sCmdWords[i, 0].Replace('|', ' '), StringTable.axp(291724062), -1, CompareMethod.Binary);
                                                foreach (string part in subParts) {
                                                    // Each usable part of a compound entry must equal
                                                    // the whole word, not just occur in it.
                                                    if (!part.StartsWith(StringTable.axp(291705562)) && string.Compare(part, word, true) == 0) {
                                                        word = SetCurrentName(Conversions.ToString(5)) + StringTable.axp(291724062) + word + SetCurrentName(Conversions.ToString(1)) + StringTable.axp(291724062);
                                                        wordMarked = true;
                                                        break;
                                                    }
                                                }
                                            } else if (string.Compare(sCmdWords[i, 0], word, true) == 0) {
                                                word = SetCurrentName(Conversions.ToString(5)) + StringTable.axp(291724062) + word + SetCurrentName(Conversions.ToString(1)) + StringTable.axp(291724062);
                                                wordMarked = true;
                                                break;
                                            }
                                        }

                                        i += 1;
                                    }
                                }
                            }

                            // Variable types are wrapped in marker 6 instead of 5, and only when
                            // no command-word marker was applied to this word.
                            if (!wordMarked) {
                                if (hasVarType) {
                                    int lastTypeInner = iVarType;
                                    i = 0;
                                    while (i <= lastTypeInner) {
                                        if (Operators.CompareString(sVarType[i, 0], string.Empty, false) != 0) {
                                            if (string.Compare(sVarType[i, 0], word, true) == 0) {
                                                word = SetCurrentName(Conversions.ToString(6)) + StringTable.axp(291724062) + word + SetCurrentName(Conversions.ToString(1)) + StringTable.axp(291724062);
                                                break;
                                            }
                                        }

                                        i += 1;
                                    }
                                }
                            }

                            wordMarked = false;
                        }

                        // The extra end step has no real character to append, so only the pending
                        // word is added.
                        if (atEnd) {
                            result += word;
                        } else {
                            result = result + word + Conversions.ToString(chars[pos]);
                        }

                        word = string.Empty;
                    }
                }

                // In the second pass each mark character is wrapped in marker 4, except inside
                // quoted text.
                if (Operators.CompareString(mode, StringTable.axp(291718146), false) == 0) {
                    markChars = altMarkChars;
                }
                var markArray = markChars.ToCharArray();
                for (int k = 0; k < markArray.Length; k++) {
                    char markChar = markArray[k];
                    // With Q the quote string, a result a Q b Q c splits into a, b and c: even
                    // segments lie outside quotes, odd ones inside. This repeats once per mark
                    // character on the already rebuilt result.
                    if (Strings.InStr(result, StringTable.axp(291713312), CompareMethod.Binary) > 0) {
                        var segments = Strings.Split(result, StringTable.axp(291713312), -1, CompareMethod.Binary);
                        result = string.Empty;
                        bool inQuote = false;
                        int lastSegment = segments.Length - 1;
                        for (int s = 0; s <= lastSegment; s += 1) {
                            if (inQuote) {
                                // A quote that is never closed leaves an odd last segment, which
                                // gets only its opening quote back, since no closing quote
                                // existed.
                                if (s == segments.Length - 1) {
                                    segments[s] = StringTable.axp(291713312) + segments[s];
                                } else {
                                    segments[s] = StringTable.axp(291713312) + segments[s] + StringTable.axp(291713312);
                                }

                                // Inside quotes the opening markers 5, 6 and 4 with their
                                // separator are removed, so keywords in strings lose their
                                // colouring; closing marker-1 sequences are left in place.
                                segments[s] = Strings.Replace(segments[s], SetCurrentName(Conversions.ToString(5)) + StringTable.axp(291724062), string.Empty, 1, -1, CompareMethod.Binary);
                                segments[s] = Strings.Replace(segments[s], SetCurrentName(Conversions.ToString(6)) + StringTable.axp(291724062), string.Empty, 1, -1, CompareMethod.Binary);
                                segments[s] = Strings.Replace(segments[s], SetCurrentName(Conversions.ToString(4)) + StringTable.axp(291724062), string.Empty, 1, -1, CompareMethod.Binary);
                                // The restored quoted text, quotes included, is wrapped as a whole
                                // in marker 3.
                                result = result + SetCurrentName(Conversions.ToString(3)) + StringTable.axp(291724062) + segments[s] + SetCurrentName(Conversions.ToString(1)) + StringTable.axp(291724062);
                            } else {
                                // Outside quotes every occurrence of the mark character is wrapped
                                // in marker 4 with its closing marker 1.
                                result += Strings.Replace(segments[s], Conversions.ToString(markChar), SetCurrentName(Conversions.ToString(4)) + StringTable.axp(291724062) + Conversions.ToString(markChar) + SetCurrentName(Conversions.ToString(1)) + StringTable.axp(291724062), 1, -1, CompareMethod.Binary);
                            }

                            // Segment 0 always lies before the first quote, so the state starts
                            // outside and alternates with each split point.
                            inQuote = !inQuote;
                        }
                    } else {
                        // Without any quote in the line, every occurrence of the mark character is
                        // wrapped directly.
                        result = Strings.Replace(result, Conversions.ToString(markChar), SetCurrentName(Conversions.ToString(4)) + StringTable.axp(291724062) + Conversions.ToString(markChar) + SetCurrentName(Conversions.ToString(1)) + StringTable.axp(291724062), 1, -1, CompareMethod.Binary);
                    }
                }

                // Two fixed sequences are swapped for replacement text wrapped in marker 4; this
                // runs after the per-character pass, so those replacements are not split again.
                result = Strings.Replace(result, StringTable.axp(291713399), SetCurrentName(Conversions.ToString(4)) + StringTable.axp(291713320) + SetCurrentName(Conversions.ToString(1)) + StringTable.axp(291724062), 1, -1, CompareMethod.Binary);
                result = Strings.Replace(result, StringTable.axp(291713404), SetCurrentName(Conversions.ToString(4)) + StringTable.axp(291713334) + SetCurrentName(Conversions.ToString(1)) + StringTable.axp(291724062), 1, -1, CompareMethod.Binary);
                // Everything from the first axp(291723936) string onward is re-marked: each later
                // piece gets that string back, loses every 5, 6, 4, 3 and 1 marker with separator,
                // and is wrapped in marker 2. Text before the first occurrence keeps its markers.
                if (result.Contains(StringTable.axp(291723936))) {
                    var pieces = Strings.Split(result, StringTable.axp(291723936), -1, CompareMethod.Binary);
                    result = string.Empty;
                    int lastPiece = pieces.Length - 1;
                    for (int p = 1; p <= lastPiece; p += 1) {
                        pieces[p] = StringTable.axp(291723936) + pieces[p];
                        pieces[p] = Strings.Replace(pieces[p], SetCurrentName(Conversions.ToString(5)) + StringTable.axp(291724062), string.Empty, 1, -1, CompareMethod.Binary);
                        pieces[p] = Strings.Replace(pieces[p], SetCurrentName(Conversions.ToString(6)) + StringTable.axp(291724062), string.Empty, 1, -1, CompareMethod.Binary);
                        pieces[p] = Strings.Replace(pieces[p], SetCurrentName(Conversions.ToString(4)) + StringTable.axp(291724062), string.Empty, 1, -1, CompareMethod.Binary);
                        pieces[p] = Strings.Replace(pieces[p], SetCurrentName(Conversions.ToString(3)) + StringTable.axp(291724062), string.Empty, 1, -1, CompareMethod.Binary);
                        pieces[p] = Strings.Replace(pieces[p], SetCurrentName(Conversions.ToString(1)) + StringTable.axp(291724062), string.Empty, 1, -1, CompareMethod.Binary);
                        result = result + SetCurrentName(Conversions.ToString(2)) + StringTable.axp(291724062) + pieces[p] + SetCurrentName(Conversions.ToString(1)) + StringTable.axp(291724062);
                    }

                    // Piece 0 is the text before the first occurrence and goes in front unchanged.
                    result = pieces[0] + result;
                }

                // The closing marker here has no separator after it, unlike the markers inside the
                // line.
                output = result + SetCurrentName(Conversions.ToString(1));
            }

            return output;
        }

        /// <summary>
        /// Opens its own connection to the default database file, runs the fixed query and returns
        /// column 1 of the first row whose column 0 equals prefix plus index, compared
        /// case-sensitively. For prefix X and index 12 the key is X12. A missing file, no match or
        /// any exception gives an empty string.
        /// </summary>
        private string ReadStoredValue(int index, string prefix) {
            string dbPath;
            try {
                dbPath = sEnvPathData + StringTable.axp(291713340);
                if (!File.Exists(sEnvPathData + StringTable.axp(291713340))) {
                    return string.Empty;
                }

                string connectionString = StringTable.axp(291716816) + dbPath + StringTable.axp(291723936);
                string query = StringTable.axp(291716740);
                var connection = new OleDbConnection(connectionString);
                connection.Open();
                var command = new OleDbCommand(query, connection);
                var reader = command.ExecuteReader();
                while (reader.Read()) {
                    // Rows are compared one by one in query order, so the first matching key wins
                    // and later duplicates are ignored.
                    if (Operators.CompareString(reader.GetValue(0).ToString(), prefix + Conversions.ToString(index), false) == 0) {
                        string value = reader.GetValue(1).ToString();
                        reader.Close();
                        command.Dispose();
                        connection.Close();
                        return value;
                    }
                }

                reader.Close();
                command.Dispose();
                connection.Close();
                return string.Empty;
            } catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                ShowErrorDetails();
                ProjectData.ClearProjectError();
                return string.Empty;
            }
        }

        /// <summary>
        /// Works like ReadStoredValue, but picks the key prefix itself: axp(291703053) when isInput
        /// is true, otherwise axp(291703072). These are the prefixes LoadLanguageText uses for
        /// sLangtextIn and sLangtextOut.
        /// </summary>
        private string ReadStoredValueFiltered(int index, bool isInput) {
            string result;
            try {
                result = string.Empty;
                string dbPath = sEnvPathData + StringTable.axp(291713340);
                if (!File.Exists(sEnvPathData + StringTable.axp(291713340))) {
                    result = string.Empty;
                    return result;
                }

                string connectionString = StringTable.axp(291716816) + dbPath + StringTable.axp(291723936);
                string query = StringTable.axp(291716740);
                var connection = new OleDbConnection(connectionString);
                connection.Open();
                var command = new OleDbCommand(query, connection);
                var reader = command.ExecuteReader();
                while (reader.Read()) {
                    if (isInput) {
                        if (Operators.CompareString(reader.GetValue(0).ToString(), StringTable.axp(291703053) + Conversions.ToString(index), false) == 0) {
                            result = reader.GetValue(1).ToString();
                            break;
                        }
                    } else {
                        if (Operators.CompareString(reader.GetValue(0).ToString(), StringTable.axp(291703072) + Conversions.ToString(index), false) == 0) {
                            result = reader.GetValue(1).ToString();
                            break;
                        }
                    }
                }

                reader.Close();
                command.Dispose();
                connection.Close();
            } catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                ShowErrorDetails();
                result = string.Empty;
                ProjectData.ClearProjectError();
            }

            return result;
        }

        /// <summary>
        /// An empty or null path selects the default file, because Operators.CompareString treats
        /// null like an empty string. If the file is missing the method returns quietly and
        /// DatabaseConnection keeps its previous value.
        /// </summary>
        internal void OpenDatabase(string path) {
            try {
                string dbPath;
                if (Operators.CompareString(path, string.Empty, false) == 0) {
                    dbPath = sEnvPathData + StringTable.axp(291713340);
                } else {
                    dbPath = path;
                }

                if (!File.Exists(dbPath)) {
                    return;
                }

                // The connection string, built with the axp(291716717) prefix, is kept in
                // ExportName; the Read methods build theirs with axp(291716816) instead.
                ExportName = StringTable.axp(291716717) + dbPath + StringTable.axp(291723936);
                DatabaseConnection = new OleDbConnection(ExportName);
                DatabaseConnection.Open();
            } catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Same default path that the other methods build inline from sEnvPathData and
        /// axp(291713340).
        /// </summary>
        internal string GetDatabasePath() {
            return sEnvPathData + StringTable.axp(291713340);
        }

        /// <summary>
        /// Clears and refills the sLangtext arrays from the database rows. Indices from 1 up to
        /// each fixed bound are emptied first, so those arrays must have at least 8193, 33, 21,
        /// 1000 and 257 slots; index 0 is never touched. A missing file returns before anything is
        /// cleared.
        /// </summary>
        internal void LoadLanguageText(string path) {
            try {
                string dbPath;
                if (Operators.CompareString(path, string.Empty, false) == 0) {
                    dbPath = sEnvPathData + StringTable.axp(291713340);
                } else {
                    dbPath = path;
                }

                if (!File.Exists(dbPath)) {
                    return;
                }

                int ioIndex = 1;
                do {
                    sLangtextIn[ioIndex] = string.Empty;
                    sLangtextOut[ioIndex] = string.Empty;
                    ioIndex = checked(ioIndex + 1);
                } while (ioIndex <= 8192);
                int analogIndex = 1;
                do {
                    sLangtextAnin[analogIndex] = string.Empty;
                    sLangtextAnout[analogIndex] = string.Empty;
                    analogIndex = checked(analogIndex + 1);
                } while (analogIndex <= 32);
                int timerIndex = 1;
                do {
                    sLangtextTimer[timerIndex] = string.Empty;
                    sLangtextCounter[timerIndex] = string.Empty;
                    timerIndex = checked(timerIndex + 1);
                } while (timerIndex <= 20);
                int flagIndex = 1;
                do {
                    sLangtextFlag[flagIndex] = string.Empty;
                    flagIndex = checked(flagIndex + 1);
                } while (flagIndex <= 999);
                int cycFlagIndex = 1;
                do {
                    sLangtextCycflag[cycFlagIndex] = string.Empty;
                    cycFlagIndex = checked(cycFlagIndex + 1);
                } while (cycFlagIndex <= 256);
                ExportName = StringTable.axp(291716717) + dbPath + StringTable.axp(291723936);
                DatabaseConnection = new OleDbConnection(ExportName);
                DatabaseConnection.Open();
                string query = StringTable.axp(291716740);
                var command = new OleDbCommand(query, DatabaseConnection);
                var reader = command.ExecuteReader();
                // Each key is matched against eight prefixes in this order, and the first match
                // wins. The rest of the key, with every occurrence of the prefix removed, is
                // parsed as the array index; for prefix P the key P17 fills index 17.
                while (reader.Read()) {
                    string key = reader.GetValue(0).ToString();
                    // A key whose index is not a number or lies outside its array only drops that
                    // row; the error is swallowed without ShowErrorDetails so the remaining rows
                    // still load.
                    try {
                        if (key.StartsWith(StringTable.axp(291703053))) {
                            sLangtextIn[Conversions.ToInteger(key.Replace(StringTable.axp(291703053), string.Empty))] = reader.GetValue(1).ToString();
                        } else if (key.StartsWith(StringTable.axp(291703072))) {
                            sLangtextOut[Conversions.ToInteger(key.Replace(StringTable.axp(291703072), string.Empty))] = reader.GetValue(1).ToString();
                        } else if (key.StartsWith(StringTable.axp(291703087))) {
                            sLangtextAnin[Conversions.ToInteger(key.Replace(StringTable.axp(291703087), string.Empty))] = reader.GetValue(1).ToString();
                        } else if (key.StartsWith(StringTable.axp(291703099))) {
                            sLangtextAnout[Conversions.ToInteger(key.Replace(StringTable.axp(291703099), string.Empty))] = reader.GetValue(1).ToString();
                        } else if (key.StartsWith(StringTable.axp(291714756))) {
                            sLangtextTimer[Conversions.ToInteger(key.Replace(StringTable.axp(291714756), string.Empty))] = reader.GetValue(1).ToString();
                        } else if (key.StartsWith(StringTable.axp(291714772))) {
                            sLangtextCounter[Conversions.ToInteger(key.Replace(StringTable.axp(291714772), string.Empty))] = reader.GetValue(1).ToString();
                        } else if (key.StartsWith(StringTable.axp(291714794))) {
                            sLangtextFlag[Conversions.ToInteger(key.Replace(StringTable.axp(291714794), string.Empty))] = reader.GetValue(1).ToString();
                        } else if (key.StartsWith(StringTable.axp(291714805))) {
                            sLangtextCycflag[Conversions.ToInteger(key.Replace(StringTable.axp(291714805), string.Empty))] = reader.GetValue(1).ToString();
                        }
                    } catch (Exception ex) {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                }

                reader.Close();
                command.Dispose();
                // The shared connection is closed here, so callers of the DatabaseConnection
                // methods must call OpenDatabase again afterwards.
                DatabaseConnection.Close();
            } catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// If DatabaseConnection was never assigned, the resulting exception is caught and reported
        /// like any other.
        /// </summary>
        internal void CloseDatabase() {
            try {
                DatabaseConnection.Close();
            } catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Needs DatabaseConnection open. Returns column 0 of the first row only, or an empty
        /// string when there is no row or the query fails.
        /// </summary>
        internal string QueryFirstValue(string key) {
            string value = string.Empty;
            // The key is placed inside single quotes with any embedded quote doubled, so a key
            // O'Hara is sent as O''Hara.
            string query = StringTable.axp(291716646) + Strings.Replace(key, "'", "''") + StringTable.axp(291717093);
            OleDbCommand command;
            OleDbDataReader reader;
            try {
                command = new OleDbCommand(query, DatabaseConnection);
                reader = command.ExecuteReader();
                while (reader.Read()) {
                    value = reader.GetValue(0).ToString();
                    break;
                }

                reader.Close();
                command.Dispose();
                return value;
            } catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                ShowErrorDetails();
                ProjectData.ClearProjectError();
                return value;
            }
        }

        /// <summary>
        /// Needs DatabaseConnection open. Looks up the id of address; if found, it runs the id
        /// statement that also starts RemoveEntry's deletions and then inserts the text under that
        /// id. Otherwise it creates a new id and inserts both the address row and the text row.
        /// Category is written only for a new address.
        /// </summary>
        internal void SaveRecord(string category, string address, string text) {
            try {
                string safeCategory = Strings.Replace(category, "'", "''");
                string safeAddress = Strings.Replace(address, "'", "''");
                string safeText = Strings.Replace(text, "'", "''");
                string sql = StringTable.axp(291717016) + safeAddress + StringTable.axp(291716937);
                var selectCommand = new OleDbCommand(sql, DatabaseConnection);
                int id = -1;
                var reader = selectCommand.ExecuteReader();
                while (reader.Read()) {
                    // The loop does not stop early, so with several matching rows the last row's
                    // id is used.
                    id = Conversions.ToInteger(reader.GetValue(0).ToString());
                }

                reader.Close();
                // Each statement runs as its own command; if a later one fails, earlier ones stay
                // applied and control goes to the catch.
                if (id > -1) {
                    // Existing address
                    sql = StringTable.axp(291716945) + Conversions.ToString(id) + StringTable.axp(291716990);
                    new OleDbCommand(sql, DatabaseConnection).ExecuteNonQuery();
                    // Insert new
                    sql = StringTable.axp(291716884) + Conversions.ToString(id) + StringTable.axp(291716920) + safeText + StringTable.axp(291716292);
                    new OleDbCommand(sql, DatabaseConnection).ExecuteNonQuery();
                } else // new address
                {
                    // Search last one
                    sql = StringTable.axp(291716301);
                    var lastCommand = new OleDbCommand(sql, DatabaseConnection);
                    var lastReader = lastCommand.ExecuteReader();
                    // Only the first row of this query is read as the current highest id; with no
                    // rows id stays -1, so the new id becomes 0. A last id of 41 gives 42.
                    while (lastReader.Read()) {
                        id = Conversions.ToInteger(lastReader.GetValue(0).ToString());
                        break;
                    }

                    lastReader.Close();
                    id += 1;
                    // Insert address
                    sql = StringTable.axp(291716225) + safeCategory + StringTable.axp(291716263) + safeAddress + StringTable.axp(291716269) + Conversions.ToString(id) + StringTable.axp(291716282);
                    new OleDbCommand(sql, DatabaseConnection).ExecuteNonQuery();
                    // Insert text
                    sql = StringTable.axp(291716884) + Conversions.ToString(id) + StringTable.axp(291716920) + safeText + StringTable.axp(291716292);
                    new OleDbCommand(sql, DatabaseConnection).ExecuteNonQuery();
                }
            } catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// For every row found for key whose column 0 equals the axp(291703067) string, column 2 is
        /// taken as an id and two statements are run with it. Each matching row is handled, not
        /// only the first.
        /// </summary>
        internal void RemoveEntry(string key) {
            try {
                string sql = StringTable.axp(291716164) + Strings.Replace(key, "'", "''") + StringTable.axp(291716937);
                var command = new OleDbCommand(sql, DatabaseConnection);
                int id = -1;
                var reader = command.ExecuteReader();
                while (reader.Read()) {
                    if (Operators.CompareString(reader.GetValue(0).ToString(), StringTable.axp(291703067), false) == 0) {
                        id = Conversions.ToInteger(reader.GetValue(2).ToString());
                        sql = StringTable.axp(291716945) + Conversions.ToString(id);
                        new OleDbCommand(sql, DatabaseConnection).ExecuteNonQuery();
                        sql = StringTable.axp(291716208) + Conversions.ToString(id);
                        new OleDbCommand(sql, DatabaseConnection).ExecuteNonQuery();
                    }
                }

                reader.Close();
            } catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Same two-statement removal as RemoveEntry, but over the rows of a fixed query with no
        /// key filter.
        /// </summary>
        internal void RemoveMarkedEntries() {
            try {
                string sql = StringTable.axp(291716122);
                var command = new OleDbCommand(sql, DatabaseConnection);
                int id = -1;
                var reader = command.ExecuteReader();
                while (reader.Read()) {
                    if (Operators.CompareString(reader.GetValue(0).ToString(), StringTable.axp(291703067), false) == 0) {
                        id = Conversions.ToInteger(reader.GetValue(2).ToString());
                        sql = StringTable.axp(291716945) + Conversions.ToString(id);
                        new OleDbCommand(sql, DatabaseConnection).ExecuteNonQuery();
                        sql = StringTable.axp(291716208) + Conversions.ToString(id);
                        new OleDbCommand(sql, DatabaseConnection).ExecuteNonQuery();
                    }
                }

                reader.Close();
            } catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                ShowErrorDetails();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Joins every row of the fixed query as column 0, the axp(291724062) string, column 1 and
        /// the axp(291732799) string, in query order. A missing file, zero rows or a failure while
        /// opening or reading gives an empty string.
        /// </summary>
        private string ReadAllPairs() {
            string result = string.Empty;
            string dbPath = sEnvPathData + StringTable.axp(291713340);
            if (File.Exists(sEnvPathData + StringTable.axp(291713340))) {
                string text = string.Empty;
                string connectionString = StringTable.axp(291716816) + dbPath + StringTable.axp(291723936);
                string query = StringTable.axp(291716740);
                var connection = new OleDbConnection(connectionString);
                try {
                    connection.Open();
                    var command = new OleDbCommand(query, connection);
                    var reader = command.ExecuteReader();
                    // The text grows by one pair per row, so the result holds as many pairs as the
                    // query returns.
                    while (reader.Read()) {
                        text = text + reader.GetValue(0).ToString() + StringTable.axp(291724062) + reader.GetValue(1).ToString() + StringTable.axp(291732799);
                    }

                    reader.Close();
                    command.Dispose();
                    connection.Close();
                    result = text;
                } catch (Exception ex) {
                    ProjectData.SetProjectError(ex);
                    ShowErrorDetails();
                    result = string.Empty;
                    ProjectData.ClearProjectError();
                }
            }

            return result;
        }
    }
}
