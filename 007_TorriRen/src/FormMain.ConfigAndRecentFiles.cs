/*
 * Saves and restores the main window's settings and keeps a sixteen-entry list of recent files.
 * LoadConfig picks a settings file, loads it through configManager and copies its values into form
 * fields, splitters, menus and AppFileHelper. SaveConfig copies the same values back into that
 * config object and writes it under both application-data roots, then saves ActivationData.
 * BackupNames is the recent-file array that LoadConfig, SaveConfig, AddRecentFile and
 * UpdateRecentFileMenu all read or write. The drag-and-drop handlers pass dropped paths to
 * LoadFile, and the FindItem lookups match FileListView rows on the path held in sub-item 2.
 */
namespace TorriRen;

public partial class FormMain : System.Windows.Forms.Form
{


  /// <summary>
  /// Runs the whole restore inside one try. A failure at any step logs a single translated entry,
  /// and every setting applied before that step stays applied.
  /// </summary>
  internal void LoadConfig()
  {
    try
    {
      // The activation file and the settings file use the same StringTable entry for their file
      // name, so they differ only by folder: the startup folder here, the data roots below.
      this.configManager.ActivationPath = global::AppFileHelper.StartupPath + global::StringTable.Get(291714477);
      // A file under the local root wins over one under the roaming root. When neither exists, the
      // local path is chosen, so the first save creates the file there.
      if (System.IO.File.Exists(global::AppFileHelper.LocalAppDataRoot + global::StringTable.Get(291714477)))
      {
        this.configManager.ConfigPath = global::AppFileHelper.LocalAppDataRoot + global::StringTable.Get(291714477);
      }
      else if (System.IO.File.Exists(global::AppFileHelper.AppDataRoot + global::StringTable.Get(291714477)))
      {
        this.configManager.ConfigPath = global::AppFileHelper.AppDataRoot + global::StringTable.Get(291714477);
      }
      else
      {
        this.configManager.ConfigPath = global::AppFileHelper.LocalAppDataRoot + global::StringTable.Get(291714477);
      }
      // When TryLoad fails, every copy below is skipped and the fields keep their current values.
      // The activation step after this block runs whether or not the load succeeded.
      if (this.configManager.TryLoad(this.configManager.ConfigPath))
      {
        this.config = this.configManager.GetConfig();
        // A loaded file may carry no Activations list. An empty list is put in its place so that
        // AddSaveActivation can enumerate it and add to it.
        if (this.config.Activations == null)
        {
          this.config.Activations = new System.Collections.Generic.List<string>();
        }
        // A distance of zero or less counts as unset and leaves the splitter where it is.
        if (this.config.SplitV > 0)
        {
          MainSplitContainer().SplitterDistance = this.config.SplitV;
        }
        if (this.config.SplitH1 > 0)
        {
          ListSplitContainer().SplitterDistance = this.config.SplitH1;
        }
        if (this.config.SplitH2 > 0)
        {
          DetailSplitContainer().SplitterDistance = this.config.SplitH2;
        }
        // The saved position is kept only if it is at least 100 pixels short of the right and
        // bottom edges of the screen returned for that point. Example: on a 1920-pixel-wide screen
        // starting at X=0, PosX 1819 is kept, while PosX 1850 moves the window to 50,50.
        System.Windows.Forms.Screen a = System.Windows.Forms.Screen.FromPoint(new System.Drawing.Point(this.config.PosX, this.config.PosY));
        if (this.config.PosX < a.Bounds.X + a.Bounds.Width - 100 && this.config.PosY < a.Bounds.Y + a.Bounds.Height - 100)
        {
          this.Left = this.config.PosX;
          this.Top = this.config.PosY;
        }
        else
        {
          this.Left = 50;
          this.Top = 50;
        }
        // The size is applied as stored. The window state goes into savedWindowState rather than
        // being applied here.
        this.Width = this.config.Width;
        this.Height = this.config.Height;
        this.savedWindowState = this.config.WState;
        // SplitterDistance is limited by the container's current size, so the saved distances are
        // set a second time now that the form has its restored size.
        if (this.config.SplitV > 0)
        {
          MainSplitContainer().SplitterDistance = this.config.SplitV;
        }
        if (this.config.SplitH1 > 0)
        {
          ListSplitContainer().SplitterDistance = this.config.SplitH1;
        }
        if (this.config.SplitH2 > 0)
        {
          DetailSplitContainer().SplitterDistance = this.config.SplitH2;
        }
        this.sActDir = this.config.LastPath;
        // The language first falls back to a fixed table entry. A saved language replaces it only
        // when that language is non-empty.
        global::FormTranslator.CurrentLanguage = global::StringTable.Get(291733361);
        if (!string.IsNullOrEmpty(this.config.Language))
        {
          global::FormTranslator.CurrentLanguage = this.config.Language;
        }
        // Older files may hold fewer than sixteen recent entries. Array.Resize pads with nulls,
        // and slot 15 is then blanked. Example: a file with 10 entries gives BackupNames[10..14]
        // as null and BackupNames[15] as empty, and the menu hides both.
        if (this.config.LastFile.Length < 16)
        {
          System.Array.Resize(ref this.config.LastFile, 16);
        }
        this.config.LastFile[15] = string.Empty;
        int d = 0;
        do
        {
          this.BackupNames[d] = this.config.LastFile[d];
          d = checked (d + 1);
        }
        while (d <= 15);
        // Expects LastSearch, LastReplace and LastDirectory to hold at least five entries each. A
        // shorter array throws, and the outer catch stops loading at this step.
        d = 0;
        do
        {
          this.sLastSearch[d] = this.config.LastSearch[d];
          this.sLastReplace[d] = this.config.LastReplace[d];
          this.sLastDirectory[d] = this.config.LastDirectory[d];
          d = checked (d + 1);
        }
        while (d <= 4);
        UpdateRecentFileMenu();
        this.iSyntaxStyle = this.config.SyntaxStyle;
        this.bSyntaxStyle4Var = this.config.SystaxStyleVar;
        this.bSyntaxCompletion = this.config.SyntaxCompletion;
        SyntaxCompletionMenuItem().Checked = this.bSyntaxCompletion;
        this.sDefaultView = this.config.DefaultView;
        this.sVisualStyle = this.config.VisualStyle;
        // SaveConfig always writes the running ProductVersion into Version. LastStatus therefore
        // holds the version that last saved the settings.
        this.LastStatus = this.config.Version;
        this.IsCacheValid = this.config.NeverAskUpdate;
        this.bLoadModule = this.config.LoadModule;
        // The file stores the disabling form of this flag and the field holds the enabling form.
        // SaveConfig inverts it again when writing.
        this.bCloseFileDoubleClick = !this.config.DisableCloseByDoubleClick;
        this.IsCommandActive = this.config.FoldsCanChanged;
        // The menu check shows the opposite of IsCommandActive.
        FoldsWriteProtectedMenuItem().Checked = !this.IsCommandActive;
        if (!string.IsNullOrEmpty(this.config.FileExtension))
        {
          this.sFileExtensions = this.config.FileExtension;
        }
        // After a load the two double-click flags are always opposites. SaveConfig rebuilds
        // OpenFoldByDoubleClick from bDoubleClickIlf alone.
        if (this.config.OpenFoldByDoubleClick)
        {
          this.bDoubleClickFold = true;
          this.bDoubleClickIlf = false;
        }
        else
        {
          this.bDoubleClickFold = false;
          this.bDoubleClickIlf = true;
        }
        // The saved environment is used only if its directory still exists. Otherwise sEnvPath and
        // sEnvName both keep their previous values.
        if (!string.IsNullOrEmpty(this.config.EnvPath) & System.IO.Directory.Exists(this.config.EnvPath))
        {
          this.sEnvPath = this.config.EnvPath;
          this.sEnvName = this.config.EnvName;
        }
        // Both combos get the same sort setting, and SaveConfig reads back only the left one.
        LeftFunctionListCombo().Sorted = this.config.SortFunctionList;
        RightFunctionListCombo().Sorted = this.config.SortFunctionList;
        this.bPrintShowLineNumbers = this.config.ShowLineNumbersPrint;
        this.bCloseArchives = this.config.CloseArchives;
        this.iToolCount = this.config.NumTools;
        this.iBaseCount = this.config.NumBases;
        this.bPtpDist = this.config.Krc4PTPDist;
        this.bFdatGlobal = this.config.FdatGlobal;
        // The two saved values reach AppFileHelper only before it is initialized. SaveConfig
        // writes RobSimIp from ProductFolderName and RobSimPort from VendorFolderName, the same
        // pairing as here.
        if (!global::AppFileHelper.IsInitialized)
        {
          if (!string.IsNullOrEmpty(this.config.RobSimPort))
          {
            global::AppFileHelper.VendorFolderName = this.config.RobSimPort;
          }
          if (!string.IsNullOrEmpty(this.config.RobSimIp))
          {
            global::AppFileHelper.ProductFolderName = this.config.RobSimIp;
          }
        }
        // Options-form failures are swallowed here so that the activation step below still runs.
        // The list is cleared only when the config supplies a directory array.
        try
        {
          if (this.config.KopDirectorys != null)
          {
            global::AppGlobals.GetForms().OptionsForm().DirectoryListBox().Items.Clear();
            string[] e = this.config.KopDirectorys;
            for (int f = 0; f < e.Length; f++)
            {
              string by = e[f];
              global::AppGlobals.GetForms().OptionsForm().DirectoryListBox().Items.Add(by);
            }
          }
        }
        catch (System.Exception cch)
        {
          // The error is recorded in the Visual Basic runtime's Err state and cleared at once.
          // Nothing else is done with it.
          Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(cch);
          Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
        }
      }
      // An activation number saved in the config wins. Otherwise the separate activation file is
      // loaded through the same configManager.
      if (!string.IsNullOrEmpty(this.config.ActivationNo))
      {
        Activation.Number = this.config.ActivationNo;
      }
      else
      {
        try
        {
          if (this.configManager.TryLoad(this.configManager.ActivationPath))
          {
            // ActivationData is assigned only when the activation file loads. SaveConfig later
            // sets ActivationNo on this object and saves it.
            this.ActivationData = this.configManager.GetActivation();
            Activation.Number = this.ActivationData.ActivationNo;
          }
          this.configManager.ConfigPath = global::AppFileHelper.LocalAppDataRoot + global::StringTable.Get(291714477);
        }
        catch (System.Exception etx)
        {
          Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(etx);
          Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
        }
      }
      // Whichever root the settings were read from, ConfigPath ends up pointing at the local root.
      this.configManager.ConfigPath = global::AppFileHelper.LocalAppDataRoot + global::StringTable.Get(291714477);
    }
    catch (System.Exception ety)
    {
      Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ety);
      this.AddEntry(global::FormTranslator.Translate(global::StringTable.Get(291714375), string.Empty, string.Empty, string.Empty, string.Empty), global::StringTable.Get(291701284), 0, 0);
      Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
    }
  }
  /// <summary>
  /// Skips the activation if the list already holds it under a case-insensitive comparison; for
  /// example, "abc" is not added when "ABC" is present. Only a new entry triggers SaveConfig, which
  /// writes the entire configuration straight away.
  /// </summary>
  public void AddSaveActivation(string activation)
  {
    try
    {
      var enumerator = this.config.Activations.GetEnumerator();
      while (enumerator.MoveNext())
      {
        if (string.Compare(enumerator.Current, activation, true) == 0)
        {
          return;
        }
      }
      this.config.Activations.Add(activation);
      SaveConfig();
    }
    catch (System.Exception cch)
    {
      Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(cch);
      Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
    }
  }
  /// <summary>
  /// The position is stored only for the Normal and Maximized states. When maximized, PosX and PosY
  /// are taken from ExportLine and ExportColumn, and the width and height keep their previously
  /// stored values. When minimized, no position, size or state is written, so the earlier values
  /// remain.
  /// </summary>
  private void SaveConfig()
  {
    try
    {
      if (WindowState == System.Windows.Forms.FormWindowState.Normal)
      {
        this.config.PosX = this.Left;
        this.config.PosY = this.Top;
        this.config.Width = this.Width;
        this.config.Height = this.Height;
        this.config.WState = WindowState;
      }
      else
      {
        if (WindowState == System.Windows.Forms.FormWindowState.Maximized)
        {
          this.config.PosX = this.ExportLine;
          this.config.PosY = this.ExportColumn;
          this.config.WState = WindowState;
        }
      }
      // The splitter distances and the rest of the fields below are written whatever the window
      // state.
      this.config.SplitV = MainSplitContainer().SplitterDistance;
      this.config.SplitH1 = ListSplitContainer().SplitterDistance;
      this.config.SplitH2 = DetailSplitContainer().SplitterDistance;
      this.config.LastPath = this.sActDir;
      this.config.ActivationNo = Activation.Number;
      this.config.Language = global::FormTranslator.CurrentLanguage;
      // Writes sixteen recent entries, so LastFile must hold at least sixteen slots. LoadConfig
      // guarantees that whenever a file was loaded.
      int a = 0;
      do
      {
        this.config.LastFile[a] = this.BackupNames[a];
        a = checked (a + 1);
      }
      while (a <= 15);
      a = 0;
      do
      {
        this.config.LastReplace[a] = this.sLastReplace[a];
        this.config.LastSearch[a] = this.sLastSearch[a];
        this.config.LastDirectory[a] = this.sLastDirectory[a];
        a = checked (a + 1);
      }
      while (a <= 4);
      this.config.SyntaxStyle = this.iSyntaxStyle;
      this.config.SystaxStyleVar = this.bSyntaxStyle4Var;
      this.config.SyntaxCompletion = this.bSyntaxCompletion;
      this.config.DefaultView = this.sDefaultView;
      this.config.VisualStyle = this.sVisualStyle;
      this.config.NeverAskUpdate = this.IsCacheValid;
      this.config.LoadModule = this.bLoadModule;
      this.config.DisableCloseByDoubleClick = !this.bCloseFileDoubleClick;
      this.config.FoldsCanChanged = this.IsCommandActive;
      this.config.FileExtension = this.sFileExtensions;
      this.config.Version = System.Windows.Forms.Application.ProductVersion;
      this.config.EnvPath = this.sEnvPath;
      this.config.EnvName = this.sEnvName;
      this.config.SortFunctionList = LeftFunctionListCombo().Sorted;
      this.config.ShowLineNumbersPrint = this.bPrintShowLineNumbers;
      this.config.CloseArchives = this.bCloseArchives;
      this.config.RobSimIp = global::AppFileHelper.ProductFolderName;
      this.config.RobSimPort = global::AppFileHelper.VendorFolderName;
      // OpenFoldByDoubleClick is stored as the inverse of bDoubleClickIlf.
      if (this.bDoubleClickIlf)
      {
        this.config.OpenFoldByDoubleClick = false;
      }
      else
      {
        this.config.OpenFoldByDoubleClick = true;
      }
      this.config.NumTools = this.iToolCount;
      this.config.NumBases = this.iBaseCount;
      this.config.Krc4PTPDist = this.bPtpDist;
      this.config.FdatGlobal = this.bFdatGlobal;
      try
      {
        // An empty directory list leaves the previously stored KopDirectorys unchanged. The array
        // length Count - 1 + 1 equals Count; for example, 3 items give indices 0 to 2.
        if (global::AppGlobals.GetForms().OptionsForm().DirectoryListBox().Items.Count > 0)
        {
          this.config.KopDirectorys = new string[checked (global::AppGlobals.GetForms().OptionsForm().DirectoryListBox().Items.Count - 1 + 1)];
          int e = checked (global::AppGlobals.GetForms().OptionsForm().DirectoryListBox().Items.Count - 1);
          a = 0;
          for (; a <= e; a = checked (a + 1))
            this.config.KopDirectorys[a] = global::AppGlobals.GetForms().OptionsForm().DirectoryListBox().Items[a].ToString();
        }
      }
      catch (System.Exception cch)
      {
        Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(cch);
        Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
      }
      try
      {
        // The same object is saved to the local root and then to the roaming root. Each save has
        // its own try, so a failure in one still lets the other run, and each failure logs its own
        // message. Afterwards ConfigPath is left at the roaming root until LoadConfig resets it.
        this.configManager.ConfigPath = global::AppFileHelper.LocalAppDataRoot + global::StringTable.Get(291714477);
        this.configManager.Save(this.config);
      }
      catch (System.Exception cch)
      {
        Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(cch);
        this.AddEntry(global::FormTranslator.Translate(global::StringTable.Get(291714418), string.Empty, string.Empty, string.Empty, string.Empty), global::StringTable.Get(291724138), 0, 0);
        Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
      }
      try
      {
        this.configManager.ConfigPath = global::AppFileHelper.AppDataRoot + global::StringTable.Get(291714477);
        this.configManager.Save(this.config);
      }
      catch (System.Exception cch)
      {
        Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(cch);
        this.AddEntry(global::FormTranslator.Translate(global::StringTable.Get(291714351), string.Empty, string.Empty, string.Empty, string.Empty), global::StringTable.Get(291724138), 0, 0);
        Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
      }
      // The activation number is written separately, after both settings saves, and it has its own
      // failure message.
      this.ActivationData.ActivationNo = Activation.Number;
      try
      {
        this.configManager.Save(this.ActivationData);
      }
      catch (System.Exception cch)
      {
        Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(cch);
        this.AddEntry(global::FormTranslator.Translate(global::StringTable.Get(291713765), string.Empty, string.Empty, string.Empty, string.Empty), global::StringTable.Get(291724138), 0, 0);
        Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
      }
    }
    catch (System.Exception cch)
    {
      // Catches failures outside the three guarded saves, logs one entry, and abandons the rest of
      // the save.
      Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(cch);
      this.AddEntry(global::FormTranslator.Translate(global::StringTable.Get(291713703), string.Empty, string.Empty, string.Empty, string.Empty), global::StringTable.Get(291701284), 0, 0);
      Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
    }
  }

  /// <summary>
  /// Ends the application through the Visual Basic runtime's EndApp, the routine behind a VB End
  /// statement. Nothing in this handler saves the configuration first.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
  private void ExitApplication(object a, System.EventArgs b)
  {
    Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
  }
  /// <summary>
  /// Each non-empty slot i fills menu item i+1 with the file name as its text, the full path as its
  /// tooltip and an icon chosen by GetIconIndex. Empty slots are left untouched rather than hidden.
  /// AddRecentFile only shifts entries down and fills slot 0, so it never turns a shown slot into
  /// an empty one.
  /// </summary>
  private void UpdateRecentFileMenu()
  {
    if (!string.IsNullOrEmpty(this.BackupNames[0]))
    {
      RecentFileMenuItem1().Visible = true;
      RecentFileMenuItem1().Text = System.IO.Path.GetFileName(this.BackupNames[0]);
      RecentFileMenuItem1().ToolTipText = this.BackupNames[0];
      // The returned index goes straight into IconImageList, so the list must hold at least
      // seventeen images, since GetIconIndex returns values up to 16.
      RecentFileMenuItem1().Image = IconImageList().Images[this.GetIconIndex(this.BackupNames[0])];
    }
    if (!string.IsNullOrEmpty(this.BackupNames[1]))
    {
      int uni = this.GetIconIndex(this.BackupNames[1]);
      RecentFileMenuItem2().Visible = true;
      RecentFileMenuItem2().Text = System.IO.Path.GetFileName(this.BackupNames[1]);
      RecentFileMenuItem2().ToolTipText = this.BackupNames[1];
      RecentFileMenuItem2().Image = IconImageList().Images[uni];
    }
    if (!string.IsNullOrEmpty(this.BackupNames[2]))
    {
      int uni = this.GetIconIndex(this.BackupNames[2]);
      RecentFileMenuItem3().Visible = true;
      RecentFileMenuItem3().Text = System.IO.Path.GetFileName(this.BackupNames[2]);
      RecentFileMenuItem3().ToolTipText = this.BackupNames[2];
      RecentFileMenuItem3().Image = IconImageList().Images[uni];
    }
    if (!string.IsNullOrEmpty(this.BackupNames[3]))
    {
      int uni = this.GetIconIndex(this.BackupNames[3]);
      RecentFileMenuItem4().Visible = true;
      RecentFileMenuItem4().Text = System.IO.Path.GetFileName(this.BackupNames[3]);
      RecentFileMenuItem4().ToolTipText = this.BackupNames[3];
      RecentFileMenuItem4().Image = IconImageList().Images[uni];
    }
    if (!string.IsNullOrEmpty(this.BackupNames[4]))
    {
      int uni = this.GetIconIndex(this.BackupNames[4]);
      RecentFileMenuItem5().Visible = true;
      RecentFileMenuItem5().Text = System.IO.Path.GetFileName(this.BackupNames[4]);
      RecentFileMenuItem5().ToolTipText = this.BackupNames[4];
      RecentFileMenuItem5().Image = IconImageList().Images[uni];
    }
    if (!string.IsNullOrEmpty(this.BackupNames[5]))
    {
      int uni = this.GetIconIndex(this.BackupNames[5]);
      RecentFileMenuItem6().Visible = true;
      RecentFileMenuItem6().Text = System.IO.Path.GetFileName(this.BackupNames[5]);
      RecentFileMenuItem6().ToolTipText = this.BackupNames[5];
      RecentFileMenuItem6().Image = IconImageList().Images[uni];
    }
    if (!string.IsNullOrEmpty(this.BackupNames[6]))
    {
      int uni = this.GetIconIndex(this.BackupNames[6]);
      RecentFileMenuItem7().Visible = true;
      RecentFileMenuItem7().Text = System.IO.Path.GetFileName(this.BackupNames[6]);
      RecentFileMenuItem7().ToolTipText = this.BackupNames[6];
      RecentFileMenuItem7().Image = IconImageList().Images[uni];
    }
    if (!string.IsNullOrEmpty(this.BackupNames[7]))
    {
      int uni = this.GetIconIndex(this.BackupNames[7]);
      RecentFileMenuItem8().Visible = true;
      RecentFileMenuItem8().Text = System.IO.Path.GetFileName(this.BackupNames[7]);
      RecentFileMenuItem8().ToolTipText = this.BackupNames[7];
      RecentFileMenuItem8().Image = IconImageList().Images[uni];
    }
    if (!string.IsNullOrEmpty(this.BackupNames[8]))
    {
      int uni = this.GetIconIndex(this.BackupNames[8]);
      RecentFileMenuItem9().Visible = true;
      RecentFileMenuItem9().Text = System.IO.Path.GetFileName(this.BackupNames[8]);
      RecentFileMenuItem9().ToolTipText = this.BackupNames[8];
      RecentFileMenuItem9().Image = IconImageList().Images[uni];
    }
    if (!string.IsNullOrEmpty(this.BackupNames[9]))
    {
      int uni = this.GetIconIndex(this.BackupNames[9]);
      RecentFileMenuItem10().Visible = true;
      RecentFileMenuItem10().Text = System.IO.Path.GetFileName(this.BackupNames[9]);
      RecentFileMenuItem10().ToolTipText = this.BackupNames[9];
      RecentFileMenuItem10().Image = IconImageList().Images[uni];
    }
    if (!string.IsNullOrEmpty(this.BackupNames[10]))
    {
      int uni = this.GetIconIndex(this.BackupNames[10]);
      RecentFileMenuItem11().Visible = true;
      RecentFileMenuItem11().Text = System.IO.Path.GetFileName(this.BackupNames[10]);
      RecentFileMenuItem11().ToolTipText = this.BackupNames[10];
      RecentFileMenuItem11().Image = IconImageList().Images[uni];
    }
    if (!string.IsNullOrEmpty(this.BackupNames[11]))
    {
      int uni = this.GetIconIndex(this.BackupNames[11]);
      RecentFileMenuItem12().Visible = true;
      RecentFileMenuItem12().Text = System.IO.Path.GetFileName(this.BackupNames[11]);
      RecentFileMenuItem12().ToolTipText = this.BackupNames[11];
      RecentFileMenuItem12().Image = IconImageList().Images[uni];
    }
    if (!string.IsNullOrEmpty(this.BackupNames[12]))
    {
      int uni = this.GetIconIndex(this.BackupNames[12]);
      RecentFileMenuItem13().Visible = true;
      RecentFileMenuItem13().Text = System.IO.Path.GetFileName(this.BackupNames[12]);
      RecentFileMenuItem13().ToolTipText = this.BackupNames[12];
      RecentFileMenuItem13().Image = IconImageList().Images[uni];
    }
    if (!string.IsNullOrEmpty(this.BackupNames[13]))
    {
      int uni = this.GetIconIndex(this.BackupNames[13]);
      RecentFileMenuItem14().Visible = true;
      RecentFileMenuItem14().Text = System.IO.Path.GetFileName(this.BackupNames[13]);
      RecentFileMenuItem14().ToolTipText = this.BackupNames[13];
      RecentFileMenuItem14().Image = IconImageList().Images[uni];
    }
    if (!string.IsNullOrEmpty(this.BackupNames[14]))
    {
      int uni = this.GetIconIndex(this.BackupNames[14]);
      RecentFileMenuItem15().Visible = true;
      RecentFileMenuItem15().Text = System.IO.Path.GetFileName(this.BackupNames[14]);
      RecentFileMenuItem15().ToolTipText = this.BackupNames[14];
      RecentFileMenuItem15().Image = IconImageList().Images[uni];
    }
    if (!string.IsNullOrEmpty(this.BackupNames[15]))
    {
      int uni = this.GetIconIndex(this.BackupNames[15]);
      RecentFileMenuItem16().Visible = true;
      RecentFileMenuItem16().Text = System.IO.Path.GetFileName(this.BackupNames[15]);
      RecentFileMenuItem16().ToolTipText = this.BackupNames[15];
      RecentFileMenuItem16().Image = IconImageList().Images[uni];
    }
  }
  /// <summary>
  /// Lowercases the extension and compares it ordinally against table entries, in order, taking the
  /// first match. Three different entries share index 15. An extension that matches none returns 0.
  /// Callers pass only non-empty paths.
  /// </summary>
  private int GetIconIndex(string a)
  {
    int argreplaceLast = 0;
    string path = System.IO.Path.GetExtension(a).ToLower();
    if (string.CompareOrdinal(path, global::StringTable.Get(291718248)) == 0)
    {
      argreplaceLast = 1;
    }
    else if (string.CompareOrdinal(path, global::StringTable.Get(291718146)) == 0)
    {
      argreplaceLast = 2;
    }
    else if (string.CompareOrdinal(path, global::StringTable.Get(291718263)) == 0)
    {
      argreplaceLast = 3;
    }
    else if (string.CompareOrdinal(path, global::StringTable.Get(291713613)) == 0)
    {
      argreplaceLast = 13;
    }
    else if (string.CompareOrdinal(path, global::StringTable.Get(291718164)) == 0)
    {
      argreplaceLast = 4;
    }
    else if (string.CompareOrdinal(path, global::StringTable.Get(291713624)) == 0)
    {
      argreplaceLast = 15;
    }
    else if (string.CompareOrdinal(path, global::StringTable.Get(291713650)) == 0)
    {
      argreplaceLast = 15;
    }
    else if (string.CompareOrdinal(path, global::StringTable.Get(291713639)) == 0)
    {
      argreplaceLast = 15;
    }
    else if (string.CompareOrdinal(path, global::StringTable.Get(291718153)) == 0)
    {
      argreplaceLast = 16;
    }
    return argreplaceLast;
  }
  /// <summary>
  /// Moves the path to the front of the sixteen slots, using a binary (case-sensitive) comparison.
  /// Example: with A,B,C,D and C added, the scan from slot 15 reaches C at slot 2, copies B into
  /// slot 2 and A into slot 1, and writes C to slot 0, giving C,A,B,D. A path already in slot 0 is
  /// never matched in the loop, because the loop stops at slot 1, so the list stays the same. A new
  /// path shifts every entry down one and drops slot 15.
  /// </summary>
  private void AddRecentFile(object a)
  {
    bool b = false;
    int c = 0;
    do
    {
      if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(this.BackupNames[c], a, false))
      {
        b = true;
      }
      c = checked (c + 1);
    }
    while (c <= 15);
    if (b)
    {
      b = false;
      c = 15;
      do
      {
        if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(this.BackupNames[c], a, false))
        {
          b = true;
        }
        if (b)
        {
          this.BackupNames[c] = this.BackupNames[checked (c - 1)];
        }
        c = checked (c - 1);
      }
      while (c >= 1);
    }
    else
    {
      c = 15;
      do
      {
        this.BackupNames[c] = this.BackupNames[checked (c - 1)];
        c = checked (c - 1);
      }
      while (c >= 1);
    }
    this.BackupNames[0] = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(a);
    UpdateRecentFileMenu();
  }
  /// <summary>
  /// Loads every dropped path in drop order, each through the same LoadFile call with fixed
  /// arguments.
  /// </summary>
  private void HandleFileDrop(object a, System.Windows.Forms.DragEventArgs b)
  {
    if (b.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
    {
      string[] obj = (string[]) b.Data.GetData(global::StringTable.Get(291713662), false);
      int c = obj.Length;
      for (int d = 0; d <= c - 1; d = checked (d + 1))
        this.LoadFile(obj[d].ToString(), true, true, -1, -1, 0);
    }
  }
  /// <summary>
  /// File drops accept any effect, and RTF data is offered only as a move. Anything else gets None,
  /// which refuses the drop.
  /// </summary>
  private void HandleDragEnter(object a, System.Windows.Forms.DragEventArgs b)
  {
    if (b.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
    {
      b.Effect = System.Windows.Forms.DragDropEffects.All;
    }
    else
    {
      if (b.Data.GetDataPresent(System.Windows.Forms.DataFormats.Rtf))
      {
        b.Effect = System.Windows.Forms.DragDropEffects.Move;
      }
      else
      {
        b.Effect = System.Windows.Forms.DragDropEffects.None;
      }
    }
  }
  /// <summary>
  /// Has no format check of its own. It relies on the drag-enter handler for the same control
  /// having refused data that is not a file drop.
  /// </summary>
  private void HandleDrop(object a, System.Windows.Forms.DragEventArgs b)
  {
    string[] obj = (string[]) b.Data.GetData(global::StringTable.Get(291713662), false);
    int c = obj.Length;
    for (int d = 0; d <= c - 1; d = checked (d + 1))
      this.LoadFile(obj[d].ToString(), true, true, -1, -1, 0);
  }
  /// <summary>
  /// Accepts file drops only.
  /// </summary>
  private void HandleFileDragEnter(object a, System.Windows.Forms.DragEventArgs b)
  {
    if (b.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
    {
      b.Effect = System.Windows.Forms.DragDropEffects.All;
    }
    else
    {
      b.Effect = System.Windows.Forms.DragDropEffects.None;
    }
  }
  /// <summary>
  /// Returns -1 without searching when no file is active. Otherwise the first row whose sub-item 2
  /// equals the path, ignoring case, supplies its sub-item 3 text, read with Val and rounded: "12"
  /// gives 12, "7.6" gives 8 and "abc" gives 0. When b is true that row is also selected, while
  /// other selections are left as they are.
  /// </summary>
  internal int FindItemIdByPath(string a, bool b)
  {
    System.Collections.IEnumerator d = null;
    int c = -1;
    if (!string.IsNullOrEmpty(this.sActFileName))
    {
      try
      {
        d = FileListView().Items.GetEnumerator();
        while (d.MoveNext())
        {
          System.Windows.Forms.ListViewItem e = (System.Windows.Forms.ListViewItem) d.Current;
          if (!(string.CompareOrdinal(e.SubItems[2].Text.ToLower(), a.ToLower()) == 0))
            continue;
          c = checked ((int) System.Math.Round(Microsoft.VisualBasic.Conversion.Val(e.SubItems[3].Text)));
          if (!b)
            break;
          e.Selected = true;
          break;
        }
      }
      finally
      {
        if (d is System.IDisposable)
          (d as System.IDisposable).Dispose();
      }
    }
    return c;
  }
  /// <summary>
  /// Matches on the end of the path instead of the whole path, and the first row in list order
  /// wins. Example: the suffix "name.ext" matches both "...\name.ext" and "...\oldname.ext",
  /// whichever comes first.
  /// </summary>
  internal int FindItemIdBySuffix(string a, bool b)
  {
    System.Collections.IEnumerator d = null;
    int c = -1;
    if (!string.IsNullOrEmpty(this.sActFileName))
    {
      try
      {
        d = FileListView().Items.GetEnumerator();
        while (d.MoveNext())
        {
          System.Windows.Forms.ListViewItem e = (System.Windows.Forms.ListViewItem) d.Current;
          if (!e.SubItems[2].Text.ToLower().EndsWith(a.ToLower()))
            continue;
          c = checked ((int) System.Math.Round(Microsoft.VisualBasic.Conversion.Val(e.SubItems[3].Text)));
          if (!b)
            break;
          e.Selected = true;
          break;
        }
      }
      finally
      {
        if (d is System.IDisposable)
          (d as System.IDisposable).Dispose();
      }
    }
    return c;
  }
  /// <summary>
  /// Matches rows exactly as FindItemIdByPath does, but returns the row's position in FileListView
  /// instead of sub-item 3. Rounding with Val leaves that integer unchanged, and the value changes
  /// whenever the rows are reordered.
  /// </summary>
  internal int FindItemIndexByPath(string a, bool b)
  {
    System.Collections.IEnumerator d = null;
    int c = -1;
    if (!string.IsNullOrEmpty(this.sActFileName))
    {
      try
      {
        d = FileListView().Items.GetEnumerator();
        while (d.MoveNext())
        {
          System.Windows.Forms.ListViewItem e = (System.Windows.Forms.ListViewItem) d.Current;
          if (!(string.CompareOrdinal(e.SubItems[2].Text.ToLower(), a.ToLower()) == 0))
            continue;
          c = checked ((int) System.Math.Round(Microsoft.VisualBasic.Conversion.Val((object) e.Index)));
          if (!b)
            break;
          e.Selected = true;
          break;
        }
      }
      finally
      {
        if (d is System.IDisposable)
          (d as System.IDisposable).Dispose();
      }
    }
    return c;
  }
}
