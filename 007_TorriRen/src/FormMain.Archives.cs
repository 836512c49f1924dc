/*
 * Opens document archives and zip archives by extracting them into new folders under the temp
 * path, shows them as nodes in the navigation tree, saves a zip node's folder back to its source
 * archive, and closes, deletes or imports files for the selected node. Each extracted folder holds
 * an ACTPATH.CFG file whose text is the source archive path. That file is written after extraction
 * and rewritten after a save, so its last write time is the baseline that CloseNode compares every
 * file against to find changes. CollectFiles fills the shared Filters list that CloseNode reads,
 * and sActDir keeps the source archive's folder for the import dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Timers;
using System.Net.NetworkInformation;
using System.Management;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.CodeDom.Compiler;
using System.Xml.Linq;
using Ionic.Zip;
using System.Xml.XPath;
using QRCoder;

namespace TorriRen
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns a boxed bool, where true tells the caller to stop. Only ".galaxy" files are
        /// checked, case-insensitively after ToLower, so "Plant.GALAXY" matches too. The InstallDir
        /// value is read from that key under LocalMachine. If the key is missing, OpenSubKey yields
        /// null and the chained GetValue throws; the catch turns that into a null result, so a
        /// missing key and a missing value both log the error, show a message box and return true.
        /// Any other extension returns false without touching the registry.
        /// </summary>
        private object WarnIfNotAssociated(string a)
        {
            object b = null;

            if (Operators.CompareString(Path.GetExtension(a).ToLower(), ".galaxy", false) == 0)
            {
                try
                {
                    b = AppGlobals.GetComputer().Registry.LocalMachine.OpenSubKey("SOFTWARE\\Oberon\\Galaxy", false).GetValue("InstallDir");
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    Exception ex = e;
                    b = null;
                    ProjectData.ClearProjectError();
                }
                if (b == null)
                {
                    this.AddEntry(FormTranslator.Translate("Galaxy application not found!\n", string.Empty, string.Empty, string.Empty, string.Empty), "DimError", 0, 0);
                    MessageBox.Show(FormTranslator.Translate("Galaxy application not found!\n", string.Empty, string.Empty, string.Empty, string.Empty), this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Extracts a document archive into a fresh temp folder and adds it to the tree as a
        /// Document node whose tag Text is that folder. If the registry check returns true, nothing
        /// is created or shown.
        /// </summary>
        private void OpenDocumentFile(string a)
        {
            try
            {
                if (Conversions.ToBoolean(WarnIfNotAssociated(a)))
                    return;
                // The folder name is the temp path, the file name without extension and a
                // two-digit HHmmss time; "plant.galaxy" opened at 09:05:07 gives
                // "<temp>plant090507". Only the time of day is used, so opening the same name at
                // the same second reuses the folder that already exists.
                string b = Path.GetTempPath() + Path.GetFileNameWithoutExtension(a) + Strings.Format((object)DateAndTime.Now.Hour, "00") + Strings.Format((object)DateAndTime.Now.Minute, "00") + Strings.Format((object)DateAndTime.Now.Second, "00");
                if (Directory.CreateDirectory(b).Exists == false)
                    return;
                this.Cursor = Cursors.WaitCursor;
                this.AddEntry(FormTranslator.Translate("Start: ", Path.GetFileName(a), string.Empty, string.Empty, string.Empty), "DimDebug", 0, 0);
                this.ProgressBar().Visible = true;
                this.ProgressBar().Style = ProgressBarStyle.Marquee;
                this.Refresh();
                DocumentArchive bvc = new DocumentArchive();
                bvc.Open(a);
                foreach (PackedFile bub in bvc.GetFiles())
                {
                    // Only entries for which both GetIsEncrypted and GetIsHidden return true are
                    // written out; every other entry is skipped.
                    if (bub.GetIsEncrypted() && bub.GetIsHidden())
                    {
                        // The target is the temp folder plus the entry's description and file
                        // name. Any entry whose full path resolves outside the temp folder, for
                        // example through "..", is skipped rather than written.
                        string adw = this.CombinePath(b, this.CombinePath(bub.GetDescription(), bub.GetFileName()));
                        if (!IsPathInsideFolder(b, adw))
                            continue;
                        // Locked entries become directories. Other entries are written as text,
                        // and their parent folder is created first because File.WriteAllText does
                        // not create missing directories.
                        if (bub.GetIsLocked())
                        {
                            if (Directory.Exists(adw) == false)
                                Directory.CreateDirectory(adw);
                        }
                        else
                        {
                            if (Directory.Exists(Path.GetDirectoryName(adw)) == false)
                                Directory.CreateDirectory(Path.GetDirectoryName(adw));
                            File.WriteAllText(adw, bub.GetContentText());
                        }
                    }
                }
                // The password is read before Dispose, while the archive is still open.
                string sPass = bvc.GetPassword();
                bvc.Dispose();
                this.sActDir = Path.GetDirectoryName(a);
                // ACTPATH.CFG is written after all entries, so its write time is later than every
                // extracted file. CloseNode later flags only the files written after this point.
                File.WriteAllText(b + "\\ACTPATH.CFG", a);
                AppGlobals.GetForms().GetStartPage().Hide();
                this.ShowProjectExplorer();
                this.BringToFront();
                System.Windows.Forms.Application.DoEvents();
                // Yes hands the folder, the archive password, true and the source path to
                // SetEnvironment; No leaves the environment as it is.
                var answer = MessageBox.Show(FormTranslator.Translate("Would you like to change the encryption password?", string.Empty, string.Empty, string.Empty, string.Empty), FormTranslator.Translate("Encryption Password", string.Empty, string.Empty, string.Empty, string.Empty), MessageBoxButtons.YesNo);
                if (answer == DialogResult.Yes)
                {
                    this.SetEnvironment(b, sPass, true, a);
                }
                // Operators.CompareString treats null as an empty string, so a null or empty
                // password both fall back to the archive's file name as the node label.
                if (Operators.CompareString(sPass, string.Empty, false) == 0)
                    sPass = Path.GetFileName(a);
                var udtProject7 = new FileTreeView.NodeData();
                udtProject7.Kind = FileTreeView.NodeKind.Document;
                udtProject7.Text = b;
                this.NavigationTree().AddEntry(udtProject7, true, sPass, true, 15);
                this.RefreshProjectTree();
                this.NavigationTree().Focus();
                // This relies on AddEntry and Focus having made the new node the selected one; its
                // tooltip shows the source archive path.
                this.NavigationTree().SelectedNode.ToolTipText = a;
                this.Cursor = Cursors.Default;
                this.AddEntry(FormTranslator.Translate("End: ", Path.GetFileName(a), string.Empty, string.Empty, string.Empty), "DimDebug", 0, 0);
                this.ProgressBar().Visible = false;
                this.ProgressBar().Style = ProgressBarStyle.Blocks;
            }
            catch (Exception e)
            {
                // Any failure, including one partway through extraction, resets the cursor and
                // progress bar and logs the message. Folders and files already written are left in
                // place.
                ProjectData.SetProjectError(e);
                Exception ex = e;
                this.Cursor = Cursors.Default;
                this.AddEntry(FormTranslator.Translate("Dimension Error: ", ex.Message, string.Empty, string.Empty, string.Empty), "DimError", 0, 0);
                this.ProgressBar().Visible = false;
                this.ProgressBar().Style = ProgressBarStyle.Blocks;
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// Extracts a zip into a timestamped temp folder and adds it as an Archive node. If
        /// HMIR001SUMMARY.LST is among the extracted files, the node also gets a device name and
        /// save details.
        /// </summary>
        private void OpenZipFile(string a)
        {
            try
            {
                string sSysName = null;
                string str28 = null;
                string str29 = null;
                string str30 = null;
                // The suffix is the year followed by two-digit month, day, hour, minute and
                // second. This differs from OpenDocumentFile, which uses only the time of day.
                string b = Path.GetTempPath() + Path.GetFileNameWithoutExtension(a) + DateAndTime.Now.Year.ToString() + Strings.Format((object)DateAndTime.Now.Month, "00") + Strings.Format((object)DateAndTime.Now.Day, "00") + Strings.Format((object)DateAndTime.Now.Hour, "00") + Strings.Format((object)DateAndTime.Now.Minute, "00") + Strings.Format((object)DateAndTime.Now.Second, "00");
                if (Directory.CreateDirectory(b).Exists == false)
                    return;
                this.Cursor = Cursors.WaitCursor;
                this.AddEntry(FormTranslator.Translate("Start: ", Path.GetFileName(a), string.Empty, string.Empty, string.Empty), "DimDebug", 0, 0);
                this.ProgressBar().Visible = true;
                this.ProgressBar().Style = ProgressBarStyle.Marquee;
                this.Refresh();
                ZipFile zvfVar = Ionic.Zip.ZipFile.Read(a);
                try
                {
                    foreach (ZipEntry zipEntry in zvfVar)
                    {
                        // Entries whose names resolve outside the temp folder are skipped.
                        // Existing files are overwritten, and each extracted file gets the entry's
                        // stored attributes.
                        if (!IsPathInsideFolder(b, Path.Combine(b, zipEntry.FileName)))
                            continue;
                        zipEntry.Extract(b, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                        File.SetAttributes(b + "\\" + zipEntry.FileName, zipEntry.Attributes);
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                finally
                {
                    // The zip is disposed even if an extraction throws, so the source file is not
                    // left open. The exception still reaches the outer catch.
                    if (zvfVar != null)
                        zvfVar.Dispose();
                }
                this.sActDir = Path.GetDirectoryName(a);
                // Written after extraction for the same reason as in OpenDocumentFile: it sets the
                // baseline time for change detection on close.
                File.WriteAllText(b + "\\ACTPATH.CFG", a);
                if (File.Exists(b + "\\HMIR001SUMMARY.LST"))
                {
                    string[] strArray = File.ReadAllLines(b + "\\HMIR001SUMMARY.LST");
                    int Index = 0;
                    // Each recognised line stores the text after its first colon, trimmed; InStr
                    // is 1-based, so Mid at position + 1 starts just past the colon. If a prefix
                    // appears more than once, the last line wins. A line starting with "Start
                    // Page:" does not match the "Page:" test, because StartsWith checks from the
                    // first character.
                    while (Index < strArray.Length)
                    {
                        string Str1 = strArray[Index];
                        if (Str1.StartsWith("Device:", StringComparison.OrdinalIgnoreCase))
                            sSysName = Strings.Mid(Str1, Strings.InStr(Str1, ":", CompareMethod.Binary) + 1).Trim();
                        if (Str1.StartsWith("Last saved:", StringComparison.OrdinalIgnoreCase))
                        {
                            // The value is split on spaces: the first part is read as a date, and
                            // the second as a time after '-' becomes ':', so "12-30-45" becomes
                            // "12:30:45". A value that does not convert makes ToDate throw, and
                            // the outer catch ends the open after the files are already extracted.
                            string[] strArray1 = Strings.Split(Strings.Mid(Str1, Strings.InStr(Str1, ":", CompareMethod.Binary) + 1).Trim(), " ", -1, CompareMethod.Binary);
                            str28 = "[" + Conversions.ToDate(strArray1[0]).ToShortDateString() + " " + Conversions.ToDate(strArray1[1].Replace('-', ':')).ToShortTimeString();
                        }
                        if (Str1.StartsWith("Page:", StringComparison.OrdinalIgnoreCase))
                            str29 = "Page: " + Strings.Mid(Str1, Strings.InStr(Str1, ":", CompareMethod.Binary) + 1).Trim();
                        if (Str1.StartsWith("Start Page:", StringComparison.OrdinalIgnoreCase))
                            str30 = "[" + Strings.Mid(Str1, Strings.InStr(Str1, ":", CompareMethod.Binary) + 1).Trim();
                        checked { ++Index; }
                    }
                    // The start page is hidden and the password question asked only when the
                    // summary file exists. In that case the device name is passed to
                    // SetEnvironment with false and an empty path.
                    AppGlobals.GetForms().GetStartPage().Hide();
                    this.ShowProjectExplorer();
                    this.BringToFront();
                    Application.DoEvents();
                    var answer = MessageBox.Show(FormTranslator.Translate("Would you like to change the encryption password?", string.Empty, string.Empty, string.Empty, string.Empty), FormTranslator.Translate("Encryption Password", string.Empty, string.Empty, string.Empty, string.Empty), MessageBoxButtons.YesNo);
                    if (answer == DialogResult.Yes)
                    {
                        this.SetEnvironment(b, sSysName, false, string.Empty);
                    }
                }
                // A zip without a "Device:" line leaves sSysName null, which CompareString treats
                // as empty, so the label falls back to the zip's file name.
                if (Operators.CompareString(sSysName, string.Empty, false) == 0)
                    sSysName = Path.GetFileName(a);
                var udtProject7 = new FileTreeView.NodeData();
                udtProject7.Kind = FileTreeView.NodeKind.Archive;
                udtProject7.Text = b;
                this.NavigationTree().AddEntry(udtProject7, true, sSysName, true, 4);
                this.RefreshProjectTree();
                this.NavigationTree().Focus();
                // Fields that were never set are null and add nothing, so the tooltip is the path
                // plus whichever bracketed save time, start page and page text were found.
                this.NavigationTree().SelectedNode.ToolTipText = a + str28 + str30 + str29;
                this.Cursor = Cursors.Default;
                this.AddEntry(FormTranslator.Translate("End: ", Path.GetFileName(a), string.Empty, string.Empty, string.Empty), "DimDebug", 0, 0);
                this.ProgressBar().Visible = false;
                this.ProgressBar().Style = ProgressBarStyle.Blocks;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception ex = e;
                this.Cursor = Cursors.Default;
                this.AddEntry(FormTranslator.Translate("System Error: ", ex.Message, string.Empty, string.Empty, string.Empty), "DimError", 0, 0);
                this.ProgressBar().Visible = false;
                this.ProgressBar().Style = ProgressBarStyle.Blocks;
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// Writes the selected node's extracted folder back over the archive path stored in its
        /// ACTPATH.CFG. Document nodes only show a message, and Folder nodes are ignored.
        /// </summary>
        private void SaveZipArchive()
        {
            try
            {
                object tag = this.NavigationTree().SelectedNode.Tag;
                // A node without a tag gets a default NodeData, whose Kind and empty Text are then
                // handled by the checks below.
                FileTreeView.NodeData node = tag == null ? default(FileTreeView.NodeData) : (FileTreeView.NodeData)tag;
                if (node.Kind == FileTreeView.NodeKind.Document)
                {
                    MessageBox.Show(FormTranslator.Translate("AMPCDiagene", string.Empty, string.Empty, string.Empty, string.Empty), "&TorriRen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (node.Kind == FileTreeView.NodeKind.Folder)
                    return;
                string ow = node.Text;
                string str = File.ReadAllText(ow + "\\ACTPATH.CFG");
                this.Cursor = Cursors.WaitCursor;
                this.AddEntry(FormTranslator.Translate("Start: ", Path.GetFileName(str), string.Empty, string.Empty, string.Empty), "DimDebug", 0, 0);
                this.ProgressBar().Visible = true;
                this.ProgressBar().Style = ProgressBarStyle.Marquee;
                this.Refresh();
                ZipFile zipFile = new ZipFile();
                try
                {
                    zipFile.CompressionMethod = Ionic.Zip.CompressionMethod.Deflate;
                    zipFile.CompressionLevel = Ionic.Zlib.CompressionLevel.Default;
                    // Each file's entry folder is its directory with the root folder's path
                    // removed, so files at the root go in with an empty folder name. ACTPATH.CFG
                    // lies in the root, so it is stored in the zip as well.
                    foreach (string file in Directory.GetFiles(ow, "*.*", SearchOption.AllDirectories))
                    {
                        zipFile.AddFile(file, Path.GetDirectoryName(file).Replace(ow, string.Empty));
                        Application.DoEvents();
                    }
                    // AddFile only creates folders that contain files. This second pass adds
                    // directories with no subfolders and no files, so empty folders survive the
                    // save.
                    foreach (string directory in Directory.GetDirectories(ow, "*", SearchOption.AllDirectories))
                    {
                        if (Directory.GetDirectories(directory, "*").Length == 0 && Directory.GetFiles(directory, "*.*").Length == 0)
                            zipFile.AddDirectory(directory, directory.Replace(ow, string.Empty));
                        Application.DoEvents();
                    }
                    zipFile.Save(str);
                }
                finally
                {
                    zipFile.Dispose();
                }
                this.Cursor = Cursors.Default;
                // Rewriting ACTPATH.CFG with the same path moves its write time to the save time.
                // A later close then flags only the files edited after this save.
                File.WriteAllText(ow + "\\ACTPATH.CFG", str);
                this.AddEntry(FormTranslator.Translate("End: ", Path.GetFileName(str), string.Empty, string.Empty, string.Empty), "DimDebug", 0, 0);
                this.ProgressBar().Visible = false;
                this.ProgressBar().Style = ProgressBarStyle.Blocks;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception ex = e;
                this.Cursor = Cursors.Default;
                this.AddEntry(FormTranslator.Translate("Save Error: ", string.Empty, string.Empty, string.Empty, string.Empty), "DimError", 0, 0);
                this.ProgressBar().Visible = false;
                this.ProgressBar().Style = ProgressBarStyle.Blocks;
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// Closes the selected node's tree entry. For Archive and Document nodes it offers to
        /// handle changed files and then deletes the extracted folder. A non-empty argument
        /// replaces the node's tag Text as the folder path.
        /// </summary>
        private void CloseNode(string a)
        {
            try
            {
                object tag = this.NavigationTree().SelectedNode.Tag;
                FileTreeView.NodeData node = tag == null ? default(FileTreeView.NodeData) : (FileTreeView.NodeData)tag;
                switch (node.Kind)
                {
                    // For a Folder node, only the top-level nodes whose tag Text equals the
                    // selected node's are removed; nothing is deleted on disk.
                    case FileTreeView.NodeKind.Folder:
                        {
                            string ow1 = node.Text;
                            foreach (TreeNode nee in (IEnumerable)this.NavigationTree().Nodes)
                            {
                                object nodeTag = nee.Tag;
                                string ow2 = (nodeTag == null ? default(FileTreeView.NodeData) : (FileTreeView.NodeData)nodeTag).Text;
                                if (Operators.CompareString(ow1, ow2, false) == 0)
                                    nee.Remove();
                            }
                            break;
                        }
                    case FileTreeView.NodeKind.Archive:
                        {
                            string str1;
                            string str2;
                            if (Operators.CompareString(a, string.Empty, false) != 0)
                            {
                                str1 = a;
                                // ACTPATH.CFG is read here before the File.Exists test below, so a
                                // folder without it throws and the close ends in the catch.
                                str2 = File.ReadAllText(str1 + "\\ACTPATH.CFG");
                            }
                            else
                            {
                                str1 = node.Text;
                                str2 = File.ReadAllText(str1 + "\\ACTPATH.CFG");
                            }
                            if (File.Exists(str1 + "\\ACTPATH.CFG"))
                            {
                                DateTime lastWriteTime = File.GetLastWriteTime(str1 + "\\ACTPATH.CFG");
                                // Filters is rebuilt from scratch because CollectFiles only
                                // appends to it.
                                this.Filters = new List<ChangedFile>();
                                this.CollectFiles(str1);
                                bool flag = false;
                                FormChangedFiles formChangedFiles = new FormChangedFiles();
                                formChangedFiles.Files = new List<string>();
                                int index = checked(this.Filters.Count - 1);
                                for (int i = 0; i <= index; ++i)
                                {
                                    ChangedFile eeu = Filters[i];
                                    // A file is marked as changed only if it was written strictly
                                    // after ACTPATH.CFG. ACTPATH.CFG has the same time as itself,
                                    // so it is never listed. Other files that share its timestamp
                                    // exactly are not listed either.
                                    if (DateTime.Compare(eeu.LastWriteTime, lastWriteTime) > 0)
                                    {
                                        eeu.isChecked = true;
                                        // The changed copy is stored back at index i; when the
                                        // element type is a struct, editing a value read from a
                                        // List does not update the list.
                                        this.Filters[i] = eeu;
                                        flag = true;
                                        formChangedFiles.Files.Add(eeu.FilePath);
                                    }
                                }
                                if (flag)
                                {
                                    AppGlobals.GetForms().GetSaveChangesDialog().ShowDialog();
                                    // Answer 1 calls SaveZipArchive, which saves whatever node is
                                    // currently selected, not the folder given in the argument.
                                    // Answer 2 lists the changed files. Any other answer discards
                                    // the changes.
                                    switch (AppGlobals.GetForms().GetSaveChangesDialog().iAnswer)
                                    {
                                        case 1:
                                            this.SaveZipArchive();
                                            break;
                                        case 2:
                                            formChangedFiles.Owner = (Form)this;
                                            formChangedFiles.ShowDialog();
                                            break;
                                    }
                                }
                                formChangedFiles.Dispose();
                            }
                            this.Cursor = Cursors.WaitCursor;
                            this.ProgressBar().Visible = true;
                            this.ProgressBar().Style = ProgressBarStyle.Marquee;
                            this.Refresh();
                            // The cleanup deletes ACTPATH.CFG and the whole folder tree, disables
                            // the editor and clears the path label. It then removes every
                            // top-level node pointing at that folder.
                            File.Delete(str1 + "\\ACTPATH.CFG");
                            AppFileHelper.DeleteDirectoryTree(str1);
                            this.SetEditorEnabled(false);
                            this.ArchivePathLabel().Text = string.Empty;
                            foreach (TreeNode nee in this.NavigationTree().Nodes)
                            {
                                object nodeTag = nee.Tag;
                                string ow2 = (nodeTag == null ? default(FileTreeView.NodeData) : (FileTreeView.NodeData)nodeTag).Text;
                                if (Operators.CompareString(str1, ow2, false) == 0)
                                    nee.Remove();
                            }
                            this.Cursor = Cursors.Default;
                            this.AddEntry(FormTranslator.Translate("Close: ", Path.GetFileName(str2), string.Empty, string.Empty, string.Empty), "DimDebug", 0, 0);
                            this.ProgressBar().Visible = false;
                            this.ProgressBar().Style = ProgressBarStyle.Blocks;
                            break;
                        }
                    // Document nodes have no save option here; changed files are only listed
                    // before the folder is deleted.
                    case FileTreeView.NodeKind.Document:
                        {
                            string str3;
                            if (Operators.CompareString(a, string.Empty, false) != 0)
                            {
                                str3 = a;
                            }
                            else
                            {
                                str3 = node.Text;
                            }
                            if (File.Exists(str3 + "\\ACTPATH.CFG"))
                            {
                                DateTime lastWriteTime = File.GetLastWriteTime(str3 + "\\ACTPATH.CFG");
                                this.Filters = new List<ChangedFile>();
                                this.CollectFiles(str3);
                                bool flag = false;
                                FormChangedFiles formChangedFiles = new FormChangedFiles();
                                formChangedFiles.Files = new List<string>();
                                int index = checked(this.Filters.Count - 1);
                                for (int i = 0; i <= index; ++i)
                                {
                                    ChangedFile eeu = Filters[i];
                                    if (DateTime.Compare(eeu.LastWriteTime, lastWriteTime) > 0)
                                    {
                                        eeu.isChecked = true;
                                        this.Filters[i] = eeu;
                                        flag = true;
                                        formChangedFiles.Files.Add(eeu.FilePath);
                                    }
                                }
                                if (flag)
                                {
                                    formChangedFiles.Owner = (Form)this;
                                    formChangedFiles.ShowDialog();
                                }
                                formChangedFiles.Dispose();
                            }
                            foreach (TreeNode nee in this.NavigationTree().Nodes)
                            {
                                object nodeTag = nee.Tag;
                                string ow2 = (nodeTag == null ? default(FileTreeView.NodeData) : (FileTreeView.NodeData)nodeTag).Text;
                                if (Operators.CompareString(str3, ow2, false) == 0)
                                    nee.Remove();
                            }
                            File.Delete(str3 + "\\ACTPATH.CFG");
                            AppFileHelper.DeleteDirectoryTree(str3);
                            break;
                        }
                }
                // If the closed folder was the current environment path, the environment is reset
                // with empty values once the folder no longer exists.
                if (!Directory.Exists(sEnvPath))
                {
                    this.SetEnvironment(string.Empty, string.Empty, false, string.Empty);
                }
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception ex = e;
                this.Cursor = Cursors.Default;
                this.AddEntry(FormTranslator.Translate("Close Error: ", string.Empty, string.Empty, string.Empty, string.Empty), "DimError", 0, 0);
                this.ProgressBar().Visible = false;
                this.ProgressBar().Style = ProgressBarStyle.Blocks;
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// Both paths are resolved to full form and trailing separators are trimmed before they are
        /// compared. The path counts as inside if it equals the root or starts with the root plus a
        /// separator, ignoring case. With root "C:\T\a1", "C:\T\a1\..\b.txt" resolves to
        /// "C:\T\b.txt" and is rejected. "C:\T\a10\x" is also rejected, because the separator is
        /// appended before the StartsWith test.
        /// </summary>
        private static bool IsPathInsideFolder(string baseDir, string path)
        {
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string full = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return string.Equals(full, root, StringComparison.OrdinalIgnoreCase)
                || full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Depth-first walk that appends a ChangedFile for every file under the folder, files first
        /// and then each subfolder in turn. The caller must reset Filters beforehand.
        /// </summary>
        private void CollectFiles(string a)
        {
            foreach (string file in Directory.GetFiles(a))
                this.Filters.Add(new ChangedFile(file));
            foreach (string directory in Directory.GetDirectories(a))
                this.CollectFiles(directory);
        }
        /// <summary>
        /// Maps the selected tree node to a disk path and, after a Yes/No prompt, deletes that file
        /// or folder and removes the node.
        /// </summary>
        private void DeleteSelectedItem()
        {
            try
            {
                object tag = this.NavigationTree().SelectedNode.Tag;
                string ow = (tag == null ? default(FileTreeView.NodeData) : (FileTreeView.NodeData)tag).Text;
                string fullPath = this.NavigationTree().SelectedNode.FullPath;
                // The path is the node's tag Text, taken as the extracted root folder, followed by
                // FullPath from its first backslash. "Plant\Pages\p1.txt" with Text
                // "C:\T\plant090507" gives "C:\T\plant090507\Pages\p1.txt". Top-level nodes
                // contain no backslash and are skipped.
                if (Strings.InStr(fullPath, "\\", CompareMethod.Binary) != 0)
                {
                    string path = ow + Strings.Mid(fullPath, Strings.InStr(fullPath, "\\", CompareMethod.Binary));
                    if (File.Exists(path))
                    {
                        if (Interaction.MsgBox((object)FormTranslator.Translate("Delete selected file?", string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                        {
                            File.Delete(path);
                            this.NavigationTree().SelectedNode.Remove();
                        }
                    }
                    else if (Directory.Exists(path) && Interaction.MsgBox((object)FormTranslator.Translate("Delete selected folder?", string.Empty, string.Empty, string.Empty, string.Empty), MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                    {
                        AppFileHelper.DeleteDirectoryTree(path);
                        this.NavigationTree().SelectedNode.Remove();
                    }
                }
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception ex = e;
                this.AddEntry(FormTranslator.Translate("Delete Resource Error: ", string.Empty, string.Empty, string.Empty, string.Empty), "DimError", 0, 0);
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// Copies files chosen in a multi-select dialog into the disk folder of the selected node.
        /// Only nodes with image index 5 are accepted; any other node logs an error and returns.
        /// </summary>
        private void AddFilesToSelected()
        {
            try
            {
                if (this.NavigationTree().SelectedNode.ImageIndex != 5)
                {
                    this.AddEntry(FormTranslator.Translate("S7 Import Error: " + "Select Device\n", string.Empty, string.Empty, string.Empty, string.Empty), "DimError", 0, 0);
                    return;
                }
                object tag = this.NavigationTree().SelectedNode.Tag;
                string ow = (tag == null ? default(FileTreeView.NodeData) : (FileTreeView.NodeData)tag).Text;
                string fullPath = this.NavigationTree().SelectedNode.FullPath;
                // The target folder is built the same way as in DeleteSelectedItem: the tag Text
                // followed by the node's FullPath from its first backslash.
                string str1 = ow + Strings.Mid(fullPath, Strings.InStr(fullPath, "\\", CompareMethod.Binary));
                // With no source archive folder recorded yet, the dialog starts in the
                // application's startup folder.
                if (Operators.CompareString(this.sActDir, string.Empty, false) == 0)
                    this.sActDir = Application.StartupPath;
                OpenFileDialog openFileDialog = this.ImportDialog();
                openFileDialog.Filter = FormTranslator.Translate("S7 Files|*.sik;*.pln|All Files (*.*)|*.*", string.Empty, string.Empty, string.Empty, string.Empty);
                openFileDialog.FilterIndex = 1;
                openFileDialog.InitialDirectory = this.sActDir;
                openFileDialog.Title = FormTranslator.Translate("Import file ...", string.Empty, string.Empty, string.Empty, string.Empty);
                openFileDialog.FileName = string.Empty;
                openFileDialog.Multiselect = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    int index = checked(openFileDialog.FileNames.Length - 1);
                    for (int i = 0; i <= index; ++i)
                        File.Copy(openFileDialog.FileNames[i], Path.Combine(str1, Path.GetFileName(openFileDialog.FileNames[i])));
                }
                openFileDialog = (OpenFileDialog)null;
                this.NavigationTree().SelectedNode.Collapse();
                this.NavigationTree().SelectedNode.Expand();
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception ex = e;
                this.AddEntry(FormTranslator.Translate("S7 Import Error: ", string.Empty, string.Empty, string.Empty, string.Empty), "DimError", 0, 0);
                ProjectData.ClearProjectError();
            }
        }
    }
}
