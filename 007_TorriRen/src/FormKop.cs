/*
 * Manages packages for the base folder set through KrcPath. On load it labels the form, lists
 * packages recorded as installed in an INI file under that folder, and scans each folder in the
 * path list for zip archives whose embedded INI gives a title and version. Installing an archive
 * extracts it to a fresh temp folder, copies a content folder into the base folder, and runs the
 * numbered command lines of a script section after filling in path keywords. The install steps
 * report failure as negative codes, which InstallPackage logs to the main form. One IniFile is
 * shared, and each method loads it before reading.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace TorriRen
{
    public partial class FormKop : Form
    {
        /// <summary>
        /// Base folder that holds the installed-packages file and receives installed content. It
        /// starts empty, so until a caller sets KrcPath, Path.Combine yields a path relative to the
        /// current directory.
        /// </summary>
        private string _krcPath;
        /// <summary>
        /// Shared by the listing, recording and script methods. Each loads its own file or stream
        /// first, so none depends on what another left behind.
        /// </summary>
        private IniFile _ini;

        public FormKop()
        {
            Load += FormKop_Load;
            _krcPath = string.Empty;
            _ini = new IniFile();
            InitializeComponent();
        }

        /// <summary>
        /// Read in FormKop_Load through RefreshPackages, so it must be set before the form is shown
        /// for installed packages to be found.
        /// </summary>
        public string KrcPath
        {
            get
            {
                return _krcPath;
            }

            set
            {
                _krcPath = value;
            }
        }

        private void FormKop_Load(object sender, EventArgs e)
        {
            GetKopTab().Text = FormTranslator.Translate(StringTable.axp(291702556), string.Empty, string.Empty, string.Empty, string.Empty);
            GetSrcTab().Text = FormTranslator.Translate(StringTable.axp(291701964), string.Empty, string.Empty, string.Empty, string.Empty);
            Text = FormTranslator.Translate(StringTable.axp(291701887), string.Empty, string.Empty, string.Empty, string.Empty);
            GetAddPathButton().Text = FormTranslator.Translate(StringTable.axp(291701784), string.Empty, string.Empty, string.Empty, string.Empty);
            GetRemoveAllButton().Text = FormTranslator.Translate(StringTable.axp(291701804), string.Empty, string.Empty, string.Empty, string.Empty);
            GetRemovePathButton().Text = FormTranslator.Translate(StringTable.axp(291702217), string.Empty, string.Empty, string.Empty, string.Empty);
            // Seeds the path list with a default entry only when nothing was put there before the
            // form loaded.
            if (GetPathList().Items.Count == 0)
            {
                _ = GetPathList().Items.Add(StringTable.axp(291702240));
            }

            RefreshPackages();
        }

        /// <summary>
        /// Rebuilds the whole panel. Installed packages are added first, because
        /// LoadAvailablePackages checks those controls to skip archives whose title is already
        /// installed.
        /// </summary>
        private void RefreshPackages()
        {
            GetKopPanel().Controls.Clear();
            LoadInstalledPackages();
            LoadAvailablePackages();
            // With no installed or available packages, a single placeholder control with its
            // install button hidden is shown instead of an empty panel.
            if (GetKopPanel().Controls.Count == 0)
            {
                var ctl = new VersionInfoControl(FormTranslator.Translate(StringTable.axp(291702255), string.Empty, string.Empty, string.Empty, string.Empty), string.Empty, false);
                ctl.VersionLabel().Text = FormTranslator.Translate(StringTable.axp(291702162), string.Empty, string.Empty, string.Empty, string.Empty);
                ctl.InstallButton().Visible = false;
                // Keeps the control two pixels narrower than the panel, so a 300-pixel panel gives
                // a 298-pixel control. FlpKop_Resize repeats this on every resize.
                ctl.Width = checked(GetKopPanel().Width - 2);
                GetKopPanel().Controls.Add(ctl);
            }
        }

        private void LoadAvailablePackages()
        {
            foreach (string src in GetPathList().Items)
            {
                string X = src;
                // Entries that BtnAddPath_Click stored with the startup path stripped are turned
                // back into full paths here. Entries that do not start with that prefix are used
                // as written.
                if (X.StartsWith(StringTable.axp(291723878)))
                {
                    X = Application.StartupPath + X;
                }

                if (Directory.Exists(X))
                {
                    // Two passes over each folder: pass 1 uses the first file pattern and pass 2
                    // the second. Each pass reads a different INI entry name from the archives it
                    // finds.
                    int s = 1;
                    while (s <= 2)
                    {
                        string pattern = null;
                        switch (s)
                        {
                            case 1:
                                {
                                    pattern = StringTable.axp(291702091);
                                    break;
                                }

                            case 2:
                                {
                                    pattern = StringTable.axp(291702103);
                                    break;
                                }
                        }

                        string[] krps = Directory.GetFiles(X, pattern);
                        for (int krp = 0; krp < krps.Length; krp = checked(krp + 1))
                        {
                            string n = krps[krp];
                            // Each archive's INI is extracted into memory rather than to disk. Any
                            // read or extract failure, including a missing entry, skips that
                            // archive via continue.
                            var msTemp = new MemoryStream();
                            try
                            {
                                using (var kzip = Ionic.Zip.ZipFile.Read(n))
                                {
                                    switch (s)
                                    {
                                        case 1:
                                            {
                                                kzip[StringTable.axp(291702115)].Extract(msTemp);
                                                break;
                                            }

                                        case 2:
                                            {
                                                kzip[StringTable.axp(291702142)].Extract(msTemp);
                                                break;
                                            }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                ProjectData.ClearProjectError();
                                continue;
                            }

                            // Rewinds after extraction, because Extract leaves the position at the
                            // end and Load would otherwise read nothing.
                            msTemp.Position = 0L;
                            _ini.Load(msTemp);
                            {
                                string txt = _ini.GetValue(StringTable.axp(291724146), StringTable.axp(291702028));
                                {
                                    // The version text comes from a second key of the same
                                    // section, with one substring removed from it.
                                    string kip = _ini.GetValue(StringTable.axp(291724146), StringTable.axp(291724146)).Replace(StringTable.axp(291702041), string.Empty);
                                    {
                                        bool ctlExists = false;
                                        foreach (VersionInfoControl existing in GetKopPanel().Controls)
                                        {
                                            // An archive is skipped when a control with a disabled
                                            // install button already shows the same title,
                                            // compared case-insensitively. Two archives with the
                                            // same title both appear.
                                            if (!existing.InstallButton().Enabled && string.Compare(existing.TitleLabel().Text, txt, true) == 0)
                                            {
                                                ctlExists = true;
                                                break;
                                            }
                                        }

                                        if (!ctlExists)
                                        {
                                            var ctl = new VersionInfoControl(txt, kip, true);
                                            ctl.Width = checked(GetKopPanel().Width - 2);
                                            // The archive path travels in Caption, so
                                            // InstallPackage can later pick the installer by file
                                            // extension and open the file.
                                            ctl.Caption = n;
                                            ctl.AddInstallHandler(InstallPackage);
                                            GetKopPanel().Controls.Add(ctl);
                                        }
                                    }
                                }
                            }
                        }

                        s = checked(s + 1);
                    }
                }
            }
        }

        /// <summary>
        /// The installed list is one value holding titles separated by '|', and each title is also
        /// a key whose value is that package's version.
        /// </summary>
        private void LoadInstalledPackages()
        {
            string path = Path.Combine(_krcPath, StringTable.axp(291702049));
            if (File.Exists(path))
            {
                _ini.Load(path, false);
                // Empty pieces are skipped below, so a stored value such as A|B| yields two
                // controls, not three.
                string[] lines = _ini.GetValue(StringTable.axp(291702066), StringTable.axp(291702066)).Split('|');
                for (int i = 0, loopTo = lines.Length - 1; i <= loopTo; i = checked(i + 1))
                {
                    string line = lines[i];
                    if (Operators.CompareString(line, string.Empty, false) != 0)
                    {
                        var ctl = new VersionInfoControl(line, _ini.GetValue(StringTable.axp(291702066), line), false);
                        ctl.Width = checked(GetKopPanel().Width - 2);
                        GetKopPanel().Controls.Add(ctl);
                    }
                }
            }
        }

        /// <summary>
        /// Records a successful install in the same file LoadInstalledPackages reads: it appends
        /// the title to the separated list and stores the version under the title as key.
        /// </summary>
        private void AddInstalledEntry(string appDataPath, string txt, string data)
        {
            string path = Path.Combine(appDataPath, StringTable.axp(291702049));
            if (!File.Exists(path))
            {
                // Creates the file with initial content when missing, so Load has something to
                // read on the first install.
                File.WriteAllText(path, StringTable.axp(291701442));
            }

            _ini.Load(path, false);
            string lines = _ini.GetValue(StringTable.axp(291702066), StringTable.axp(291702066));
            // Appends without checking for an existing entry. Reinstalling the same title adds it
            // to the list again and overwrites its version value.
            _ini.SetValue(StringTable.axp(291702066), StringTable.axp(291702066), lines + txt + StringTable.axp(291707121));
            _ini.SetValue(StringTable.axp(291702066), txt, data);
            _ini.Save(path);
        }

        private void FlpKop_Resize(object sender, EventArgs e)
        {
            // Layout is suspended so the panel lays out once after all widths change, not once per
            // control.
            GetKopPanel().SuspendLayout();
            foreach (Control ctl in GetKopPanel().Controls)
                ctl.Width = checked(GetKopPanel().Width - 2);
            GetKopPanel().ResumeLayout();
        }

        /// <summary>
        /// Install handler attached to each available-package control. The sender is the clicked
        /// control, and its Caption holds the archive path.
        /// </summary>
        private void InstallPackage(object sender, EventArgs e)
        {
            var ctl = (VersionInfoControl)sender;
            // Any answer other than No proceeds. The title is passed into the translated prompt
            // before one substring is replaced in the result.
            if (MessageBox.Show(FormTranslator.Translate(StringTable.axp(291701468), ctl.TitleLabel().Text, string.Empty, string.Empty, string.Empty).Replace(StringTable.axp(291719520), StringTable.axp(291732799)), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
            {
                int iRes = 0;
                // The archive's extension selects the installer, compared case-insensitively. If
                // the caption matches neither extension, iRes stays 0 and the code takes the
                // success branch.
                if (ctl.Caption.EndsWith(StringTable.axp(291701420), StringComparison.OrdinalIgnoreCase))
                {
                    iRes = InstallKrp(ctl.Caption, _krcPath);
                }
                else if (ctl.Caption.EndsWith(StringTable.axp(291718164), StringComparison.OrdinalIgnoreCase))
                {
                    iRes = InstallKrc(ctl.Caption, _krcPath);
                }

                if (iRes == 0)
                {
                    // The installed file is written before the refresh, so the rebuilt panel lists
                    // the new package as installed and hides its archive from the available list.
                    AddInstalledEntry(_krcPath, ctl.TitleLabel().Text, ctl.VersionLabel().Text);
                    RefreshPackages();
                    try
                    {
                        // A failure while collapsing the main form's tree is ignored, so it cannot
                        // stop the success message below.
                        AppGlobals.GetForms().GetFormMain().NavigationTree().CollapseAll();
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }

                    AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291701435), ctl.TitleLabel().Text, string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
                }
                else
                {
                    AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291701359), ctl.TitleLabel().Text, iRes.ToString(), string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
                }
            }
        }

        /// <summary>
        /// Returns -1 if the temp folder cannot be created, -2 if extraction fails, otherwise
        /// RunInstallScripts' result. The temp folder is deleted in every case after extraction
        /// starts.
        /// </summary>
        private int InstallKrc(string krcFullName, string mldPath)
        {
            string tempDir = GetRandomTempPath();
            try
            {
                Directory.CreateDirectory(tempDir);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                // Nothing has been extracted yet, so no cleanup is needed before returning.
                return -1;
            }

            try
            {
                using (var zip = Ionic.Zip.ZipFile.Read(krcFullName))
                {
                    foreach (Ionic.Zip.ZipEntry entry in zip)
                    {
                        entry.Extract(tempDir, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                        // Clears the ReadOnly flag on each extracted file, because
                        // Directory.Delete(tempDir, true) fails on read-only files.
                        File.SetAttributes(tempDir + StringTable.axp(291723878) + entry.FileName, entry.Attributes & ~FileAttributes.ReadOnly);
                        // Lets the form process messages between entries, so the UI stays
                        // responsive during a large extraction.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                // A partly extracted temp folder is left in place on this path, because the return
                // comes before the delete step.
                return -2;
            }

            int iRes = RunInstallScripts(tempDir, mldPath);
            try
            {
                Directory.Delete(tempDir, true);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // A folder that cannot be deleted is only reported as a message; the install
                // result is still returned unchanged.
                AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291701292), tempDir, string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
                ProjectData.ClearProjectError();
            }

            return iRes;
        }

        /// <summary>
        /// Works like InstallKrc, but runs the scripts from a subfolder of the extracted tree while
        /// still deleting the whole temp folder afterwards.
        /// </summary>
        private int InstallKrp(string krpFullName, string mldPath)
        {
            string tempDir = GetRandomTempPath();
            try
            {
                Directory.CreateDirectory(tempDir);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return -1;
            }

            try
            {
                using (var zip = Ionic.Zip.ZipFile.Read(krpFullName))
                {
                    foreach (Ionic.Zip.ZipEntry entry in zip)
                    {
                        entry.Extract(tempDir, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                        File.SetAttributes(tempDir + StringTable.axp(291723878) + entry.FileName, entry.Attributes & ~FileAttributes.ReadOnly);
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return -2;
            }

            // The script root passed here is a subfolder, so the script INI, the copied content
            // and all path keywords resolve inside it.
            int iRes = RunInstallScripts(tempDir + StringTable.axp(291701720), mldPath);
            try
            {
                Directory.Delete(tempDir, true);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291701292), tempDir, string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
                ProjectData.ClearProjectError();
            }

            return iRes;
        }

        /// <summary>
        /// Returns 0 on success, or -11 to -15 depending on the stage that failed. A failing script
        /// line is logged and skipped, not counted as a failure.
        /// </summary>
        private int RunInstallScripts(string tempDir, string mldPath)
        {
            try
            {
                _ini.Load(tempDir + StringTable.axp(291701736), false);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                // With no loadable script INI there is nothing to run, so the install fails before
                // anything is copied into mldPath.
                return -11;
            }

            string oldPlk, plkPath;
            try
            {
                oldPlk = tempDir + StringTable.axp(291701641);
                plkPath = tempDir + StringTable.axp(291701659);
                // Copies one file to a second name only when that name is missing. overwrite is
                // false, so an existing copy is never replaced.
                if (!File.Exists(tempDir + StringTable.axp(291701669)))
                {
                    File.Copy(tempDir + StringTable.axp(291701572), tempDir + StringTable.axp(291701669), false);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return -12;
            }

            try
            {
                // The content folder is optional. If present it is copied recursively into the
                // base folder, overwriting same-named files, and any file-copy failure surfaces
                // here as -13.
                if (Directory.Exists(tempDir + StringTable.axp(291701591)))
                {
                    DirectoryCopy(tempDir + StringTable.axp(291701591), mldPath + StringTable.axp(291701628), true);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return -13;
            }

            string idxPath = mldPath + StringTable.axp(291701515);
            string ifPath = mldPath + StringTable.axp(291701532);
            string ifaPath = mldPath + StringTable.axp(291701555);
            // The same destination as the DirectoryCopy above, so scripts can refer to files that
            // were just copied.
            string ditoPath = mldPath + StringTable.axp(291701628);
            string seccPath = mldPath + StringTable.axp(291700932);
            string sedPath = mldPath + StringTable.axp(291700958);
            try
            {
                // Script lines are read by the keys 1 through the entry count. A section with 3
                // entries reads keys "1", "2" and "3" in that order.
                int iScriptIDX = _ini.GetSection(StringTable.axp(291700975)).GetEntries().Count;
                for (int i = 1, loopTo = iScriptIDX; i <= loopTo; i = checked(i + 1))
                {
                    try
                    {
                        string s = _ini.GetValue(StringTable.axp(291700975), i.ToString());
                        if (Operators.CompareString(s.Trim(), string.Empty, false) == 0)
                        {
                            continue;
                        }

                        // Замена в тексте ключевых слов с текущими путями
                        s = Strings.Replace(s, StringTable.axp(291700987), tempDir, 1, -1, CompareMethod.Text);
                        // Replacements run one after another on the updated text and are
                        // case-insensitive, so a path inserted by an earlier step is also searched
                        // by later tokens.
                        s = Strings.Replace(s, StringTable.axp(291700873), oldPlk, 1, -1, CompareMethod.Text);
                        s = Strings.Replace(s, StringTable.axp(291700895), plkPath, 1, -1, CompareMethod.Text);
                        s = Strings.Replace(s, StringTable.axp(291700909), ditoPath, 1, -1, CompareMethod.Text);
                        s = Strings.Replace(s, StringTable.axp(291700805), idxPath, 1, -1, CompareMethod.Text);
                        s = Strings.Replace(s, StringTable.axp(291700828), ifPath, 1, -1, CompareMethod.Text);
                        s = Strings.Replace(s, StringTable.axp(291700849), ifaPath, 1, -1, CompareMethod.Text);
                        s = Strings.Replace(s, StringTable.axp(291700744), mldPath, 1, -1, CompareMethod.Text);
                        s = Strings.Replace(s, StringTable.axp(291700770), seccPath, 1, -1, CompareMethod.Text);
                        s = Strings.Replace(s, StringTable.axp(291700794), sedPath, 1, -1, CompareMethod.Text);
                        // Collapses the content-folder path followed by a specific suffix back to
                        // the bare content-folder path.
                        s = Strings.Replace(s, ditoPath + StringTable.axp(291701193), ditoPath, 1, -1, CompareMethod.Text);
                        // Every '#' becomes a double quote, so script lines can carry quoted paths
                        // in the INI text.
                        s = s.Replace('#', '"');
                        if (s.Contains(StringTable.axp(291701212)))
                        {
                            // Cuts the line after the first character of the marker. If the marker
                            // starts at index 10, the first 11 characters are kept.
                            s = s.Substring(0, checked(s.IndexOf(StringTable.axp(291701212)) + 1));
                        }

                        s = s.Trim();
                        // Lines containing this text after their first character are skipped. A
                        // line that starts with it still runs, because IndexOf then returns 0.
                        if (s.IndexOf(StringTable.axp(291701226), StringComparison.OrdinalIgnoreCase) > 0)
                        {
                            continue;
                        }

                        // Commands run in file order. Whether each finishes before the next starts
                        // depends on ProcessLauncher.
                        ProcessLauncher.RunCommand(s, string.Empty, false);
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        // The log shows the original, unsubstituted script line read again from
                        // the INI, not the expanded command.
                        AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291701240), _ini.GetValue(StringTable.axp(291700975), i.ToString()), string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
                        ProjectData.ClearProjectError();
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                // Reached only if reading the section itself fails. Errors inside a single line
                // are caught by the inner handler.
                return -15;
            }

            return 0;
        }

        // Возвращает случайный временный путь и имя (без создания файла)
        private string GetRandomTempPath()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Draws new random names until one exists neither as a folder nor as a file. '|'
            // evaluates both checks every time.
            while (Directory.Exists(path) | File.Exists(path))
            {
                path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            }

            return path;
        }

        /// <summary>
        /// Recursive copy that overwrites existing files. A file that cannot be copied is logged by
        /// name and aborts the whole copy with an exception.
        /// </summary>
        private static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            var dir = new DirectoryInfo(sourceDirName);
            DirectoryInfo[] dirs = dir.GetDirectories();
            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(StringTable.axp(291701151) + sourceDirName);
            }

            if (!Directory.Exists(destDirName))
            {
                // Creates each destination level before its files are copied, so nested folders
                // are created as the recursion descends.
                _ = Directory.CreateDirectory(destDirName);
            }

            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                try
                {
                    _ = file.CopyTo(temppath, true);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    AppGlobals.GetForms().GetFormMain().AddEntry(FormTranslator.Translate(StringTable.axp(291701081), file.Name, string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
                    // Rethrows after logging, so the caller's handler sees the failure;
                    // RunInstallScripts turns it into -13.
                    throw new Exception();
                }
            }

            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    // Depth-first: the files of each folder are copied before its subfolders are
                    // visited.
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }

        private void BtnRemoveAllPathes_Click(object sender, EventArgs e)
        {
            try
            {
                // After clearing, the rebuilt panel shows only installed packages, or the
                // placeholder if none are recorded.
                GetPathList().Items.Clear();
                RefreshPackages();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void BtnRemovePath_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes only the single SelectedItem, even if more items are selected. The panel
                // is rebuilt either way.
                if (GetPathList().SelectedItems.Count > 0)
                {
                    GetPathList().Items.Remove(System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(GetPathList().SelectedItem));
                }

                RefreshPackages();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void BtnAddPath_Click(object sender, EventArgs e)
        {
            var fbd = new FolderBrowserDialog();
            try
            {
                fbd.Description = FormTranslator.Translate(StringTable.axp(291701115), string.Empty, string.Empty, string.Empty, string.Empty);
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    // Strips every occurrence of the startup path from the chosen folder,
                    // case-insensitively, so folders under the application are stored relative to
                    // it. LoadAvailablePackages restores the prefix.
                    _ = GetPathList().Items.Add(Strings.Replace(fbd.SelectedPath, Application.StartupPath, string.Empty, 1, -1, CompareMethod.Text));
                }

                RefreshPackages();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
    }
}
