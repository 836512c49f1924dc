/*
 * Builds and rebuilds the form's working environment and handles two editor and status events.
 * HandleFormLoad runs the full startup sequence between BeginEnvironmentUpdate and
 * EndEnvironmentUpdate, and SetEnvironment and RefreshFileList repeat much of that loading later.
 * In each case the three folder fields sEnvPathKrc, sEnvPathData and sEnvPathTpUser are set first,
 * either by DetectEnvironmentPaths or, for a fixed layout, by concatenation, and only then are
 * files under sEnvPathKrc parsed. iCmdWords and iVarType are recomputed only after every parse.
 * DeleteMatchingLines drives the selected editor entirely through late-bound calls. Results are
 * reported through AddEntry, and most exceptions go to ShowErrorDetails instead of propagating.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
  public partial class FormMain : Form
  {
    /// <summary>
    /// Acts only when the trimmed text starts with the marker string and the selected file's
    /// SubItems[4] matches one of two values. It reads a position from the editor, scans lines
    /// upward counting nesting, and on a match selects from the matched line through endIndex. It
    /// then replaces that selection with FormatFoldedText applied to the editor text.
    /// nEditorNoSelChange is held true while the selection is moved here, and it is reset both on
    /// the normal path and in the catch.
    /// </summary>
    private void DeleteMatchingLines(string text)
    {
      object[] arguments;
      bool[] copyBack;
      int startIndex;
      int lineCount;
      int endIndex;
      int depth;
      int line;
      bool found = false;
      try
      {
        // CompareString with false is a binary, case-sensitive check. InStr returns 1-based
        // positions, so == 1 means the trimmed text begins with the marker; CompareMethod.Text
        // makes that test ignore case.
        if (Operators.CompareString(text, string.Empty, false) != 0 && Strings.InStr(text.Trim(), StringTable.axp(291710213), CompareMethod.Text) == 1)
        {
          // GetListIndexByEditor maps the editor slot iSelected to its row in the file list. If
          // that row's SubItems[4] text equals neither value, nothing happens.
          if (Operators.CompareString(this.FileListView().Items[this.GetListIndexByEditor(this.iSelected)].SubItems[4].Text, StringTable.axp(291717127), false) == 0 || Operators.CompareString(this.FileListView().Items[this.GetListIndexByEditor(this.iSelected)].SubItems[4].Text, StringTable.axp(291720768), false) == 0)
          {
            this.nEditorNoSelChange = true;
            object editor = FormMain.Editor[this.iSelected];
            // This is an indexed property read with RecentCount as its argument. copyBack lets the
            // binder write a changed argument back, and that value then replaces RecentCount.
            arguments = new object[1] { this.RecentCount };
            copyBack = new bool[1] { true };
            object result = NewLateBinding.LateGet(editor, (Type) null, StringTable.axp(291725985), arguments, (string[]) null, (Type[]) null, copyBack);
            if (copyBack[0])
              this.RecentCount = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(arguments[0]), typeof (int));
            // The first lookup yields a position. The second lookup uses that position to yield
            // lineCount, which seeds the upward scan below.
            startIndex = Conversions.ToInteger(result);
            arguments = new object[1] { startIndex };
            copyBack = new bool[1] { true };
            result = NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291725962), arguments, (string[]) null, (Type[]) null, copyBack);
            if (copyBack[0])
              startIndex = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(arguments[0]), typeof (int));
            lineCount = Conversions.ToInteger(result);
            arguments = new object[2] { startIndex, 0 };
            copyBack = new bool[2] { true, false };
            // This is a late-bound call with (startIndex, 0), and only its first argument can be
            // written back.
            NewLateBinding.LateCall(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291725910), arguments, (string[]) null, (Type[]) null, copyBack, true);
            if (copyBack[0])
              startIndex = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(arguments[0]), typeof (int));
            this.SelectRange(0);
            // endIndex is the sum of two late-bound values minus one, which makes it an inclusive
            // end: values 120 and 15 give 134. It is read now, before the loop issues further
            // calls on the editor.
            endIndex = Conversions.ToInteger(Operators.SubtractObject(Operators.AddObject(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[0], (string[]) null, (Type[]) null, (bool[]) null), NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291726031), new object[0], (string[]) null, (Type[]) null, (bool[]) null)), (object) 1));
            depth = 0;
            for (line = checked (lineCount - 1); line >= 1; line = checked (line - 1))
            {
              object lineEditor = FormMain.Editor[this.iSelected];
              int requestedLine = line;
              object[] lineArguments = new object[1] { line };
              bool[] lineCopyBack = new bool[1] { true };
              // The loop variable itself is passed by reference, so a written-back value replaces
              // line and changes where the scan continues.
              object lineStart = NewLateBinding.LateGet(lineEditor, (Type) null, StringTable.axp(291725985), lineArguments, (string[]) null, (Type[]) null, lineCopyBack);
              if (lineCopyBack[0])
                line = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(lineArguments[0]), typeof (int));
              arguments = new object[2] { lineStart, 0 };
              copyBack = new bool[2] { true, false };
              NewLateBinding.LateCall(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291725910), arguments, (string[]) null, (Type[]) null, copyBack, true);
              // A written-back first argument is stored into the same indexed property at
              // requestedLine, which holds the line value from before any write-back.
              if (copyBack[0])
                NewLateBinding.LateSetComplex(lineEditor, (Type) null, StringTable.axp(291725985), new object[2] { requestedLine, arguments[0] }, (string[]) null, (Type[]) null, true, false);
              this.SelectRange(0);
              // Both checks read the same nested property of the editor. The marker test runs
              // first, so a line that both contains the marker and starts with the second string
              // raises depth before the match test sees it.
              if (Strings.InStr(Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291733500), new object[0], (string[]) null, (Type[]) null, (bool[]) null), (Type) null, StringTable.axp(291711615), new object[0], (string[]) null, (Type[]) null, (bool[]) null)), StringTable.axp(291710213), CompareMethod.Text) > 0)
                depth = checked (depth + 1);
              if (Strings.InStr(Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291733500), new object[0], (string[]) null, (Type[]) null, (bool[]) null), (Type) null, StringTable.axp(291711615), new object[0], (string[]) null, (Type[]) null, (bool[]) null)), StringTable.axp(291725881), CompareMethod.Text) == 1)
              {
                if (depth == 0)
                {
                  // The match position is read from the editor after the selection has moved to
                  // this line, and it replaces the earlier startIndex.
                  startIndex = Conversions.ToInteger(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291731341), new object[0], (string[]) null, (Type[]) null, (bool[]) null));
                  found = true;
                  break;
                }
                depth = checked (depth - 1);
              }
            }
            // With no match, the editor keeps the last selection the scan made and nothing is
            // replaced.
            if (found)
            {
              // The length endIndex - startIndex + 1 makes the range inclusive: startIndex 80 and
              // endIndex 134 give a length of 55.
              arguments = new object[2] { startIndex, checked (endIndex - startIndex + 1) };
              copyBack = new bool[2] { true, false };
              NewLateBinding.LateCall(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291725910), arguments, (string[]) null, (Type[]) null, copyBack, true);
              if (copyBack[0])
                startIndex = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(arguments[0]), typeof (int));
              // A property is set to false before the replacement is assigned. The replacement is
              // FormatFoldedText over the editor's current text, split on a separator string with
              // no limit and a binary comparison.
              NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291713359), new object[1] { false }, (string[]) null, (Type[]) null);
              NewLateBinding.LateSet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291707086), new object[1] { this.FormatFoldedText(Strings.Split(Conversions.ToString(NewLateBinding.LateGet(FormMain.Editor[this.iSelected], (Type) null, StringTable.axp(291733500), new object[0], (string[]) null, (Type[]) null, (bool[]) null)), StringTable.axp(291719529), -1, CompareMethod.Binary), 0, 0, true, string.Empty) }, (string[]) null, (Type[]) null);
            }
            this.nEditorNoSelChange = false;
          }
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        // Resetting the flag here keeps it from staying true after a failure partway through the
        // scan.
        this.nEditorNoSelChange = false;
        Exception exception = ex;
        this.ShowErrorDetails();
        ProjectData.ClearProjectError();
      }
    }

    /// <summary>
    /// Steps back one row in Rows, never below index 0, and shows that row's columns: column 0 in
    /// the time label, column 2 as the message, and column 1 to choose between two icons. A
    /// column-1 value matching neither choice leaves the current icon. For example, SymbolCount 1
    /// becomes 0, row 0 is shown and the previous button is disabled; clicking again at 0 shows row
    /// 0 once more.
    /// </summary>
    private void PreviousStatusMessageClick(object sender, EventArgs e)
    {
      if (this.SymbolCount > 0)
        this.SymbolCount = checked (this.SymbolCount - 1);
      this.TimeLabel().Text = this.Rows[this.SymbolCount, 0];
      this.StatusMessageLabel().Text = this.Rows[this.SymbolCount, 2];
      string Left = this.Rows[this.SymbolCount, 1];
      if (Operators.CompareString(Left, StringTable.axp(291724138), false) == 0)
        this.StatusIconLabel().Image = (Image) LocalizedResources.GetBitmapResource063();
      else if (Operators.CompareString(Left, StringTable.axp(291701284), false) == 0)
        this.StatusIconLabel().Image = (Image) LocalizedResources.GetBitmapResource133();
      // The next button is re-enabled on every click, even when SymbolCount was already 0.
      this.GetNextStatusButton().Enabled = true;
      if (this.SymbolCount != 0)
        return;
      this.GetPreviousStatusButton().Enabled = false;
    }

    /// <summary>
    /// Runs the startup sequence; the attribute keeps the JIT from optimizing or inlining this
    /// method. The startup timer is stopped before any loading. Options, folder files, command
    /// words, tool definitions, aliases, list items, plugins and documents then load in a fixed
    /// order inside the update bracket, before workerThread starts and the explorer tree refreshes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
    private void HandleFormLoad(object sender, EventArgs e)
    {
      try
      {
        this.GetStartupTimer().Stop();
        this.BeginEnvironmentUpdate();
        this.ResetBaseTools();
        this.AddDefaultVariableTypes();
        this.LoadOptions();
        this.ScanKrcFiles();
        this.LoadCommandWords();
        this.ParseToolDefinitions(-1, string.Empty, string.Empty);
        this.LoadCommandAliases();
        this.LoadListViewItems();
        this.LoadPlugins();
        this.LoadDocuments();
        this.ClearEntryTable();
        this.AddEntry(FormTranslator.Translate(StringTable.axp(291750654), this.sEnvName, string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
        this.workerThread.Start();
        this.GetExplorerTree().RefreshTree();
        this.InitializeStartPanels();
        // Hiding the splash form has its own catch that discards failures without showing them, so
        // a problem there does not stop startup.
        try
        {
          AppGlobals.GetForms().GetSplashForm().Hide();
        }
        catch (Exception ex)
        {
          ProjectData.SetProjectError(ex);
          Exception exception = ex;
          ProjectData.ClearProjectError();
        }
        this.EndEnvironmentUpdate();
        // Command-line entries are loaded in order until the first empty one or the first one
        // starting with the prefix string. Each loaded entry is blanked afterwards, so
        // sCommandLine no longer holds it.
        for (int index = 0; index < this.sCommandLine.Length; index = checked (index + 1))
        {
          if (Operators.CompareString(this.sCommandLine[index], string.Empty, false) == 0 || this.sCommandLine[index].StartsWith(StringTable.axp(291722950)))
            break;
          this.LoadFile(this.sCommandLine[index], true, true, -1, -1, 0);
          this.sCommandLine[index] = string.Empty;
        }
        this.IsZoomed = true;
        // The cutoff date is parsed from the string table using the current culture's rules. num2
        // counts days from today to the cutoff: 20 days ahead gives 20 and the first message, 60
        // days ahead gives the second message, and 90 or more adds nothing.
        DateTime dateTime1 = DateTime.Parse(StringTable.axp(291750568));
        DateTime dateTime2 = DateTime.Now;
        int num2 = checked ((int) DateAndTime.DateDiff(DateInterval.Day, dateTime2.Date, dateTime1, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));
        dateTime2 = DateTime.Now;
        // Once today is past the cutoff, bTestEnd is set, a message box is shown and
        // ProjectData.EndApp ends the application, so none of the later steps run.
        if (DateTime.Compare(dateTime2.Date, dateTime1) > 0)
        {
          this.bTestEnd = true;
          Interaction.MsgBox((object) Strings.Replace(FormTranslator.Translate(StringTable.axp(291750585), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291719520), StringTable.axp(291732799), 1, -1, CompareMethod.Binary), MsgBoxStyle.Information, (object) null);
          ProjectData.EndApp();
        }
        else if (num2 < 31)
          this.AddEntry(FormTranslator.Translate(StringTable.axp(291750852), Conversions.ToString(num2), string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
        else if (num2 < 90)
          this.AddEntry(FormTranslator.Translate(StringTable.axp(291750846), dateTime1.ToShortDateString(), string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
        // Each optional step below has its own try block, so a failure is reported without
        // skipping the steps that follow it.
        try
        {
          Placeholder activationChecker = new Placeholder();
          int Activation = -1;
          string ActivationMessage = string.Empty;
          // The language code passed is the first two characters of CurrentLanguage in lower case.
          // Substring throws if the name is shorter, and that lands in this block's catch. The two
          // entries are added only when the check returns true and reports an Activation of 0 or
          // more.
          if (activationChecker.CheckActivation(StringTable.axp(291756159), (Form) this, this.config.Activations, FormTranslator.CurrentLanguage.Substring(0, 2).ToLower(), true, ref Activation, ref ActivationMessage) && Activation >= 0)
          {
            this.AddEntry(FormTranslator.Translate(StringTable.axp(291750765), Activation.ToString(), ActivationMessage, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
            this.AddEntry(FormTranslator.Translate(StringTable.axp(291750091), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
          }
        }
        catch (Exception ex)
        {
          ProjectData.SetProjectError(ex);
          Exception exception = ex;
          this.ShowErrorDetails();
          ProjectData.ClearProjectError();
        }
        try
        {
          // ConnectTimer starts only when AppFileHelper.IsInitialized holds and
          // CheckOnlineStatus(true) returns true.
          if (AppFileHelper.IsInitialized && this.CheckOnlineStatus(true))
          {
            this.IsTimerRunning = AppFileHelper.IsInitialized;
            if (this.IsTimerRunning)
              this.ConnectTimer().Start();
          }
        }
        catch (Exception ex)
        {
          ProjectData.SetProjectError(ex);
          Exception exception = ex;
          this.ShowErrorDetails();
          ProjectData.ClearProjectError();
        }
        try
        {
          this.RegisterFileExtensions();
        }
        catch (Exception ex)
        {
          ProjectData.SetProjectError(ex);
          Exception exception = ex;
          this.ShowErrorDetails();
          ProjectData.ClearProjectError();
        }
        // Both indexes are computed last, after all command words and variable types from the
        // loading steps above are in place.
        this.iCmdWords = this.FindFreeCommandSlot();
        this.iVarType = this.LastVariableTypeIndex();
        this.BuildColorSettings();
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception exception = ex;
        // Reporting the error and hiding the splash share a nested catch, so a failure while
        // handling the first error cannot escape the load handler.
        try
        {
          this.ShowErrorDetails();
          AppGlobals.GetForms().GetSplashForm().Hide();
        }
        catch (Exception ex2)
        {
          ProjectData.SetProjectError(ex2);
          Exception exception2 = ex2;
          ProjectData.ClearProjectError();
        }
        ProjectData.ClearProjectError();
      }
    }

    /// <summary>
    /// Reloads everything derived from the environment folders without changing sEnvPath. Paths are
    /// redetected, inline form pages are closed, and variables, types, structures, enums and
    /// command words are cleared before the defaults and files load again. Files listed in
    /// FileListView are then parsed according to their extension. Refresh runs after the try block,
    /// so the form repaints even when reloading fails.
    /// </summary>
    private void RefreshFileList()
    {
      try
      {
        this.DetectEnvironmentPaths();
        this.BasisInlineFormList().GetPages().CloseAll();
        this.UserInlineFormList().GetPages().CloseAll();
        this.RemoveVariableType(string.Empty);
        this.ClearVariables(string.Empty);
        this.RemoveStructure(string.Empty);
        this.RemoveEnum(string.Empty);
        this.ClearCommandWords();
        this.AddDefaultVariableTypes();
        this.ScanKrcFiles();
        this.LoadPlugins();
        this.LoadDocuments();
        this.LoadCommandWords();
        this.ParseToolDefinitions(-1, string.Empty, string.Empty);
        this.LoadCommandAliases();
        this.LoadListViewItems();
        this.ClearEntryTable();
        // The extension is lowered before an ordinal comparison, so file names match regardless of
        // case. Conversion.Val reads the leading number of SubItems[3], giving 12 for "12abc" and
        // 0 for non-numeric text, and the rounded value is passed as the first argument. Items
        // with any other extension are skipped.
        foreach (ListViewItem item in this.FileListView().Items)
        {
          string Left = Path.GetExtension(item.SubItems[2].Text).ToLower();
          if (Operators.CompareString(Left, StringTable.axp(291718248), false) == 0)
            this.ParseToolDefinitions(checked ((int) Math.Round(Conversion.Val(item.SubItems[3].Text))), item.SubItems[2].Text, string.Empty);
          else if (Operators.CompareString(Left, StringTable.axp(291718263), false) == 0)
            this.ParseToolDefinitions(checked ((int) Math.Round(Conversion.Val(item.SubItems[3].Text))), item.SubItems[2].Text, string.Empty);
          else if (Operators.CompareString(Left, StringTable.axp(291718146), false) == 0)
            this.ParseToolList(checked ((int) Math.Round(Conversion.Val(item.SubItems[3].Text))), item.SubItems[2].Text, string.Empty);
        }
        this.iCmdWords = this.FindFreeCommandSlot();
        this.iVarType = this.LastVariableTypeIndex();
        this.AddEntry(FormTranslator.Translate(StringTable.axp(291750050), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception exception = ex;
        this.ShowErrorDetails();
        ProjectData.ClearProjectError();
      }
      this.Refresh();
    }

    /// <summary>
    /// Redetects the paths, then calls ParseToolList once with an empty file name. After that it
    /// parses every file matching one pattern with ParseToolList, then every file matching a second
    /// pattern with ParseToolDefinitions, searching all folders under sEnvPathKrc. If detection
    /// left sEnvPathKrc empty, Directory.GetFiles throws ArgumentException; the catch shows the
    /// error and the closing entry is not added.
    /// </summary>
    private void ScanKrcFiles()
    {
      try
      {
        this.DetectEnvironmentPaths();
        this.ParseToolList(-1, string.Empty, string.Empty);
        string[] files1 = Directory.GetFiles(this.sEnvPathKrc, StringTable.axp(291757270), SearchOption.AllDirectories);
        for (int index = 0; index < files1.Length; ++index)
        {
          string s2 = files1[index];
          this.ParseToolList(-1, s2, string.Empty);
        }
        string[] files2 = Directory.GetFiles(this.sEnvPathKrc, StringTable.axp(291749955), SearchOption.AllDirectories);
        for (int index = 0; index < files2.Length; ++index)
        {
          string s2 = files2[index];
          this.ParseToolDefinitions(-1, s2, string.Empty);
        }
        this.AddEntry(FormTranslator.Translate(StringTable.axp(291749967), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception exception = ex;
        this.ShowErrorDetails();
        ProjectData.ClearProjectError();
      }
    }

    // directory names come back with the system's separator (/ under Mono): the folder literals are compared in that form
    private static string EnvDir(int id)
    {
      // On Windows the separator is already '\\', so Replace returns the text unchanged.
      return StringTable.axp(id).Replace('\\', Path.DirectorySeparatorChar);
    }

    /// <summary>
    /// Searches every subdirectory of sEnvPath for three folders by the end of their path, ignoring
    /// case under the current culture. The first pass stops as soon as all three paths are set, and
    /// until then a later match overwrites an earlier one. Fallback passes cover sEnvPathTpUser and
    /// sEnvPathData, and a warning entry is added for each path still empty. An empty data path
    /// finally falls back to a folder under Application.StartupPath.
    /// </summary>
    private void DetectEnvironmentPaths()
    {
      try
      {
        this.sEnvPathKrc = string.Empty;
        this.sEnvPathData = string.Empty;
        this.sEnvPathTpUser = string.Empty;
        string[] directories = Directory.GetDirectories(this.sEnvPath, StringTable.axp(291723870), SearchOption.AllDirectories);
        for (int index = 0; index < directories.Length; ++index)
        {
          string str = directories[index];
          if (str.EndsWith(EnvDir(291750004), StringComparison.CurrentCultureIgnoreCase))
            this.sEnvPathKrc = Strings.Replace(str, EnvDir(291750004), EnvDir(291714920), 1, -1, CompareMethod.Text);
          else if (str.EndsWith(EnvDir(291749894), StringComparison.CurrentCultureIgnoreCase))
          {
            // A folder whose name matches counts as the data path only if it contains one specific
            // file.
            if (System.IO.File.Exists(Path.Combine(str, StringTable.axp(291749905))))
              this.sEnvPathData = str;
          }
          else if (str.EndsWith(EnvDir(291749924), StringComparison.CurrentCultureIgnoreCase) || str.EndsWith(EnvDir(291714819), StringComparison.CurrentCultureIgnoreCase))
            this.sEnvPathTpUser = str;
          if (Operators.CompareString(this.sEnvPathKrc, string.Empty, false) != 0 && Operators.CompareString(this.sEnvPathData, string.Empty, false) != 0 && Operators.CompareString(this.sEnvPathTpUser, string.Empty, false) != 0)
            break;
        }
        // This fallback pass has no break, so when several folders match, the last one listed
        // wins.
        if (Operators.CompareString(this.sEnvPathTpUser, string.Empty, false) == 0)
        {
          string[] strArray = Directory.GetDirectories(this.sEnvPath, StringTable.axp(291723870), SearchOption.AllDirectories);
          for (int index = 0; index < strArray.Length; ++index)
          {
            string path1 = strArray[index];
            if (path1.EndsWith(EnvDir(291750336), StringComparison.CurrentCultureIgnoreCase))
              this.sEnvPathTpUser = path1;
          }
        }
        if (Operators.CompareString(this.sEnvPathData, string.Empty, false) == 0)
        {
          string[] strArray = Directory.GetDirectories(this.sEnvPath, StringTable.axp(291723870), SearchOption.AllDirectories);
          for (int index = 0; index < strArray.Length; ++index)
          {
            string path1 = strArray[index];
            if (path1.EndsWith(EnvDir(291714935), StringComparison.CurrentCultureIgnoreCase) && System.IO.File.Exists(Path.Combine(path1, StringTable.axp(291749905))))
              this.sEnvPathData = path1;
          }
        }
        // Each warning reuses one translated message and passes a different second string for each
        // missing path.
        if (Operators.CompareString(this.sEnvPathKrc, string.Empty, false) == 0)
          this.AddEntry(FormTranslator.Translate(StringTable.axp(291750360), StringTable.axp(291701628), string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
        if (Operators.CompareString(this.sEnvPathData, string.Empty, false) == 0)
          this.AddEntry(FormTranslator.Translate(StringTable.axp(291750360), StringTable.axp(291750292), string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
        if (Operators.CompareString(this.sEnvPathTpUser, string.Empty, false) == 0)
          this.AddEntry(FormTranslator.Translate(StringTable.axp(291750360), StringTable.axp(291750304), string.Empty, string.Empty, string.Empty), StringTable.axp(291701284), 0, 0);
        // When a data path was found, the method returns here; otherwise sEnvPathData is built
        // from the start-up folder and an entry reports it.
        if (Operators.CompareString(this.sEnvPathData, string.Empty, false) != 0)
          return;
        this.sEnvPathData = Application.StartupPath + EnvDir(291714935);
        this.AddEntry(FormTranslator.Translate(StringTable.axp(291750320), string.Empty, string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception exception = ex;
        this.ShowErrorDetails();
        ProjectData.ClearProjectError();
      }
    }

    /// <summary>
    /// Switches to a new environment. An empty path selects Application.StartupPath with a fixed
    /// name; otherwise an empty name is replaced by a translated default. With fixedLayout, the
    /// three folders are built by appending fixed suffixes, and fileToOpen is opened after parsing;
    /// without it, DetectEnvironmentPaths finds the folders.
    /// </summary>
    internal void SetEnvironment(string path, string name, bool fixedLayout, string fileToOpen)
    {
      try
      {
        if (Operators.CompareString(path, string.Empty, false) == 0)
        {
          name = StringTable.axp(291702742);
          this.sEnvPath = Application.StartupPath;
        }
        else
        {
          if (Operators.CompareString(name, string.Empty, false) == 0)
            name = FormTranslator.Translate(StringTable.axp(291750235), string.Empty, string.Empty, string.Empty, string.Empty);
          this.sEnvPath = path;
        }
        this.sEnvName = name;
        // Everything from here to EndEnvironmentUpdate runs inside the update bracket. The catch
        // also calls EndEnvironmentUpdate, so a failure does not leave the bracket open.
        this.BeginEnvironmentUpdate();
        if (fixedLayout)
        {
          this.sEnvPathKrc = path + StringTable.axp(291701628);
          this.sEnvPathData = Application.StartupPath + StringTable.axp(291750254);
          this.sEnvPathTpUser = path + StringTable.axp(291750265);
        }
        else
          this.DetectEnvironmentPaths();
        this.RemoveVariableType(string.Empty);
        this.ClearVariables(string.Empty);
        this.RemoveStructure(string.Empty);
        this.RemoveEnum(string.Empty);
        this.AddDefaultVariableTypes();
        this.ClearFunctions(string.Empty);
        this.ClearEntryTable();
        this.ParseToolList(-1, string.Empty, string.Empty);
        this.ParseToolDefinitions(-1, string.Empty, string.Empty);
        // An empty sEnvPathKrc yields no files instead of passing an empty path to
        // Directory.GetFiles, which would throw.
        string[] files1 = Operators.CompareString(this.sEnvPathKrc, string.Empty, false) == 0 ? new string[0] : Directory.GetFiles(this.sEnvPathKrc, StringTable.axp(291757270), SearchOption.AllDirectories);
        for (int index = 0; index < files1.Length; ++index)
        {
          string s2 = files1[index];
          this.ParseToolList(-1, s2, string.Empty);
        }
        string[] files2 = Operators.CompareString(this.sEnvPathKrc, string.Empty, false) == 0 ? new string[0] : Directory.GetFiles(this.sEnvPathKrc, StringTable.axp(291749955), SearchOption.AllDirectories);
        for (int index = 0; index < files2.Length; ++index)
        {
          string s2 = files2[index];
          this.ParseToolDefinitions(-1, s2, string.Empty);
        }
        this.BasisInlineFormList().GetPages().CloseAll();
        this.UserInlineFormList().GetPages().CloseAll();
        this.LoadDocuments();
        // This repeats RefreshFileList's per-extension parsing, with Val of SubItems[3] passed as
        // the first argument.
        foreach (ListViewItem item in this.FileListView().Items)
        {
          string Left = Path.GetExtension(item.SubItems[2].Text).ToLower();
          if (Operators.CompareString(Left, StringTable.axp(291718248), false) == 0)
            this.ParseToolDefinitions(checked ((int) Math.Round(Conversion.Val(item.SubItems[3].Text))), item.SubItems[2].Text, string.Empty);
          else if (Operators.CompareString(Left, StringTable.axp(291718263), false) == 0)
            this.ParseToolDefinitions(checked ((int) Math.Round(Conversion.Val(item.SubItems[3].Text))), item.SubItems[2].Text, string.Empty);
          else if (Operators.CompareString(Left, StringTable.axp(291718146), false) == 0)
            this.ParseToolList(checked ((int) Math.Round(Conversion.Val(item.SubItems[3].Text))), item.SubItems[2].Text, string.Empty);
        }
        // The indexes are recomputed once every definition has been parsed, and only after that
        // does a fixed layout open its environment file.
        this.iCmdWords = this.FindFreeCommandSlot();
        this.iVarType = this.LastVariableTypeIndex();
        if (fixedLayout)
          this.OpenEnvironmentFile(fileToOpen);
        this.AddEntry(FormTranslator.Translate(StringTable.axp(291750654), this.sEnvName, string.Empty, string.Empty, string.Empty), StringTable.axp(291724138), 0, 0);
        this.EndEnvironmentUpdate();
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Exception exception = ex;
        this.EndEnvironmentUpdate();
        this.ShowErrorDetails();
        ProjectData.ClearProjectError();
      }
    }
  }
}
