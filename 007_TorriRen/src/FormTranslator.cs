/*
 * Localizes the application's menus, toolbars, dialogs and form labels at run time from a
 * fixed-size in-memory key/value table. AddLanguageMenuItem builds the language menu, and
 * LoadLanguageList fills it. Clicking a language clears the table; ApplyLanguage then fills it,
 * either from an embedded resource or from a text file whose path starts with the startup path,
 * and walks the forms setting each caption through Translate. Translate looks up a key,
 * substitutes up to four arguments into placeholders, and falls back to the key itself when no row
 * matches. TranslationTable and CurrentLanguage are shared state, so CurrentLanguage must hold the
 * target language before any method that does not assign it runs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using TorriRen;

/// <summary>
/// Marked as a Visual Basic standard module, so every member is static and Visual Basic callers can
/// use the members without qualifying them with the class name.
/// </summary>
[global::Microsoft.VisualBasic.CompilerServices.StandardModule]
sealed class FormTranslator
{
    /// <summary>
    /// Language of the most recent translation pass. Translate compares it with one fixed
    /// StringTable entry to choose column 0 or column 1 of the table, and TranslateMainForm
    /// compares it with another to choose the donate button image. Methods that do not assign it
    /// translate into whatever language it last held.
    /// </summary>
    public static string CurrentLanguage;

    /// <summary>
    /// Column 0 holds the lookup key and column 1 holds the text for the loaded language. The array
    /// has 1025 rows, indices 0 to 1024. AddTranslation and ClearTranslationTable only touch rows 1
    /// to 1024, so at most 1024 pairs can be stored, while Translate scans all 1025 rows. Cells
    /// never written stay null until ClearTranslationTable sets them to empty strings.
    /// </summary>
    public static string[,] TranslationTable = new string[1025, 2];

    /// <summary>
    /// Returns the display text for key in the current language, with arg1 to arg4 put in place of
    /// four placeholder strings. Substitution is chained: an argument is applied only when every
    /// earlier one is non-empty, so Translate(k, "", "x", "", "") substitutes nothing. Keys are
    /// compared case-sensitively and the first matching row wins. With no match, the key itself
    /// after substitution is the result, so an untranslated key still yields its own text.
    /// </summary>
    public static string Translate(string key, string arg1, string arg2, string arg3, string arg4)
    {
        // Starting from the key means the fallback result is the key text with the arguments
        // already filled in.
        string result = key;
        // CompareString with false uses binary comparison, and Visual Basic string comparison
        // treats null as an empty string. A null argument therefore stops the chain exactly like
        // "".
        if (Operators.CompareString(arg1, "", false) != 0)
        {
            result = result.Replace(StringTable.axp(291658932), arg1);
            if (Operators.CompareString(arg2, "", false) != 0)
            {
                result = result.Replace(StringTable.axp(291658941), arg2);
                if (Operators.CompareString(arg3, "", false) != 0)
                {
                    result = result.Replace(StringTable.axp(291658826), arg3);
                    if (Operators.CompareString(arg4, "", false) != 0)
                    {
                        result = result.Replace(StringTable.axp(291658835), arg4);
                    }
                }
            }
        }
        // The column depends only on CurrentLanguage. The one language named by this StringTable
        // entry reads column 0, which is the stored key itself. Every other language reads column
        // 1, the loaded text.
        string language = CurrentLanguage;
        int column;
        if (Operators.CompareString(language, StringTable.axp(291701037), false) == 0)
        {
            column = 0;
        }
        else
        {
            column = 1;
        }
        // Linear scan from row 0 through row 1024, so a key that isn't loaded costs all 1025
        // comparisons. Row 0 is never written by AddTranslation.
        int index = 0;
        do
        {
            // Compares against the original key, not the substituted result, because key itself is
            // never reassigned.
            if (Operators.CompareString(TranslationTable[index, 0], key, false) == 0)
            {
                // The stored text replaces the fallback entirely, so the placeholders are
                // substituted again below under the same chained rule. For example, with arg1 "5"
                // and the other arguments empty, only the first placeholder in the stored text
                // becomes "5".
                result = TranslationTable[index, column];
                if (Operators.CompareString(arg1, "", false) != 0)
                {
                    result = result.Replace(StringTable.axp(291658932), arg1);
                    if (Operators.CompareString(arg2, "", false) != 0)
                    {
                        result = result.Replace(StringTable.axp(291658941), arg2);
                        if (Operators.CompareString(arg3, "", false) != 0)
                        {
                            result = result.Replace(StringTable.axp(291658826), arg3);
                            if (Operators.CompareString(arg4, "", false) != 0)
                            {
                                result = result.Replace(StringTable.axp(291658835), arg4);
                            }
                        }
                    }
                }
                // Stops at the first match, so a later duplicate of the same key is never reached.
                break;
            }
            index = checked(index + 1);
        } while (index <= 1024);
        // Replaces one StringTable string with itself using text (case-insensitive) comparison
        // from position 1, for all occurrences. Any occurrence that matches regardless of case is
        // rewritten in that string's exact casing, and occurrences already in that casing are
        // unchanged. This runs on matched and fallback results alike.
        result = Strings.Replace(result, StringTable.axp(291722781), StringTable.axp(291722781), 1, -1, CompareMethod.Text);
        return result;
    }

    /// <summary>
    /// Switches the whole user interface to the given language. It loads that language's strings
    /// unless it is the column-0 language, then re-captions each listed form. The table should
    /// already be empty, as OnLanguageMenuClick ensures. Otherwise AddTranslation appends after the
    /// old entries and Translate keeps finding those first.
    /// </summary>
    public static void ApplyLanguage(string language)
    {
        // For the column-0 language nothing is loaded, so Translate returns either the matching
        // key from column 0 or the key itself as fallback.
        if (Operators.CompareString(language, StringTable.axp(291701037), false) != 0)
        {
            LoadTranslationFile(language);
        }
        // This call must come first because it assigns CurrentLanguage.
        // TranslateFileAttributesDialog, TranslateSettingsDialog and the later calls that don't
        // assign it only read it. TranslateSearchForm, TranslateLongtextForm,
        // TranslateToolBaseOverviewForm, TranslateCalculatorForm, TranslateObjectBrowserForm and
        // both changed-files methods are not in this list, so they re-caption only when called
        // directly.
        TranslateMainForm(language);
        TranslateFileAttributesDialog(language);
        TranslateSettingsDialog(language);
        TranslatePosTransformationForm(language);
        TranslateMirrorForm(language);
        TranslateAdjustSTForm(language);
        TranslateBlockEditForm(language);
        TranslateDatCleanForm(language);
        TranslateDatSortForm(language);
        TranslatePositionRenameForm(language);
        TranslatePdatRenameForm(language);
        TranslateNewDialog(language);
        TranslateNewRobotDialog(language);
        TranslateReverseForm(language);
        TranslateIndentCodeForm(language);
        TranslateArrayForm(language);
        TranslateEnvironmentForm(language);
    }

    /// <summary>
    /// Re-captions the main window: menus, toolbar buttons, context-menu entries, panel labels and
    /// the message and error list columns. Many controls reuse one key, so a single table entry
    /// changes several captions at once.
    /// </summary>
    public static void TranslateMainForm(string language)
    {
        // This is the assignment ApplyLanguage relies on for every form it translates after this
        // one.
        CurrentLanguage = language;
        // Captions are written to whichever main form instance AppGlobals.GetForms() returns.
        FormMain form = AppGlobals.GetForms().GetFormMain();
        // Each caption is a separate Translate call with four empty arguments, so no substitution
        // happens. Each call scans the table up to the matching row.
        form.FileMenuItem().Text = Translate(StringTable.axp(291658840), "", "", "", "");
        form.NewMenuItem().Text = Translate(StringTable.axp(291658852), "", "", "", "");
        form.OpenMenuItem().Text = Translate(StringTable.axp(291658867), "", "", "", "");
        form.SaveMenuItem().Text = Translate(StringTable.axp(291658879), "", "", "", "");
        form.SaveModuleAsMenuItem().Text = Translate(StringTable.axp(291709001), "", "", "", "");
        form.SaveAsMenuItem().Text = Translate(StringTable.axp(291658763), "", "", "", "");
        form.SaveAllMenuItem().Text = Translate(StringTable.axp(291658778), "", "", "", "");
        form.CloseMenuItem().Text = Translate(StringTable.axp(291658793), "", "", "", "");
        form.CloseModuleMenuItem().Text = Translate(StringTable.axp(291658810), "", "", "", "");
        form.CloseAllMenuItem().Text = Translate(StringTable.axp(291659209), "", "", "", "");
        // The file attributes key is shared with the file-list context entry and with the file
        // attributes dialog title.
        form.FileAttributesMenuItem().Text = Translate(StringTable.axp(291718768), "", "", "", "");
        // The show-in-explorer key is used three times: here, in the file-list context menu and on
        // BrowseToButton.
        form.ShowInExplorerMenuItem().Text = Translate(StringTable.axp(291758550), "", "", "", "");
        form.PrintMenuItem().Text = Translate(StringTable.axp(291659225), "", "", "", "");
        form.PrintPreviewMenuItem().Text = Translate(StringTable.axp(291659242), "", "", "", "");
        form.PageSetupMenuItem().Text = Translate(StringTable.axp(291659253), "", "", "", "");
        form.ExitMenuItem().Text = Translate(StringTable.axp(291659146), "", "", "", "");
        form.EditMenuItem().Text = Translate(StringTable.axp(291659158), "", "", "", "");
        form.UndoMenuItem().Text = Translate(StringTable.axp(291659170), "", "", "", "");
        form.RedoMenuItem().Text = Translate(StringTable.axp(291659182), "", "", "", "");
        form.CutMenuItem().Text = Translate(StringTable.axp(291659194), "", "", "", "");
        form.CopyMenuItem().Text = Translate(StringTable.axp(291659073), "", "", "", "");
        form.PasteMenuItem().Text = Translate(StringTable.axp(291659085), "", "", "", "");
        form.DeleteLineMenuItem().Text = Translate(StringTable.axp(291659102), "", "", "", "");
        form.FindMenuItem().Text = Translate(StringTable.axp(291659116), "", "", "", "");
        form.ReplaceMenuItem().Text = Translate(StringTable.axp(291659128), "", "", "", "");
        form.GoToLineMenuItem().Text = Translate(StringTable.axp(291659019), "", "", "", "");
        form.CommentOutMenuItem().Text = Translate(StringTable.axp(291659039), "", "", "", "");
        form.UncommentMenuItem().Text = Translate(StringTable.axp(291659068), "", "", "", "");
        form.IndentCodeMenuItem().Text = Translate(StringTable.axp(291707665), "", "", "", "");
        form.UppercaseMenuItem().Text = Translate(StringTable.axp(291658460), "", "", "", "");
        form.LowercaseMenuItem().Text = Translate(StringTable.axp(291658476), "", "", "", "");
        form.CapitalizeMenuItem().Text = Translate(StringTable.axp(291658492), "", "", "", "");
        form.SwapCaseMenuItem().Text = Translate(StringTable.axp(291658393), "", "", "", "");
        form.EditSelectAllMenuItem().Text = Translate(StringTable.axp(291658425), "", "", "", "");
        form.ViewMenuItem().Text = Translate(StringTable.axp(291658319), "", "", "", "");
        form.OpenCloseAllFoldsMenuItem().Text = Translate(StringTable.axp(291658331), "", "", "", "");
        form.OpenCloseCurrentFoldMenuItem().Text = Translate(StringTable.axp(291658356), "", "", "", "");
        form.OpenCloseAllSpsFoldsMenuItem().Text = Translate(StringTable.axp(291658259), "", "", "", "");
        form.FoldsWriteProtectedMenuItem().Text = Translate(StringTable.axp(291658291), "", "", "", "");
        form.AsciiViewMenuItem().Text = Translate(StringTable.axp(291658691), "", "", "", "");
        form.MixedViewMenuItem().Text = Translate(StringTable.axp(291658705), "", "", "", "");
        form.HmiViewMenuItem().Text = Translate(StringTable.axp(291746141), "", "", "", "");
        form.SyntaxCompletionMenuItem().Text = Translate(StringTable.axp(291746094), "", "", "", "");
        form.WordWrapMenuItem().Text = Translate(StringTable.axp(291658727), "", "", "", "");
        form.ZoomInMenuItem().Text = Translate(StringTable.axp(291658742), "", "", "", "");
        form.ObjectBrowserMenuItem().Text = Translate(StringTable.axp(291658634), "", "", "", "");
        form.ToolsMenuItem().Text = Translate(StringTable.axp(291658654), "", "", "", "");
        form.EditInlineFormMenuItem().Text = Translate(StringTable.axp(291658664), "", "", "", "");
        form.RenamePositionsMenuItem().Text = Translate(StringTable.axp(291658568), "", "", "", "");
        form.RenamePdatMenuItem().Text = Translate(StringTable.axp(291658595), "", "", "", "");
        form.ReverseOrderMenuItem().Text = Translate(StringTable.axp(291744191), "", "", "", "");
        form.BulkEditMenuItem().Text = Translate(StringTable.axp(291658622), "", "", "", "");
        form.CleanUpDatMenuItem().Text = Translate(StringTable.axp(291658511), "", "", "", "");
        form.PointTransformationMenuItem().Text = Translate(StringTable.axp(291744600), "", "", "", "");
        form.MirrorPositionsMenuItem().Text = Translate(StringTable.axp(291658527), "", "", "", "");
        form.AdjustStMenuItem().Text = Translate(StringTable.axp(291734287), "", "", "", "");
        form.SortDatMenuItem().Text = Translate(StringTable.axp(291658550), "", "", "", "");
        form.ArrayWizardMenuItem().Text = Translate(StringTable.axp(291657930), "", "", "", "");
        form.LongTextEditorMenuItem().Text = Translate(StringTable.axp(291657948), "", "", "", "");
        form.FrameCalculatorMenuItem().Text = Translate(StringTable.axp(291725327), "", "", "", "");
        // The environment menu key also titles the environment dialog and its toolbar button.
        form.GetActiveEnvironmentMenuItem().Text = Translate(StringTable.axp(291705887), "", "", "", "");
        form.LanguageMenuItem().Text = Translate(StringTable.axp(291657975), "", "", "", "");
        form.OptionsMenuItem().Text = Translate(StringTable.axp(291657863), "", "", "", "");
        form.HelpMenuItem().Text = Translate(StringTable.axp(291657878), "", "", "", "");
        form.AboutMenuItem().Text = Translate(StringTable.axp(291657890), "", "", "", "");
        form.GetLicenceOverviewMenuItem().Text = Translate(StringTable.axp(291764830), "", "", "", "");
        // Toolbar buttons reuse the keys of the matching menu items above, so button and menu item
        // always show identical text.
        form.NewButton().Text = Translate(StringTable.axp(291658852), "", "", "", "");
        form.OpenButton().Text = Translate(StringTable.axp(291658867), "", "", "", "");
        form.SaveButton().Text = Translate(StringTable.axp(291658879), "", "", "", "");
        form.SaveAsButton().Text = Translate(StringTable.axp(291658763), "", "", "", "");
        form.PrintButton().Text = Translate(StringTable.axp(291659225), "", "", "", "");
        form.UndoButton().Text = Translate(StringTable.axp(291659170), "", "", "", "");
        form.RedoButton().Text = Translate(StringTable.axp(291659182), "", "", "", "");
        form.NavigateBackwardButton().Text = Translate(StringTable.axp(291746538), "", "", "", "");
        form.NavigateForwardButton().Text = Translate(StringTable.axp(291746469), "", "", "", "");
        form.CutButton().Text = Translate(StringTable.axp(291659194), "", "", "", "");
        form.CopyButton().Text = Translate(StringTable.axp(291659073), "", "", "", "");
        form.PasteButton().Text = Translate(StringTable.axp(291659085), "", "", "", "");
        form.FindButton().Text = Translate(StringTable.axp(291659116), "", "", "", "");
        form.CommentOutButton().Text = Translate(StringTable.axp(291659039), "", "", "", "");
        form.UncommentButton().Text = Translate(StringTable.axp(291659068), "", "", "", "");
        form.IndentCodeButton().Text = Translate(StringTable.axp(291707665), "", "", "", "");
        form.OpenCloseAllFoldsButton().Text = Translate(StringTable.axp(291658331), "", "", "", "");
        form.OpenCloseCurrentFoldButton().Text = Translate(StringTable.axp(291658356), "", "", "", "");
        form.OpenCloseAllSpsFoldsButton().Text = Translate(StringTable.axp(291658259), "", "", "", "");
        form.FoldsProtectedButton().Text = Translate(StringTable.axp(291658291), "", "", "", "");
        form.AsciiViewButton().Text = Translate(StringTable.axp(291658691), "", "", "", "");
        form.MixedViewButton().Text = Translate(StringTable.axp(291658705), "", "", "", "");
        form.EditInlineFormButton().Text = Translate(StringTable.axp(291658664), "", "", "", "");
        form.RenamePositionsButton().Text = Translate(StringTable.axp(291658568), "", "", "", "");
        form.RenamePdatButton().Text = Translate(StringTable.axp(291658595), "", "", "", "");
        form.ReverseOrderButton().Text = Translate(StringTable.axp(291744191), "", "", "", "");
        form.BulkEditButton().Text = Translate(StringTable.axp(291658622), "", "", "", "");
        form.CleanUpDatButton().Text = Translate(StringTable.axp(291658511), "", "", "", "");
        form.PointTransformationButton().Text = Translate(StringTable.axp(291744600), "", "", "", "");
        form.MirrorPositionsButton().Text = Translate(StringTable.axp(291658527), "", "", "", "");
        form.AdjustStButton().Text = Translate(StringTable.axp(291734287), "", "", "", "");
        form.SortDatButton().Text = Translate(StringTable.axp(291658550), "", "", "", "");
        form.ArrayWizardButton().Text = Translate(StringTable.axp(291657930), "", "", "", "");
        form.ToolBaseOverviewButton().Text = Translate(StringTable.axp(291657906), "", "", "", "");
        form.ToolBaseOverviewMenuItem().Text = Translate(StringTable.axp(291657906), "", "", "", "");
        form.LongTextEditorButton().Text = Translate(StringTable.axp(291657948), "", "", "", "");
        form.FrameCalculatorButton().Text = Translate(StringTable.axp(291725327), "", "", "", "");
        form.ObjectBrowserButton().Text = Translate(StringTable.axp(291658634), "", "", "", "");
        form.EnvironmentButton().Text = Translate(StringTable.axp(291705887), "", "", "", "");
        form.HelpToolbarButton().Text = Translate(StringTable.axp(291657878), "", "", "", "");
        // File-list context menu entries reuse the File menu keys, so they change together with
        // the main menu.
        form.FileListCloseMenuItem().Text = Translate(StringTable.axp(291658793), "", "", "", "");
        form.GetMyHmiDesignerMenuItem().Text = Translate(StringTable.axp(291657810), "", "", "", "");
        form.GetMyHmiButton().Text = Translate(StringTable.axp(291657810), "", "", "", "");
        form.CloseToolbarButton().Text = Translate(StringTable.axp(291732482), "", "", "", "");
        form.FileListCloseModuleMenuItem().Text = Translate(StringTable.axp(291658810), "", "", "", "");
        form.FileListCloseAllMenuItem().Text = Translate(StringTable.axp(291659209), "", "", "", "");
        form.FileListFileAttributesMenuItem().Text = Translate(StringTable.axp(291718768), "", "", "", "");
        form.FileListShowInExplorerMenuItem().Text = Translate(StringTable.axp(291758550), "", "", "", "");
        form.GetEditInlineMenuItem().Text = Translate(StringTable.axp(291658664), "", "", "", "");
        // Editor context entries for cut, copy, paste, find and select-all use keys different from
        // the Edit menu. Delete line, comment, uncomment and the four case commands reuse the Edit
        // menu keys.
        form.EditorCutMenuItem().Text = Translate(StringTable.axp(291711950), "", "", "", "");
        form.EditorCopyMenuItem().Text = Translate(StringTable.axp(291706187), "", "", "", "");
        form.EditorPasteMenuItem().Text = Translate(StringTable.axp(291711643), "", "", "", "");
        form.EditorFindMenuItem().Text = Translate(StringTable.axp(291657270), "", "", "", "");
        form.EditorDeleteLineMenuItem().Text = Translate(StringTable.axp(291659102), "", "", "", "");
        form.EditorSelectAllMenuItem().Text = Translate(StringTable.axp(291657831), "", "", "", "");
        form.EditorCommentOutMenuItem().Text = Translate(StringTable.axp(291659039), "", "", "", "");
        form.EditorUncommentMenuItem().Text = Translate(StringTable.axp(291659068), "", "", "", "");
        form.EditorUppercaseMenuItem().Text = Translate(StringTable.axp(291658460), "", "", "", "");
        form.EditorLowercaseMenuItem().Text = Translate(StringTable.axp(291658476), "", "", "", "");
        form.EditorCapitalizeMenuItem().Text = Translate(StringTable.axp(291658492), "", "", "", "");
        form.EditorSwapCaseMenuItem().Text = Translate(StringTable.axp(291658393), "", "", "", "");
        form.GoToDefinitionMenuItem().Text = Translate(StringTable.axp(291657844), "", "", "", "");
        form.FindAllReferencesMenuItem().Text = Translate(StringTable.axp(291657743), "", "", "", "");
        form.RefreshButton().Text = Translate(StringTable.axp(291713940), "", "", "", "");
        form.NewFolderButton().Text = Translate(StringTable.axp(291764133), "", "", "", "");
        form.GetDeleteButton().Text = Translate(StringTable.axp(291655326), "", "", "", "");
        form.BrowseToButton().Text = Translate(StringTable.axp(291758550), "", "", "", "");
        // The archive split button and its menu item share a key. Save, close, new-file,
        // new-folder and delete archive commands each appear as a button and a menu item with
        // matching keys.
        form.OpenArchiveSplitButton().Text = Translate(StringTable.axp(291762149), "", "", "", "");
        form.OpenArchiveMenuItem().Text = Translate(StringTable.axp(291762149), "", "", "", "");
        form.OpenFolderMenuItem().Text = Translate(StringTable.axp(291762078), "", "", "", "");
        form.SaveArchiveButton().Text = Translate(StringTable.axp(291658178), "", "", "", "");
        form.CloseArchiveButton().Text = Translate(StringTable.axp(291658193), "", "", "", "");
        form.NewFileInArchiveButton().Text = Translate(StringTable.axp(291658223), "", "", "", "");
        form.NewFolderInArchiveButton().Text = Translate(StringTable.axp(291764133), "", "", "", "");
        form.DeleteFileFromArchiveButton().Text = Translate(StringTable.axp(291657765), "", "", "", "");
        form.SetAsActiveEnvironmentMenuItem().Text = Translate(StringTable.axp(291764243), "", "", "", "");
        form.SaveArchiveMenuItem().Text = Translate(StringTable.axp(291658178), "", "", "", "");
        form.CloseArchiveMenuItem().Text = Translate(StringTable.axp(291658193), "", "", "", "");
        form.NewFileInArchiveMenuItem().Text = Translate(StringTable.axp(291658223), "", "", "", "");
        form.AddFilesToArchiveMenuItem().Text = Translate(StringTable.axp(291658238), "", "", "", "");
        form.DeleteFileFromArchiveMenuItem().Text = Translate(StringTable.axp(291657765), "", "", "", "");
        form.NewFolderInArchiveMenuItem().Text = Translate(StringTable.axp(291764133), "", "", "", "");
        form.SearchInArchiveMenuItem().Text = Translate(StringTable.axp(291658124), "", "", "", "");
        form.OpenFolderInExplorerMenuItem().Text = Translate(StringTable.axp(291658152), "", "", "", "");
        form.FileListOpenFolderInExplorerMenuItem().Text = Translate(StringTable.axp(291658152), "", "", "", "");
        form.KfdFileMenuItem().Text = Translate(StringTable.axp(291658063), "", "", "", "");
        form.InlineFormListEditMenuItem().Text = Translate(StringTable.axp(291658087), "", "", "", "");
        // Panel labels get a fixed untranslated StringTable prefix followed by the translated
        // title. The same prefix is used for the object browser, robots and error list labels.
        form.ComputerLabel().Text = StringTable.axp(291709639) + Translate(StringTable.axp(291751326), "", "", "", "");
        form.ObjectBrowserLabel().Text = StringTable.axp(291709639) + Translate(StringTable.axp(291658634), "", "", "", "");
        form.RobotsLabel().Text = StringTable.axp(291709639) + Translate(StringTable.axp(291658110), "", "", "", "");
        // The message list and error list share their description, line and column header keys.
        form.MessageTimeColumn().Text = Translate(StringTable.axp(291741595), "", "", "", "");
        form.MessageDescriptionColumn().Text = Translate(StringTable.axp(291724156), "", "", "", "");
        form.MessageFileColumn().Text = Translate(StringTable.axp(291721162), "", "", "", "");
        form.MessageLineColumn().Text = Translate(StringTable.axp(291706198), "", "", "", "");
        form.MessageColumnColumn().Text = Translate(StringTable.axp(291706205), "", "", "", "");
        form.DeleteAllItem().Text = Translate(StringTable.axp(291737927), "", "", "", "");
        form.ImportProjectButton().Text = Translate(StringTable.axp(291761662), "", "", "", "");
        form.OptionPackagesButton().Text = Translate(StringTable.axp(291701887), "", "", "", "");
        form.ErrorListLabel().Text = StringTable.axp(291709639) + Translate(StringTable.axp(291709649), "", "", "", "");
        form.ErrorDescriptionColumn().Text = Translate(StringTable.axp(291724156), "", "", "", "");
        form.ErrorLineColumn().Text = Translate(StringTable.axp(291706198), "", "", "", "");
        form.ErrorColumnColumn().Text = Translate(StringTable.axp(291706205), "", "", "", "");
        form.JumpToErrorMenuItem().Text = Translate(StringTable.axp(291657995), "", "", "", "");
        // The advertisement label uses its own untranslated prefix, distinct from the panel-label
        // prefix.
        form.AdvertisementLabel().Text = StringTable.axp(291658005) + Translate(StringTable.axp(291658017), "", "", "", "");
        form.InlineFormSettingsButton().Text = Translate(StringTable.axp(291708032), "", "", "", "");
        form.InlineFormSettingsMenuItem().Text = Translate(StringTable.axp(291658037), "", "", "", "");
        // A marker string inside the translated text is turned into Environment.NewLine, so one
        // table line can give a multi-line button caption.
        form.DonateButton().Text = Translate(StringTable.axp(291653334), "", "", "", "").Replace(StringTable.axp(291719520), Environment.NewLine);
        // The image choice keys on the same language name that LoadTranslationFile serves from the
        // embedded resource. That language gets one bitmap and every other language gets the
        // other.
        if (Operators.CompareString(CurrentLanguage, StringTable.axp(291720535), false) == 0)
        {
            form.DonateButton().Image = (Image)LocalizedResources.GetBitmapResource034();
        }
        else
        {
            form.DonateButton().Image = (Image)LocalizedResources.GetBitmapResource036();
        }
    }

    /// <summary>
    /// Re-captions the search form's title, tabs, labels, check boxes and buttons, and rebuilds
    /// both scope drop-downs. It assigns CurrentLanguage itself, so it gives the right language
    /// even when called on its own.
    /// </summary>
    public static void TranslateSearchForm(string language)
    {
        CurrentLanguage = language;
        FormSearch form = AppGlobals.GetForms().GetFormSearch();
        // The window title, the search tab and the search-in-files button share one key.
        form.Text = Translate(StringTable.axp(291657270), "", "", "", "");
        form.SearchTab().Text = Translate(StringTable.axp(291657270), "", "", "", "");
        form.ReplaceTab().Text = Translate(StringTable.axp(291751263), "", "", "", "");
        form.SearchInFilesTab().Text = Translate(StringTable.axp(291657645), "", "", "", "");
        // Label keys are shared across tabs. SearchLabel1, ReplaceTabLabel2 and
        // SearchInFilesLabel7 share one key. ReplaceTabLabel3 and SearchInFilesLabel8 share a
        // second, and SearchLabel4 and ReplaceTabLabel5 a third.
        form.SearchLabel1().Text = Translate(StringTable.axp(291653124), "", "", "", "");
        form.ReplaceTabLabel2().Text = Translate(StringTable.axp(291653124), "", "", "", "");
        form.SearchInFilesLabel7().Text = Translate(StringTable.axp(291653124), "", "", "", "");
        form.ReplaceTabLabel3().Text = Translate(StringTable.axp(291653141), "", "", "", "");
        form.SearchInFilesLabel8().Text = Translate(StringTable.axp(291653141), "", "", "", "");
        form.SearchLabel4().Text = Translate(StringTable.axp(291653161), "", "", "", "");
        form.ReplaceTabLabel5().Text = Translate(StringTable.axp(291653161), "", "", "", "");
        form.SearchInFilesLabel6().Text = Translate(StringTable.axp(291719092), "", "", "", "");
        form.SearchInFilesLabel9().Text = Translate(StringTable.axp(291657588), "", "", "", "");
        // Clearing and refilling the list discards the user's choice. The four entries are added
        // in a fixed order, so an index means the same option in every language. SelectedIndex = 1
        // then resets the selection to the second entry on every call.
        form.SearchInCombo1().Items.Clear();
        form.SearchInCombo1().Items.Add(Translate(StringTable.axp(291653176), "", "", "", ""));
        form.SearchInCombo1().Items.Add(Translate(StringTable.axp(291653587), "", "", "", ""));
        form.SearchInCombo1().Items.Add(Translate(StringTable.axp(291653601), "", "", "", ""));
        form.SearchInCombo1().Items.Add(Translate(StringTable.axp(291653627), "", "", "", ""));
        form.SearchInCombo1().SelectedIndex = 1;
        // The replace tab's scope list gets the same four keys in the same order and the same
        // reset to index 1.
        form.ReplaceSearchInCombo().Items.Clear();
        form.ReplaceSearchInCombo().Items.Add(Translate(StringTable.axp(291653176), "", "", "", ""));
        form.ReplaceSearchInCombo().Items.Add(Translate(StringTable.axp(291653587), "", "", "", ""));
        form.ReplaceSearchInCombo().Items.Add(Translate(StringTable.axp(291653601), "", "", "", ""));
        form.ReplaceSearchInCombo().Items.Add(Translate(StringTable.axp(291653627), "", "", "", ""));
        form.ReplaceSearchInCombo().SelectedIndex = 1;
        // SearchCheckBox1, CaseSensitiveCheck and ReplaceCheckBox4 share one key. SearchCheckBox2,
        // 3 and 7 share keys with ReplaceCheckBox5, 6 and 8 respectively, and RecursiveCheck has
        // its own.
        form.SearchCheckBox1().Text = Translate(StringTable.axp(291653516), "", "", "", "");
        form.CaseSensitiveCheck().Text = Translate(StringTable.axp(291653516), "", "", "", "");
        form.RecursiveCheck().Text = Translate(StringTable.axp(291653533), "", "", "", "");
        form.SearchCheckBox2().Text = Translate(StringTable.axp(291653562), "", "", "", "");
        form.SearchCheckBox3().Text = Translate(StringTable.axp(291653462), "", "", "", "");
        form.ReplaceCheckBox4().Text = Translate(StringTable.axp(291653516), "", "", "", "");
        form.ReplaceCheckBox5().Text = Translate(StringTable.axp(291653562), "", "", "", "");
        form.ReplaceCheckBox6().Text = Translate(StringTable.axp(291653462), "", "", "", "");
        form.SearchCheckBox7().Text = Translate(StringTable.axp(291653489), "", "", "", "");
        form.ReplaceCheckBox8().Text = Translate(StringTable.axp(291653489), "", "", "", "");
        form.CountButton().Text = Translate(StringTable.axp(291710267), "", "", "", "");
        form.SearchMarkButton().Text = Translate(StringTable.axp(291653384), "", "", "", "");
        form.SearchButton1().Text = Translate(StringTable.axp(291653399), "", "", "", "");
        form.ReplaceTabSearchButton().Text = Translate(StringTable.axp(291653399), "", "", "", "");
        form.ReplaceButton().Text = Translate(StringTable.axp(291751263), "", "", "", "");
        form.ReplaceAllButton().Text = Translate(StringTable.axp(291653415), "", "", "", "");
        form.SearchInFilesButton().Text = Translate(StringTable.axp(291657270), "", "", "", "");
        // The replace-in-files button reuses the replace-all button's key.
        form.ReplaceInFilesButton().Text = Translate(StringTable.axp(291653415), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the position transformation dialog and rebuilds its scope combo box. It assigns
    /// CurrentLanguage before translating.
    /// </summary>
    public static void TranslatePosTransformationForm(string language)
    {
        CurrentLanguage = language;
        FormPosTransformation form = AppGlobals.GetForms().GetFormPosTransformation();
        form.Text = Translate(StringTable.axp(291744600), "", "", "", "");
        // This group box key is shared with the files-found group boxes of the mirror and AdjustST
        // dialogs.
        form.GroupBox3.Text = Translate(StringTable.axp(291731374), "", "", "", "");
        // Label1's key also captions Label1 in the mirror and AdjustST dialogs and the list-from
        // label in the position rename dialog.
        form.Label1.Text = Translate(StringTable.axp(291653429), "", "", "", "");
        // Clearing Items drops any current selection, and no SelectedIndex is set afterwards. Five
        // translated entries and a trailing empty item are added in fixed order, so each option
        // keeps its position across languages.
        form.ComboBox1.Items.Clear();
        form.ComboBox1.Items.Add(Translate(StringTable.axp(291653176), "", "", "", ""));
        form.ComboBox1.Items.Add(Translate(StringTable.axp(291742028), "", "", "", ""));
        form.ComboBox1.Items.Add(Translate(StringTable.axp(291728083), "", "", "", ""));
        form.ComboBox1.Items.Add(Translate(StringTable.axp(291652819), "", "", "", ""));
        form.ComboBox1.Items.Add(Translate(StringTable.axp(291652835), "", "", "", ""));
        // The empty item is the sixth entry, at index 5.
        form.ComboBox1.Items.Add("");
        // The filter key is shared with the filter group boxes of the mirror, AdjustST and both
        // rename dialogs.
        form.GroupBox1.Text = Translate(StringTable.axp(291730496), "", "", "", "");
        form.GetNameLabel().Text = Translate(StringTable.axp(291731390), "", "", "", "");
        // Only columns 0, 1 and 4 get translated headers, and columns 2 and 3 keep the text they
        // already have. The list view must have at least five columns, or the column indexer
        // throws.
        form.GetPositionListView().Columns[0].Text = Translate(StringTable.axp(291731390), "", "", "", "");
        form.GetPositionListView().Columns[1].Text = Translate(StringTable.axp(291731269), "", "", "", "");
        form.GetPositionListView().Columns[4].Text = Translate(StringTable.axp(291731309), "", "", "", "");
        form.Button5.Text = Translate(StringTable.axp(291657831), "", "", "", "");
        form.GetInvertSelectionButton().Text = Translate(StringTable.axp(291652851), "", "", "", "");
        form.Label13.Text = Translate(StringTable.axp(291732708), "", "", "", "");
        form.GroupBox2.Text = Translate(StringTable.axp(291745179), "", "", "", "");
        form.OK_Button.Text = Translate(StringTable.axp(291652746), "", "", "", "");
        form.Cancel_Button.Text = Translate(StringTable.axp(291732482), "", "", "", "");
        form.lblOldBase.Text = Translate(StringTable.axp(291744316), "", "", "", "");
        form.lblNewBase.Text = Translate(StringTable.axp(291744283), "", "", "", "");
        form.lblOldTool.Text = Translate(StringTable.axp(291744650), "", "", "", "");
        form.lblNewTool.Text = Translate(StringTable.axp(291744737), "", "", "", "");
        form.TabPage1.Text = Translate(StringTable.axp(291726323), "", "", "", "");
        form.GetBaseTabPage().Text = Translate(StringTable.axp(291731302), "", "", "", "");
        form.TabPage3.Text = Translate(StringTable.axp(291731291), "", "", "", "");
        form.LabelEx.Text = Translate(StringTable.axp(291652756), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the block edit dialog. Its select-all, invert-selection, selected-count, OK and
    /// cancel keys are the ones used by the transformation, mirror and AdjustST dialogs, so one
    /// table entry changes all of them.
    /// </summary>
    public static void TranslateBlockEditForm(string language)
    {
        CurrentLanguage = language;
        FormBlockEdit form = AppGlobals.GetForms().GetFormBlockEdit();
        form.Text = Translate(StringTable.axp(291658622), "", "", "", "");
        form.GetNotifyLabel().Text = Translate(StringTable.axp(291652776), "", "", "", "");
        form.GetSelectAllButton().Text = Translate(StringTable.axp(291657831), "", "", "", "");
        form.GetInvertSelectionButton().Text = Translate(StringTable.axp(291652851), "", "", "", "");
        form.GetSelectedLabel().Text = Translate(StringTable.axp(291732708), "", "", "", "");
        form.GetOkButton().Text = Translate(StringTable.axp(291652746), "", "", "", "");
        form.GetCancelButton().Text = Translate(StringTable.axp(291732482), "", "", "", "");
        form.GetBlocksGroupBox().Text = Translate(StringTable.axp(291731885), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the long-text editor: its buttons, eight tab pages and a header pair for each
    /// tab's grid. It assigns CurrentLanguage itself. Every key column shares one key, and every
    /// value column shares the key used for name labels elsewhere, so all eight grids show
    /// identical headers.
    /// </summary>
    public static void TranslateLongtextForm(string language)
    {
        CurrentLanguage = language;
        FormLongtext form = AppGlobals.GetForms().GetEditorForm();
        form.Text = Translate(StringTable.axp(291657948), "", "", "", "");
        form.GetLoadDefaultButton().Text = Translate(StringTable.axp(291652798), "", "", "", "");
        form.GetOpenButton().Text = Translate(StringTable.axp(291652715), "", "", "", "");
        form.GetImportButton().Text = Translate(StringTable.axp(291652612), "", "", "", "");
        // The export button and its drop-down share one key, while the two drop-down entries each
        // have their own.
        form.GetExportButton().Text = Translate(StringTable.axp(291655702), "", "", "", "");
        form.GetExportDropDownButton().Text = Translate(StringTable.axp(291655702), "", "", "", "");
        form.GetExportKrc2MenuItem().Text = Translate(StringTable.axp(291703672), "", "", "", "");
        form.GetExportKrc4MenuItem().Text = Translate(StringTable.axp(291702996), "", "", "", "");
        // This delete button uses a different key from the main form's GetDeleteButton.
        form.GetDeleteButton().Text = Translate(StringTable.axp(291652625), "", "", "", "");
        form.GetSearchButton().Text = Translate(StringTable.axp(291702813), "", "", "", "");
        form.GetInputsTabPage().Text = Translate(StringTable.axp(291704711), "", "", "", "");
        form.GetOutputsTabPage().Text = Translate(StringTable.axp(291704640), "", "", "", "");
        form.GetAnInputsTabPage().Text = Translate(StringTable.axp(291704628), "", "", "", "");
        form.GetAnOutputsTabPage().Text = Translate(StringTable.axp(291703980), "", "", "", "");
        form.GetTimerTabPage().Text = Translate(StringTable.axp(291703850), "", "", "", "");
        form.GetCounterTabPage().Text = Translate(StringTable.axp(291704217), "", "", "", "");
        form.GetFlagsTabPage().Text = Translate(StringTable.axp(291704083), "", "", "", "");
        form.GetCycFlagsTabPage().Text = Translate(StringTable.axp(291703429), "", "", "", "");
        form.GetInputsKeyColumn().HeaderText = Translate(StringTable.axp(291652653), "", "", "", "");
        form.GetInputsValueColumn().HeaderText = Translate(StringTable.axp(291731390), "", "", "", "");
        form.GetOutputsKeyColumn().HeaderText = Translate(StringTable.axp(291652653), "", "", "", "");
        form.GetOutputsValueColumn().HeaderText = Translate(StringTable.axp(291731390), "", "", "", "");
        form.GetAnInputsKeyColumn().HeaderText = Translate(StringTable.axp(291652653), "", "", "", "");
        form.GetAnInputsValueColumn().HeaderText = Translate(StringTable.axp(291731390), "", "", "", "");
        form.GetAnOutputsKeyColumn().HeaderText = Translate(StringTable.axp(291652653), "", "", "", "");
        form.GetAnOutputsValueColumn().HeaderText = Translate(StringTable.axp(291731390), "", "", "", "");
        form.GetTimerKeyColumn().HeaderText = Translate(StringTable.axp(291652653), "", "", "", "");
        form.GetTimerValueColumn().HeaderText = Translate(StringTable.axp(291731390), "", "", "", "");
        form.GetCounterKeyColumn().HeaderText = Translate(StringTable.axp(291652653), "", "", "", "");
        form.GetCounterValueColumn().HeaderText = Translate(StringTable.axp(291731390), "", "", "", "");
        form.GetFlagsKeyColumn().HeaderText = Translate(StringTable.axp(291652653), "", "", "", "");
        form.GetFlagsValueColumn().HeaderText = Translate(StringTable.axp(291731390), "", "", "", "");
        form.GetCycFlagsKeyColumn().HeaderText = Translate(StringTable.axp(291652653), "", "", "", "");
        form.GetCycFlagsValueColumn().HeaderText = Translate(StringTable.axp(291731390), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the environment dialog, the last form ApplyLanguage handles. Its name and
    /// directory labels use the same keys as the new-file and new-robot dialogs.
    /// </summary>
    public static void TranslateEnvironmentForm(string language)
    {
        CurrentLanguage = language;
        FormEnvironment form = AppGlobals.GetForms().GetFormEnvironment();
        form.Text = Translate(StringTable.axp(291705887), "", "", "", "");
        form.GetNameLabel().Text = Translate(StringTable.axp(291719104), "", "", "", "");
        form.GetDirLabel().Text = Translate(StringTable.axp(291719092), "", "", "", "");
        form.GetActivateButton().Text = Translate(StringTable.axp(291719233), "", "", "", "");
        form.GetActivateDefaultButton().Text = Translate(StringTable.axp(291705991), "", "", "", "");
        form.GetCloseButton().Text = Translate(StringTable.axp(291732482), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the tool/base overview window, whose two export buttons share one key. It
    /// assigns CurrentLanguage before translating, so it can run on its own.
    /// </summary>
    public static void TranslateToolBaseOverviewForm(string language)
    {
        CurrentLanguage = language;
        FormToolBaseOverview form = AppGlobals.GetForms().GetFormToolBaseOverview();
        form.Text = Translate(StringTable.axp(291657906), "", "", "", "");
        form.GetToolsTab().Text = Translate(StringTable.axp(291652667), "", "", "", "");
        form.GetBasesTab().Text = Translate(StringTable.axp(291653074), "", "", "", "");
        form.GetFilterToolsCheck().Text = Translate(StringTable.axp(291653093), "", "", "", "");
        form.GetFilterBasesCheck().Text = Translate(StringTable.axp(291652999), "", "", "", "");
        form.GetExportToolsButton().Text = Translate(StringTable.axp(291653032), "", "", "", "");
        form.GetExportBasesButton().Text = Translate(StringTable.axp(291653032), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the mirror dialog. Its scope list and position list view repeat the
    /// transformation dialog's layout with the same keys, so the two dialogs always match.
    /// </summary>
    public static void TranslateMirrorForm(string language)
    {
        CurrentLanguage = language;
        FormMirror form = AppGlobals.GetForms().GetFormMirror();
        form.Text = Translate(StringTable.axp(291658527), "", "", "", "");
        form.GetFilesFoundGroupBox().Text = Translate(StringTable.axp(291731374), "", "", "", "");
        form.GroupBox2.Text = Translate(StringTable.axp(291743631), "", "", "", "");
        form.Label1.Text = Translate(StringTable.axp(291653429), "", "", "", "");
        form.GetAxisLabel().Text = Translate(StringTable.axp(291742920), "", "", "", "");
        // Entries go in the same order as in TranslatePosTransformationForm, ending with an empty
        // item at index 5.
        form.GetScopeComboBox().Items.Clear();
        form.GetScopeComboBox().Items.Add(Translate(StringTable.axp(291653176), "", "", "", ""));
        form.GetScopeComboBox().Items.Add(Translate(StringTable.axp(291742028), "", "", "", ""));
        form.GetScopeComboBox().Items.Add(Translate(StringTable.axp(291728083), "", "", "", ""));
        form.GetScopeComboBox().Items.Add(Translate(StringTable.axp(291652819), "", "", "", ""));
        form.GetScopeComboBox().Items.Add(Translate(StringTable.axp(291652835), "", "", "", ""));
        form.GetScopeComboBox().Items.Add("");
        form.GroupBox1.Text = Translate(StringTable.axp(291730496), "", "", "", "");
        form.Label12.Text = Translate(StringTable.axp(291731390), "", "", "", "");
        // Same rule as the transformation dialog: only columns 0, 1 and 4 get headers.
        form.ListView1.Columns[0].Text = Translate(StringTable.axp(291731390), "", "", "", "");
        form.ListView1.Columns[1].Text = Translate(StringTable.axp(291731269), "", "", "", "");
        form.ListView1.Columns[4].Text = Translate(StringTable.axp(291731309), "", "", "", "");
        form.Button5.Text = Translate(StringTable.axp(291657831), "", "", "", "");
        form.GetInvertSelectionButton().Text = Translate(StringTable.axp(291652851), "", "", "", "");
        form.Label13.Text = Translate(StringTable.axp(291732708), "", "", "", "");
        form.OK_Button.Text = Translate(StringTable.axp(291652746), "", "", "", "");
        form.GetCancelButton().Text = Translate(StringTable.axp(291732482), "", "", "", "");
        form.CheckBox1.Text = Translate(StringTable.axp(291743539), "", "", "", "");
        form.CheckBox2.Text = Translate(StringTable.axp(291743512), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the AdjustST dialog, including its scope list, position list view, axis and bit
    /// labels and check boxes. It assigns CurrentLanguage before translating.
    /// </summary>
    public static void TranslateAdjustSTForm(string language)
    {
        CurrentLanguage = language;
        FormAdjustST form = AppGlobals.GetForms().GetFormAdjustST();
        form.Text = Translate(StringTable.axp(291734287), "", "", "", "");
        form.GroupBox2.Text = Translate(StringTable.axp(291730125), "", "", "", "");
        form.GroupBox4.Text = Translate(StringTable.axp(291729472), "", "", "", "");
        form.GetFilesFoundGroupBox().Text = Translate(StringTable.axp(291731374), "", "", "", "");
        form.Label1.Text = Translate(StringTable.axp(291653429), "", "", "", "");
        // This is the same five-plus-empty scope list as in the transformation and mirror dialogs.
        form.ComboBox1.Items.Clear();
        form.ComboBox1.Items.Add(Translate(StringTable.axp(291653176), "", "", "", ""));
        form.ComboBox1.Items.Add(Translate(StringTable.axp(291742028), "", "", "", ""));
        form.ComboBox1.Items.Add(Translate(StringTable.axp(291728083), "", "", "", ""));
        form.ComboBox1.Items.Add(Translate(StringTable.axp(291652819), "", "", "", ""));
        form.ComboBox1.Items.Add(Translate(StringTable.axp(291652835), "", "", "", ""));
        form.ComboBox1.Items.Add("");
        form.GroupBox1.Text = Translate(StringTable.axp(291730496), "", "", "", "");
        form.Label12.Text = Translate(StringTable.axp(291731390), "", "", "", "");
        form.ListView1.Columns[0].Text = Translate(StringTable.axp(291731390), "", "", "", "");
        form.ListView1.Columns[1].Text = Translate(StringTable.axp(291731269), "", "", "", "");
        form.ListView1.Columns[4].Text = Translate(StringTable.axp(291731309), "", "", "", "");
        form.Button5.Text = Translate(StringTable.axp(291657831), "", "", "", "");
        form.Button4.Text = Translate(StringTable.axp(291652851), "", "", "", "");
        form.Label13.Text = Translate(StringTable.axp(291732708), "", "", "", "");
        form.GetOkButton().Text = Translate(StringTable.axp(291652746), "", "", "", "");
        form.Cancel_Button.Text = Translate(StringTable.axp(291732482), "", "", "", "");
        // Each axis label is the translated text of the key the mirror dialog uses for its axis
        // label, followed by its own untranslated StringTable suffix. Only the shared translated
        // part changes with language.
        form.lblA1.Text = Translate(StringTable.axp(291742920), "", "", "", "") + StringTable.axp(291653054);
        form.GetAxis2Label().Text = Translate(StringTable.axp(291742920), "", "", "", "") + StringTable.axp(291652935);
        form.lblA3.Text = Translate(StringTable.axp(291742920), "", "", "", "") + StringTable.axp(291652940);
        form.lblA4.Text = Translate(StringTable.axp(291742920), "", "", "", "") + StringTable.axp(291652949);
        form.lblA5.Text = Translate(StringTable.axp(291742920), "", "", "", "") + StringTable.axp(291652962);
        form.lblA6.Text = Translate(StringTable.axp(291742920), "", "", "", "") + StringTable.axp(291652971);
        // Each bit label has its own key. The two flip labels share one key, and the two ignore
        // labels share another.
        form.lblBit0.Text = Translate(StringTable.axp(291652976), "", "", "", "");
        form.lblBit1.Text = Translate(StringTable.axp(291729460), "", "", "", "");
        form.lblBit2.Text = Translate(StringTable.axp(291729418), "", "", "", "");
        form.GetFlip1Label().Text = Translate(StringTable.axp(291652886), "", "", "", "");
        form.lblFlip2.Text = Translate(StringTable.axp(291652886), "", "", "", "");
        form.lblIgnore1.Text = Translate(StringTable.axp(291652893), "", "", "", "");
        form.lblIgnore2.Text = Translate(StringTable.axp(291652893), "", "", "", "");
        form.chkDelTurn.Text = Translate(StringTable.axp(291652910), "", "", "", "");
        form.chkDelStatus.Text = Translate(StringTable.axp(291652292), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the calculator window. It does not assign CurrentLanguage, so Translate uses
    /// whatever language was last set.
    /// </summary>
    public static void TranslateCalculatorForm(string language)
    {
        FormCalculator form = AppGlobals.GetForms().GetFormCalculator();
        form.Text = Translate(StringTable.axp(291725327), "", "", "", "");
        form.CalculateButton().Text = Translate(StringTable.axp(291726307), "", "", "", "");
        // The marker that TranslateMainForm turns into Environment.NewLine is replaced here by
        // another StringTable string instead.
        form.TransformDescription().Text = Translate(StringTable.axp(291652320), "", "", "", "").Replace(StringTable.axp(291719520), StringTable.axp(291719529));
        form.InverseDescription().Text = Translate(StringTable.axp(291725544), "", "", "", "");
        form.TransformTab().Text = Translate(StringTable.axp(291652180), "", "", "", "");
        form.InverseTab().Text = Translate(StringTable.axp(291725534), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the object browser without assigning CurrentLanguage. Its title and
    /// go-to-definition entry reuse the main form's keys, so they match the main menu and the
    /// editor context menu.
    /// </summary>
    public static void TranslateObjectBrowserForm(string language)
    {
        FormObjectBrowser form = AppGlobals.GetForms().GetFormObjectBrowser();
        form.Text = Translate(StringTable.axp(291658634), "", "", "", "");
        form.ClearSearchButton.Text = Translate(StringTable.axp(291652202), "", "", "", "");
        form.GotoDefinitionMenuItem.Text = Translate(StringTable.axp(291657844), "", "", "", "");
    }

    /// <summary>
    /// Re-captions a changed-files form supplied by the caller rather than one fetched from
    /// AppGlobals. The reference is only copied into a local and read, never reassigned, so only
    /// the form's captions change.
    /// </summary>
    public static void TranslateChangedFiles(string language, ref FormChangedFiles changedFiles)
    {
        FormChangedFiles form = changedFiles;
        form.Text = Translate(StringTable.axp(291652214), "", "", "", "");
        form.SaveButton().Text = Translate(StringTable.axp(291652111), "", "", "", "");
        form.CancelButton().Text = Translate(StringTable.axp(291721386), "", "", "", "");
        form.DescriptionLabel().Text = Translate(StringTable.axp(291652122), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the save-changes dialog from GetSaveChangesDialog, using the same title key as
    /// TranslateChangedFiles. Its message turns the newline marker into Environment.NewLine, the
    /// same way as the donate button.
    /// </summary>
    public static void TranslateChangedFilesDialog(string language)
    {
        FormChangedFilesDialog form = AppGlobals.GetForms().GetSaveChangesDialog();
        form.Text = Translate(StringTable.axp(291652214), "", "", "", "");
        form.SaveArchiveButton().Text = Translate(StringTable.axp(291652510), "", "", "", "");
        form.SaveFilesButton().Text = Translate(StringTable.axp(291652525), "", "", "", "");
        form.SaveNothingButton().Text = Translate(StringTable.axp(291652418), "", "", "", "");
        form.MessageLabel().Text = Translate(StringTable.axp(291652433), "", "", "", "").Replace(StringTable.axp(291719520), Environment.NewLine);
    }

    /// <summary>
    /// Re-captions the reverse order dialog. Its cancel button uses the cancel key of the file
    /// attributes dialog, not the one used by the transformation, mirror and AdjustST dialogs.
    /// </summary>
    public static void TranslateReverseForm(string language)
    {
        FormReverse form = AppGlobals.GetForms().GetFormReverse();
        form.Text = Translate(StringTable.axp(291744191), "", "", "", "");
        form.OptionsGroup.Text = Translate(StringTable.axp(291743856), "", "", "", "");
        form.OkButton.Text = Translate(StringTable.axp(291652746), "", "", "", "");
        form.CancelButton.Text = Translate(StringTable.axp(291721386), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the indent dialog: seven labels and two check boxes each with its own key, plus
    /// a title matching the main menu's indent entry.
    /// </summary>
    public static void TranslateIndentCodeForm(string language)
    {
        FormIndentCode form = AppGlobals.GetForms().GetFormIndentCode();
        form.Text = Translate(StringTable.axp(291707665), "", "", "", "");
        form.GetGroupBox1().Text = Translate(StringTable.axp(291651657), "", "", "", "");
        form.GetLabel1().Text = Translate(StringTable.axp(291651694), "", "", "", "");
        form.GetLabel2().Text = Translate(StringTable.axp(291651594), "", "", "", "");
        form.GetLabel3().Text = Translate(StringTable.axp(291651619), "", "", "", "");
        form.GetLabel4().Text = Translate(StringTable.axp(291651646), "", "", "", "");
        form.GetLabel5().Text = Translate(StringTable.axp(291652058), "", "", "", "");
        form.GetLabel6().Text = Translate(StringTable.axp(291652087), "", "", "", "");
        form.GetLabel7().Text = Translate(StringTable.axp(291651981), "", "", "", "");
        form.GetChkFolds().Text = Translate(StringTable.axp(291652014), "", "", "", "");
        form.GetChkComment().Text = Translate(StringTable.axp(291652029), "", "", "", "");
        form.GetOK_Button().Text = Translate(StringTable.axp(291652746), "", "", "", "");
        form.GetCancel_Button().Text = Translate(StringTable.axp(291721386), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the array wizard. The prefix and suffix labels reuse the keys of the name column
    /// and last column headers in the position dialogs, and the input group reuses the second
    /// column header's key.
    /// </summary>
    public static void TranslateArrayForm(string language)
    {
        FormArray form = AppGlobals.GetForms().GetFormArray();
        form.Text = Translate(StringTable.axp(291657930), "", "", "", "");
        form.InputGroup.Text = Translate(StringTable.axp(291731269), "", "", "", "");
        form.IncludeHeaderCheck.Text = Translate(StringTable.axp(291732896), "", "", "", "");
        form.GetVariableTypeLabel().Text = Translate(StringTable.axp(291732977), "", "", "", "");
        form.PrefixLabel.Text = Translate(StringTable.axp(291731390), "", "", "", "");
        form.SizeLabel.Text = Translate(StringTable.axp(291732949), "", "", "", "");
        form.SuffixLabel.Text = Translate(StringTable.axp(291731309), "", "", "", "");
        form.OutputGroup.Text = Translate(StringTable.axp(291732909), "", "", "", "");
        form.CopyButton.Text = Translate(StringTable.axp(291732809), "", "", "", "");
        form.CancelButton.Text = Translate(StringTable.axp(291732482), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the file attributes dialog. Its OK and cancel buttons use the key pair shared
    /// with the settings, new-file and new-robot dialogs.
    /// </summary>
    public static void TranslateFileAttributesDialog(string language)
    {
        DialogFileAttributes form = AppGlobals.GetForms().GetDialogFileAttributes();
        form.Text = Translate(StringTable.axp(291718768), "", "", "", "");
        form.GetVersionLabel().Text = Translate(StringTable.axp(291723745), "", "", "", "");
        form.Label3.Text = Translate(StringTable.axp(291723694), "", "", "", "");
        form.Label1.Text = Translate(StringTable.axp(291723717), "", "", "", "");
        form.Label6.Text = Translate(StringTable.axp(291723628), "", "", "", "");
        form.CheckBox1.Text = Translate(StringTable.axp(291723667), "", "", "", "");
        form.Label13.Text = Translate(StringTable.axp(291718818), "", "", "", "");
        form.CheckBox2.Text = Translate(StringTable.axp(291651927), "", "", "", "");
        form.CheckBox3.Text = Translate(StringTable.axp(291651942), "", "", "", "");
        form.Label9.Text = Translate(StringTable.axp(291723567), "", "", "", "");
        form.OKButton.Text = Translate(StringTable.axp(291721373), "", "", "", "");
        form.GetCancelButton().Text = Translate(StringTable.axp(291721386), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the DatClean dialog, whose title key differs from the main menu's clean-up
    /// entry. Its variable-list label shares a key with the settings dialog title.
    /// </summary>
    public static void TranslateDatCleanForm(string language)
    {
        FormDatClean form = AppGlobals.GetForms().GetFormDatClean();
        form.Text = Translate(StringTable.axp(291651955), "", "", "", "");
        form.VariablesGroupBox().Text = Translate(StringTable.axp(291742766), "", "", "", "");
        form.SearchGroupBox().Text = Translate(StringTable.axp(291651844), "", "", "", "");
        form.VarListLabel().Text = Translate(StringTable.axp(291727950), "", "", "", "");
        form.FilesLabel().Text = Translate(StringTable.axp(291651865), "", "", "", "");
        form.SelectedLabel().Text = Translate(StringTable.axp(291732708), "", "", "", "");
        form.SubFoldersCheckBox().Text = Translate(StringTable.axp(291651902), "", "", "", "");
        form.DeleteRadioButton().Text = Translate(StringTable.axp(291655376), "", "", "", "");
        form.CommentRadioButton().Text = Translate(StringTable.axp(291655399), "", "", "", "");
        form.GlobalCheckBox().Text = Translate(StringTable.axp(291655420), "", "", "", "");
        form.SelectAllButton().Text = Translate(StringTable.axp(291657831), "", "", "", "");
        form.SelectInvertButton().Text = Translate(StringTable.axp(291652851), "", "", "", "");
        // Three translated entries plus an empty item, a subset of the scope keys the
        // transformation dialog uses.
        form.FilterCombo().Items.Clear();
        form.FilterCombo().Items.Add(Translate(StringTable.axp(291653176), "", "", "", ""));
        form.FilterCombo().Items.Add(Translate(StringTable.axp(291728083), "", "", "", ""));
        form.FilterCombo().Items.Add(Translate(StringTable.axp(291652835), "", "", "", ""));
        form.FilterCombo().Items.Add("");
        // Four headers at indices 0 to 3, so the declaration list must have at least four columns.
        form.DeclarationList().Columns[0].Text = Translate(StringTable.axp(291731390), "", "", "", "");
        form.DeclarationList().Columns[1].Text = Translate(StringTable.axp(291737987), "", "", "", "");
        form.DeclarationList().Columns[2].Text = Translate(StringTable.axp(291731309), "", "", "", "");
        form.DeclarationList().Columns[3].Text = Translate(StringTable.axp(291731269), "", "", "", "");
        // The add and remove mask buttons share keys with the settings dialog's extension add and
        // delete buttons.
        form.AddMaskButton().Text = Translate(StringTable.axp(291751700), "", "", "", "");
        form.RemoveMaskButton().Text = Translate(StringTable.axp(291655326), "", "", "", "");
        form.DefaultMaskButton().Text = Translate(StringTable.axp(291655339), "", "", "", "");
        form.OkButton().Text = Translate(StringTable.axp(291652746), "", "", "", "");
        form.DismissButton().Text = Translate(StringTable.axp(291732482), "", "", "", "");
        // The mask list is reset to a single untranslated default entry on every call, so any
        // masks shown before are dropped.
        form.MaskListBox().Items.Clear();
        form.MaskListBox().Items.Add(StringTable.axp(291655351));
    }

    /// <summary>
    /// Re-captions the DatSort dialog. Its list view uses the same four header keys in the same
    /// order as the DatClean declaration list.
    /// </summary>
    public static void TranslateDatSortForm(string language)
    {
        FormDatSort form = AppGlobals.GetForms().GetFormDatSort();
        form.Text = Translate(StringTable.axp(291658550), "", "", "", "");
        form.VariablesGroup.Text = Translate(StringTable.axp(291742766), "", "", "", "");
        form.SortGroup.Text = Translate(StringTable.axp(291727473), "", "", "", "");
        form.VarListLabel.Text = Translate(StringTable.axp(291655242), "", "", "", "");
        form.SelectedLabel.Text = Translate(StringTable.axp(291732708), "", "", "", "");
        form.SelectAllButton.Text = Translate(StringTable.axp(291657831), "", "", "", "");
        form.SelectInvertButton.Text = Translate(StringTable.axp(291652851), "", "", "", "");
        // Two translated entries plus an empty item at index 2.
        form.VarListCombo.Items.Clear();
        form.VarListCombo.Items.Add(Translate(StringTable.axp(291653176), "", "", "", ""));
        form.VarListCombo.Items.Add(Translate(StringTable.axp(291728083), "", "", "", ""));
        form.VarListCombo.Items.Add("");
        form.VarListView.Columns[0].Text = Translate(StringTable.axp(291731390), "", "", "", "");
        form.VarListView.Columns[1].Text = Translate(StringTable.axp(291737987), "", "", "", "");
        form.VarListView.Columns[2].Text = Translate(StringTable.axp(291731309), "", "", "", "");
        form.VarListView.Columns[3].Text = Translate(StringTable.axp(291731269), "", "", "", "");
        form.ConfirmButton.Text = Translate(StringTable.axp(291652746), "", "", "", "");
        form.DismissButton.Text = Translate(StringTable.axp(291732482), "", "", "", "");
        form.SortRadioOne.Text = Translate(StringTable.axp(291655264), "", "", "", "");
        form.SortRadioTwo.Text = Translate(StringTable.axp(291655288), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the settings dialog across its tabs, group boxes, radio buttons, check boxes and
    /// extension buttons. It reads CurrentLanguage without assigning it.
    /// </summary>
    public static void TranslateSettingsDialog(string language)
    {
        DialogSettings form = AppGlobals.GetForms().GetDialogSettings();
        form.Text = Translate(StringTable.axp(291727950), "", "", "", "");
        form.TabPage1.Text = Translate(StringTable.axp(291717675), "", "", "", "");
        form.CheckBox3.Text = Translate(StringTable.axp(291717519), "", "", "", "");
        form.CheckBox7.Text = Translate(StringTable.axp(291717366), "", "", "", "");
        form.Label1.Text = Translate(StringTable.axp(291717133), "", "", "", "");
        form.Label2.Text = Translate(StringTable.axp(291655190), "", "", "", "");
        form.GroupBox2.Text = Translate(StringTable.axp(291655205), "", "", "", "");
        form.GetFoldDoubleClickCheckBox().Text = Translate(StringTable.axp(291717941), "", "", "", "");
        form.TabPage2.Text = Translate(StringTable.axp(291718576), "", "", "", "");
        form.CheckBox1.Text = Translate(StringTable.axp(291717632), "", "", "", "");
        form.GroupBox1.Text = Translate(StringTable.axp(291718481), "", "", "", "");
        form.RadioButton1.Text = Translate(StringTable.axp(291717736), "", "", "", "");
        form.GetEmptyEditorRadioButton().Text = Translate(StringTable.axp(291655227), "", "", "", "");
        form.RadioButton3.Text = Translate(StringTable.axp(291655645), "", "", "", "");
        form.RadioButton4.Text = Translate(StringTable.axp(291655559), "", "", "", "");
        form.CheckBox2.Text = Translate(StringTable.axp(291718505), "", "", "", "");
        form.GetFileExtensionsTabPage().Text = Translate(StringTable.axp(291717461), "", "", "", "");
        form.Label4.Text = Translate(StringTable.axp(291720916), "", "", "", "");
        form.btnExtAdd.Text = Translate(StringTable.axp(291751700), "", "", "", "");
        form.btnExtDel.Text = Translate(StringTable.axp(291655326), "", "", "", "");
        form.btnExtRegister.Text = Translate(StringTable.axp(291655604), "", "", "", "");
        form.GetOkButton().Text = Translate(StringTable.axp(291721373), "", "", "", "");
        form.Cancel_Button.Text = Translate(StringTable.axp(291721386), "", "", "", "");
        form.chkSortFuncList.Text = Translate(StringTable.axp(291718013), "", "", "", "");
        form.chkPrintLineNumbers.Text = Translate(StringTable.axp(291718077), "", "", "", "");
        form.chkCloseArchive.Text = Translate(StringTable.axp(291655495), "", "", "", "");
        form.chkAutoWordSel.Text = Translate(StringTable.axp(291655543), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the position rename dialog and rebuilds its filter list. It reads
    /// CurrentLanguage without assigning it.
    /// </summary>
    public static void TranslatePositionRenameForm(string language)
    {
        FormPositionRename form = AppGlobals.GetForms().GetFormPositionRename();
        form.Text = Translate(StringTable.axp(291658568), "", "", "", "");
        form.GetGroupBoxPositions().Text = Translate(StringTable.axp(291655451), "", "", "", "");
        form.GetGroupBoxFilter().Text = Translate(StringTable.axp(291730496), "", "", "", "");
        form.GetGroupBoxRenameSettings().Text = Translate(StringTable.axp(291742211), "", "", "", "");
        // Two translated entries and an empty one. The first two use the same keys as the first
        // two entries of the other scope lists.
        form.GetComboBox1().Items.Clear();
        form.GetComboBox1().Items.Add(Translate(StringTable.axp(291653176), "", "", "", ""));
        form.GetComboBox1().Items.Add(Translate(StringTable.axp(291742028), "", "", "", ""));
        form.GetComboBox1().Items.Add("");
        form.GetLabelListPositionsFrom().Text = Translate(StringTable.axp(291653429), "", "", "", "");
        form.GetLabelName().Text = Translate(StringTable.axp(291731390), "", "", "", "");
        form.GetLabelPrefix().Text = Translate(StringTable.axp(291655466), "", "", "", "");
        // The index start, step and format labels share their keys with the PdatRename dialog.
        form.GetLabelIndexStart().Text = Translate(StringTable.axp(291741841), "", "", "", "");
        form.GetLabelIndexStep().Text = Translate(StringTable.axp(291741928), "", "", "", "");
        form.GetLabelIndexFormat().Text = Translate(StringTable.axp(291742582), "", "", "", "");
        form.GetLabelSuffix().Text = Translate(StringTable.axp(291655480), "", "", "", "");
        // The translated text is followed by an untranslated StringTable suffix.
        form.GetLabel8().Text = Translate(StringTable.axp(291744966), "", "", "", "") + StringTable.axp(291654857);
        // Strings.Replace with binary comparison replaces only exact-case occurrences of the
        // newline marker, swapping each for another StringTable string.
        form.GetLabelInfo().Text = Strings.Replace(Translate(StringTable.axp(291654871), "", "", "", ""), StringTable.axp(291719520), StringTable.axp(291719529), 1, -1, CompareMethod.Binary);
        form.GetLabelStar().Text = Translate(StringTable.axp(291654723), "", "", "", "");
        form.GetButtonSelectAll().Text = Translate(StringTable.axp(291657831), "", "", "", "");
        form.GetButtonSelectInv().Text = Translate(StringTable.axp(291652851), "", "", "", "");
        form.GetLabelSelected().Text = Translate(StringTable.axp(291732708), "", "", "", "");
        form.GetOkButton().Text = Translate(StringTable.axp(291721373), "", "", "", "");
        form.GetCancelButton().Text = Translate(StringTable.axp(291732482), "", "", "", "");
        // Five headers at indices 0 to 4. Column 0 has its own key, and columns 1, 3 and 4 reuse
        // the transformation dialog's header keys.
        form.GetListView1().Columns[0].Text = Translate(StringTable.axp(291728069), "", "", "", "");
        form.GetListView1().Columns[1].Text = Translate(StringTable.axp(291731390), "", "", "", "");
        form.GetListView1().Columns[2].Text = Translate(StringTable.axp(291654741), "", "", "", "");
        form.GetListView1().Columns[3].Text = Translate(StringTable.axp(291731269), "", "", "", "");
        form.GetListView1().Columns[4].Text = Translate(StringTable.axp(291731309), "", "", "", "");
    }

    /// <summary>
    /// Follows TranslatePositionRenameForm key for key, except for the positions group, list-from
    /// label, prefix label and info text. It also adds a second prefix label and a check box.
    /// </summary>
    public static void TranslatePdatRenameForm(string language)
    {
        FormPdatRename form = AppGlobals.GetForms().GetFormPdatRename();
        form.Text = Translate(StringTable.axp(291658595), "", "", "", "");
        form.GetGroupBoxPositions().Text = Translate(StringTable.axp(291654756), "", "", "", "");
        form.GetGroupBoxFilter().Text = Translate(StringTable.axp(291730496), "", "", "", "");
        form.GetGroupBoxRenameSettings().Text = Translate(StringTable.axp(291742211), "", "", "", "");
        form.GetComboBox1().Items.Clear();
        form.GetComboBox1().Items.Add(Translate(StringTable.axp(291653176), "", "", "", ""));
        form.GetComboBox1().Items.Add(Translate(StringTable.axp(291742028), "", "", "", ""));
        form.GetComboBox1().Items.Add("");
        form.GetLabelListPositionsFrom().Text = Translate(StringTable.axp(291654782), "", "", "", "");
        form.GetLabelName().Text = Translate(StringTable.axp(291731390), "", "", "", "");
        form.GetLabelPrefix().Text = Translate(StringTable.axp(291654672), "", "", "", "");
        form.GetLabelPrefixCp().Text = Translate(StringTable.axp(291654698), "", "", "", "");
        form.GetLabelIndexStart().Text = Translate(StringTable.axp(291741841), "", "", "", "");
        form.GetLabelIndexStep().Text = Translate(StringTable.axp(291741928), "", "", "", "");
        form.GetLabelIndexFormat().Text = Translate(StringTable.axp(291742582), "", "", "", "");
        form.GetLabelSuffix().Text = Translate(StringTable.axp(291655480), "", "", "", "");
        form.GetLabel8().Text = Translate(StringTable.axp(291744966), "", "", "", "") + StringTable.axp(291654857);
        form.GetLabelInfo().Text = Strings.Replace(Translate(StringTable.axp(291654719), "", "", "", ""), StringTable.axp(291719520), StringTable.axp(291719529), 1, -1, CompareMethod.Binary);
        form.GetLabelStar().Text = Translate(StringTable.axp(291654723), "", "", "", "");
        form.GetButtonSelectAll().Text = Translate(StringTable.axp(291657831), "", "", "", "");
        form.GetButtonSelectInv().Text = Translate(StringTable.axp(291652851), "", "", "", "");
        form.GetLabelSelected().Text = Translate(StringTable.axp(291732708), "", "", "", "");
        form.GetOkButton().Text = Translate(StringTable.axp(291721373), "", "", "", "");
        form.GetCancelButton().Text = Translate(StringTable.axp(291732482), "", "", "", "");
        form.GetListView1().Columns[0].Text = Translate(StringTable.axp(291728069), "", "", "", "");
        form.GetListView1().Columns[1].Text = Translate(StringTable.axp(291731390), "", "", "", "");
        form.GetListView1().Columns[2].Text = Translate(StringTable.axp(291654741), "", "", "", "");
        form.GetListView1().Columns[3].Text = Translate(StringTable.axp(291731269), "", "", "", "");
        form.GetListView1().Columns[4].Text = Translate(StringTable.axp(291731309), "", "", "", "");
        form.GetCheckBox1().Text = Translate(StringTable.axp(291655071), "", "", "", "");
    }

    /// <summary>
    /// Re-captions the new-file dialog. Its title key is shared with the new-robot dialog, so both
    /// show the same title.
    /// </summary>
    public static void TranslateNewDialog(string language)
    {
        DialogNew form = AppGlobals.GetForms().GetNewFileForm();
        form.Text = Translate(StringTable.axp(291654978), "", "", "", "");
        form.TemplateLabel().Text = Translate(StringTable.axp(291718679), "", "", "", "");
        form.NameLabel().Text = Translate(StringTable.axp(291719104), "", "", "", "");
        form.CommentLabel().Text = Translate(StringTable.axp(291723717), "", "", "", "");
        form.DirectoryLabel().Text = Translate(StringTable.axp(291719092), "", "", "", "");
        form.BrowseButton().Text = Translate(StringTable.axp(291719057), "", "", "", "");
        form.OkButton().Text = Translate(StringTable.axp(291721373), "", "", "", "");
        form.CancelButton().Text = Translate(StringTable.axp(291721386), "", "", "", "");
    }

    /// <summary>
    /// Uses the same keys as the new-file dialog minus the comment label. The form is fetched
    /// through GetImportForm.
    /// </summary>
    public static void TranslateNewRobotDialog(string language)
    {
        DialogNewRobot form = AppGlobals.GetForms().GetImportForm();
        form.Text = Translate(StringTable.axp(291654978), "", "", "", "");
        form.TemplateLabel().Text = Translate(StringTable.axp(291718679), "", "", "", "");
        form.NameLabel().Text = Translate(StringTable.axp(291719104), "", "", "", "");
        form.DirectoryLabel().Text = Translate(StringTable.axp(291719092), "", "", "", "");
        form.BrowseButton().Text = Translate(StringTable.axp(291719057), "", "", "", "");
        form.OkButton().Text = Translate(StringTable.axp(291721373), "", "", "", "");
        form.DismissButton().Text = Translate(StringTable.axp(291721386), "", "", "", "");
    }

    /// <summary>
    /// Builds the language list from the files in the directory formed by the startup path plus a
    /// StringTable suffix that match a StringTable search pattern. Each file's name without
    /// extension becomes one entry. Any exception, such as a missing directory, is recorded and
    /// cleared, so the list simply has no entries from this call.
    /// </summary>
    public static void LoadLanguageList()
    {
        try
        {
            // StartupPath is joined by string concatenation, not Path.Combine, so any path
            // separator has to come from the StringTable part.
            string[] files = Directory.GetFiles(Application.StartupPath + StringTable.axp(291654991), StringTable.axp(291655000));
            for (int index = 0; index < files.Length; index = checked(index + 1))
            {
                // There is no de-duplication, so running LoadLanguageList twice adds every
                // language twice.
                AddLanguageMenuItem(Path.GetFileNameWithoutExtension(files[index]));
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Click handler for every language menu item. It clears the table, then reads the sender's
    /// member named by a StringTable entry through late binding. It converts that value to a string
    /// and passes it to ApplyLanguage as the language name. Any sender exposing that member works,
    /// and one without it throws at run time.
    /// </summary>
    public static void OnLanguageMenuClick(object sender, EventArgs e)
    {
        // Without this, AddTranslation would store the new language after the previous one's
        // entries. Translate returns the first match, so it would keep the old text for every key
        // both languages define.
        ClearTranslationTable();
        ApplyLanguage(Conversions.ToString(NewLateBinding.LateGet(sender, (Type)null, StringTable.axp(291731334), new object[0], (string[])null, (Type[])null, (bool[])null)));
    }

    /// <summary>
    /// Adds the language as a drop-down item under the main form's language menu, wired to
    /// OnLanguageMenuClick, and as an item in the language form's list view. The two lists
    /// therefore gain entries in the same order.
    /// </summary>
    public static void AddLanguageMenuItem(string language)
    {
        ToolStripMenuItem item = new ToolStripMenuItem();
        item.Text = language;
        item.Click += new EventHandler(OnLanguageMenuClick);
        AppGlobals.GetForms().GetFormMain().LanguageMenuItem().DropDownItems.Add(item);
        AppGlobals.GetForms().GetLanguageForm().LanguageListView().Items.Add(language);
    }

    /// <summary>
    /// Fills TranslationTable from one of two sources. The language named by one StringTable entry
    /// comes from an embedded string resource split into lines. Any other comes from a text file
    /// named after the language. Every exception is swallowed, so a failure part-way leaves
    /// whatever pairs were already added.
    /// </summary>
    private static void LoadTranslationFile(string language)
    {
        try
        {
            string[] lines;
            int index;
            string line;
            string[] parts;
            if (Operators.CompareString(language, StringTable.axp(291720535), false) == 0)
            {
                // The resource is one string cut into lines by a StringTable delimiter. A limit of
                // -1 keeps every piece.
                lines = Strings.Split(LocalizedResources.GetStringResource002(), StringTable.axp(291732799), -1, CompareMethod.Binary);
                for (index = 0; index < lines.Length; index = checked(index + 1))
                {
                    line = lines[index];
                    // Each resource line has one StringTable string replaced by another before
                    // splitting. AddTranslation maps the second back to the first when storing, so
                    // the stored text contains the first string again. Any occurrence of the
                    // second string already in the line also comes out as the first.
                    if (line.Contains(StringTable.axp(291655012)))
                    {
                        line = line.Replace(StringTable.axp(291655012), StringTable.axp(291655021));
                    }
                    // Blank lines and lines without the separator add nothing.
                    if (Operators.CompareString(line, "", false) != 0 && line.Contains(StringTable.axp(291723936)))
                    {
                        // A limit of 3 gives at most three parts. key<sep>value<sep>rest stores
                        // key and value and ignores rest, and key<sep>value stores both. A line
                        // starting with the separator stores an empty key.
                        parts = Strings.Split(line, StringTable.axp(291723936), 3, CompareMethod.Binary);
                        AddTranslation(parts[0], parts[1]);
                    }
                }
                // The embedded language returns here and never reaches the file path below.
                return;
            }
            // The path is startup path + folder part + language + extension part, all joined by
            // concatenation. A missing file shows a message box naming the language and leaves the
            // table unchanged.
            if (!File.Exists(Application.StartupPath + StringTable.axp(291654991) + language + StringTable.axp(291714596)))
            {
                Interaction.MsgBox(StringTable.axp(291655034) + language + StringTable.axp(291654924), MsgBoxStyle.OkOnly, null);
                return;
            }
            // Encoding.Default is the platform's default encoding, so the file's bytes are decoded
            // with that encoding whatever encoding the file was saved in.
            string[] fileLines = File.ReadAllLines(Application.StartupPath + StringTable.axp(291654991) + language + StringTable.axp(291714596), Encoding.Default);
            for (int lineIndex = 0; lineIndex < fileLines.Length; lineIndex = checked(lineIndex + 1))
            {
                string fileLine = fileLines[lineIndex];
                // Same skip rule as for the resource, but file lines get no pre-replacement.
                // AddTranslation still maps the second StringTable string to the first for file
                // entries too.
                if (Operators.CompareString(fileLine, "", false) != 0 && fileLine.Contains(StringTable.axp(291723936)))
                {
                    string[] fileParts = Strings.Split(fileLine, StringTable.axp(291723936), 3, CompareMethod.Binary);
                    AddTranslation(fileParts[0], fileParts[1]);
                }
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Empties rows 1 to 1024 by writing empty strings, which AddTranslation treats as free slots.
    /// Row 0 is left as it is.
    /// </summary>
    private static void ClearTranslationTable()
    {
        int index = 1;
        do
        {
            TranslationTable[index, 0] = "";
            TranslationTable[index, 1] = "";
            index = checked(index + 1);
        } while (index <= 1024);
    }

    /// <summary>
    /// Stores key and value in the first row from 1 to 1024 whose key cell is empty, mapping one
    /// StringTable string to another in both. A null key cell also counts as empty. When all 1024
    /// rows are taken, the loop ends without storing and the pair is dropped silently. A duplicate
    /// key is stored again in a new row, but Translate only ever returns the first.
    /// </summary>
    private static void AddTranslation(string key, string value)
    {
        int index = 1;
        do
        {
            // If a stored key is itself empty, its row still looks free, so the next
            // AddTranslation call overwrites it.
            if (Operators.CompareString(TranslationTable[index, 0], "", false) == 0)
            {
                TranslationTable[index, 0] = key.Replace(StringTable.axp(291655021), StringTable.axp(291655012));
                TranslationTable[index, 1] = value.Replace(StringTable.axp(291655021), StringTable.axp(291655012));
                return;
            }
            index = checked(index + 1);
        } while (index <= 1024);
    }
}
