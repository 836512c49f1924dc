using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    public partial class FormMain : Form
    {
        // The "Save as" item of the File menu that has no field in the designer list:
        // its text is the title of the SaveFileAs dialog, which nothing else calls.
        [AccessedThroughProperty("SaveModuleAsToolStripMenuItem")]
        private ToolStripMenuItem SaveModuleAsToolStripMenuItem;

        // Index of the next bookmark set with the mouse (counts down; RobSim markers come with their own).
        private int nextBookmarkIndex;

        internal BackgroundWorker bw
        {
            get
            {
                return bwGetRoutine;
            }
        }

        // File > "Save as" (text of the SaveFileAs dialog title); no field in the list, added above
        internal virtual ToolStripMenuItem SaveModuleAsMenuItem()
        {
            return SaveModuleAsToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SaveModuleAsMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = OnSaveModuleAsClick;
            ToolStripMenuItem tmp = SaveModuleAsToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            SaveModuleAsToolStripMenuItem = a;
            tmp = SaveModuleAsToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // File > Save all (OpenAllListFiles)
        internal virtual ToolStripMenuItem SaveAllMenuItem()
        {
            return SaveAllToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SaveAllMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = SaveAllClick;
            ToolStripMenuItem tmp = SaveAllToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            SaveAllToolStripMenuItem = a;
            tmp = SaveAllToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // File > Close module (SyncFileExtension)
        internal virtual ToolStripMenuItem CloseModuleMenuItem()
        {
            return CloseModuleToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void CloseModuleMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = CloseModuleClick;
            ToolStripMenuItem tmp = CloseModuleToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            CloseModuleToolStripMenuItem = a;
            tmp = CloseModuleToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // File > File attributes (ShowSettingsDialog)
        internal virtual ToolStripMenuItem FileAttributesMenuItem()
        {
            return PropertiesToolStripMenuItem2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void FileAttributesMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = FileAttributesClick;
            ToolStripMenuItem tmp = PropertiesToolStripMenuItem2;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            PropertiesToolStripMenuItem2 = a;
            tmp = PropertiesToolStripMenuItem2;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // File > Recently opened, entry 1 (UpdateRecentFileMenu, OnOpenRecentFirst)
        internal virtual ToolStripMenuItem RecentFileMenuItem1()
        {
            return ToolStripMenuItem9;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void RecentFileMenuItem1(ToolStripMenuItem a)
        {
            EventHandler value = OnOpenRecentFirst;
            ToolStripMenuItem tmp = ToolStripMenuItem9;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            ToolStripMenuItem9 = a;
            tmp = ToolStripMenuItem9;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // File > Recently opened, entry 2 (UpdateRecentFileMenu, OnOpenRecentSecond)
        internal virtual ToolStripMenuItem RecentFileMenuItem2()
        {
            return ToolStripMenuItem10;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void RecentFileMenuItem2(ToolStripMenuItem a)
        {
            EventHandler value = OnOpenRecentSecond;
            ToolStripMenuItem tmp = ToolStripMenuItem10;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            ToolStripMenuItem10 = a;
            tmp = ToolStripMenuItem10;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // File > Recently opened, entry 3 (UpdateRecentFileMenu, OnOpenRecentThird)
        internal virtual ToolStripMenuItem RecentFileMenuItem3()
        {
            return ToolStripMenuItem11;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void RecentFileMenuItem3(ToolStripMenuItem a)
        {
            EventHandler value = OnOpenRecentThird;
            ToolStripMenuItem tmp = ToolStripMenuItem11;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            ToolStripMenuItem11 = a;
            tmp = ToolStripMenuItem11;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // File > Recently opened, entry 4 (UpdateRecentFileMenu, OnOpenRecentFourth)
        internal virtual ToolStripMenuItem RecentFileMenuItem4()
        {
            return ToolStripMenuItem12;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void RecentFileMenuItem4(ToolStripMenuItem a)
        {
            EventHandler value = OnOpenRecentFourth;
            ToolStripMenuItem tmp = ToolStripMenuItem12;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            ToolStripMenuItem12 = a;
            tmp = ToolStripMenuItem12;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // File > Recently opened, entry 5 (UpdateRecentFileMenu, OnOpenRecentFifth)
        internal virtual ToolStripMenuItem RecentFileMenuItem5()
        {
            return ToolStripMenuItem13;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void RecentFileMenuItem5(ToolStripMenuItem a)
        {
            EventHandler value = OnOpenRecentFifth;
            ToolStripMenuItem tmp = ToolStripMenuItem13;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            ToolStripMenuItem13 = a;
            tmp = ToolStripMenuItem13;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // File > Browse to (vRefreshTreeView)
        internal virtual ToolStripMenuItem ShowInExplorerMenuItem()
        {
            return BrowseToToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void ShowInExplorerMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = BrowseToClick;
            ToolStripMenuItem tmp = BrowseToToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            BrowseToToolStripMenuItem = a;
            tmp = BrowseToToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Edit > Delete line (OnDeleteLineClick)
        internal virtual ToolStripMenuItem DeleteLineMenuItem()
        {
            return DeleteLineToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void DeleteLineMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = OnDeleteLineClick;
            ToolStripMenuItem tmp = DeleteLineToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            DeleteLineToolStripMenuItem = a;
            tmp = DeleteLineToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Edit > Find (ShowSearchDialog)
        internal virtual ToolStripMenuItem FindMenuItem()
        {
            return FindToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void FindMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = OnShowSearchClick;
            ToolStripMenuItem tmp = FindToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            FindToolStripMenuItem = a;
            tmp = FindToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Edit > Replace (ShowFindNextDialog)
        internal virtual ToolStripMenuItem ReplaceMenuItem()
        {
            return ReplaceToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void ReplaceMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = ReplaceClick;
            ToolStripMenuItem tmp = ReplaceToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            ReplaceToolStripMenuItem = a;
            tmp = ReplaceToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Edit > Comment out (AddPrefixToLines)
        internal virtual ToolStripMenuItem CommentOutMenuItem()
        {
            return CommentOutSelectedToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void CommentOutMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = CommentOutClick;
            ToolStripMenuItem tmp = CommentOutSelectedToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            CommentOutSelectedToolStripMenuItem = a;
            tmp = CommentOutSelectedToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Edit > Uncomment (RemovePrefixFromLines)
        internal virtual ToolStripMenuItem UncommentMenuItem()
        {
            return CommentInSelectedToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void UncommentMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = OnRemovePrefixMenuClick;
            ToolStripMenuItem tmp = CommentInSelectedToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            CommentInSelectedToolStripMenuItem = a;
            tmp = CommentInSelectedToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Edit > Uppercase (RewriteSelectedLines)
        internal virtual ToolStripMenuItem UppercaseMenuItem()
        {
            return UppercaseToolStripMenuItem1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void UppercaseMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = UppercaseClick;
            ToolStripMenuItem tmp = UppercaseToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            UppercaseToolStripMenuItem1 = a;
            tmp = UppercaseToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Edit > Lowercase (RewriteSelectedLinesFromAltProperty)
        internal virtual ToolStripMenuItem LowercaseMenuItem()
        {
            return LowercaseToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void LowercaseMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = LowercaseClick;
            ToolStripMenuItem tmp = LowercaseToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            LowercaseToolStripMenuItem = a;
            tmp = LowercaseToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Edit > Capitalize (CapitalizeWords)
        internal virtual ToolStripMenuItem CapitalizeMenuItem()
        {
            return CapitalizeToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void CapitalizeMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = CapitalizeClick;
            ToolStripMenuItem tmp = CapitalizeToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            CapitalizeToolStripMenuItem = a;
            tmp = CapitalizeToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Edit > Swap case (InvertLetterCase)
        internal virtual ToolStripMenuItem SwapCaseMenuItem()
        {
            return SwapCaseToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SwapCaseMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = SwapCaseClick;
            ToolStripMenuItem tmp = SwapCaseToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            SwapCaseToolStripMenuItem = a;
            tmp = SwapCaseToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // View > HMI view (MarkDone, view "HMI")
        internal virtual ToolStripMenuItem HmiViewMenuItem()
        {
            return HmiViewToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void HmiViewMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = HmiViewClick;
            ToolStripMenuItem tmp = HmiViewToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            HmiViewToolStripMenuItem = a;
            tmp = HmiViewToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // View > Mixed view (MarkInProgress, view "MIX")
        internal virtual ToolStripMenuItem MixedViewMenuItem()
        {
            return MixViewToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MixedViewMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = MixedViewClick;
            ToolStripMenuItem tmp = MixViewToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            MixViewToolStripMenuItem = a;
            tmp = MixViewToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // View > ASCII view (MarkFailed, view "ASCII")
        internal virtual ToolStripMenuItem AsciiViewMenuItem()
        {
            return AsciiViewToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void AsciiViewMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = AsciiViewClick;
            ToolStripMenuItem tmp = AsciiViewToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            AsciiViewToolStripMenuItem = a;
            tmp = AsciiViewToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // View > Open/close all folds (ToggleList)
        internal virtual ToolStripMenuItem OpenCloseAllFoldsMenuItem()
        {
            return OpenCloseAllFoldsToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void OpenCloseAllFoldsMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = OpenCloseAllFoldsClick;
            ToolStripMenuItem tmp = OpenCloseAllFoldsToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            OpenCloseAllFoldsToolStripMenuItem = a;
            tmp = OpenCloseAllFoldsToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // View > Open/close current fold (ApplyEditOperation(-1))
        internal virtual ToolStripMenuItem OpenCloseCurrentFoldMenuItem()
        {
            return OpenCurrentFoldToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void OpenCloseCurrentFoldMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = OpenCloseCurrentFoldClick;
            ToolStripMenuItem tmp = OpenCurrentFoldToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            OpenCurrentFoldToolStripMenuItem = a;
            tmp = OpenCurrentFoldToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // View > Folds write-protected
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void FoldsWriteProtectedMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = FoldsWriteProtectedClick;
            ToolStripMenuItem tmp = FoldsProtectedMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            FoldsProtectedMenuItem = a;
            tmp = FoldsProtectedMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // View > Word wrap
        internal virtual ToolStripMenuItem WordWrapMenuItem()
        {
            return WordWrapToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void WordWrapMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = WordWrapClick;
            ToolStripMenuItem tmp = WordWrapToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            WordWrapToolStripMenuItem = a;
            tmp = WordWrapToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // View > Zoom in
        internal virtual ToolStripMenuItem ZoomInMenuItem()
        {
            return ZoomToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void ZoomInMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = ZoomInClick;
            ToolStripMenuItem tmp = ZoomToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            ZoomToolStripMenuItem = a;
            tmp = ZoomToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // View > Object browser (FormObjectBrowser)
        internal virtual ToolStripMenuItem ObjectBrowserMenuItem()
        {
            return ObjectBrowserToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void ObjectBrowserMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = ShowPanelFromMenu;
            ToolStripMenuItem tmp = ObjectBrowserToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            ObjectBrowserToolStripMenuItem = a;
            tmp = ObjectBrowserToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Tools > Edit inline form (ExecuteCommand)
        internal virtual ToolStripMenuItem EditInlineFormMenuItem()
        {
            return OpenInlineFormToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditInlineFormMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = EditInlineFormClick;
            ToolStripMenuItem tmp = OpenInlineFormToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            OpenInlineFormToolStripMenuItem = a;
            tmp = OpenInlineFormToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Tools > Rename positions (ShowPositionRename)
        internal virtual ToolStripMenuItem RenamePositionsMenuItem()
        {
            return RenamePositionsToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void RenamePositionsMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = RenamePositionsClick;
            ToolStripMenuItem tmp = RenamePositionsToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            RenamePositionsToolStripMenuItem = a;
            tmp = RenamePositionsToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Tools > Clean up .dat (ShowDatClean)
        internal virtual ToolStripMenuItem CleanUpDatMenuItem()
        {
            return ClearDataListToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void CleanUpDatMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = OnDatCleanMenuClick;
            ToolStripMenuItem tmp = ClearDataListToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            ClearDataListToolStripMenuItem = a;
            tmp = ClearDataListToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Tools > Point transformation (FormPosTransformation title)
        internal virtual ToolStripMenuItem PointTransformationMenuItem()
        {
            return PointTransformationToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void PointTransformationMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = OpenPosTransformationFromMenu;
            ToolStripMenuItem tmp = PointTransformationToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            PointTransformationToolStripMenuItem = a;
            tmp = PointTransformationToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Tools > Frame calculator (ShowCalculator)
        internal virtual ToolStripMenuItem FrameCalculatorMenuItem()
        {
            return CalculatorToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void FrameCalculatorMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = OpenCalculatorFromMenu;
            ToolStripMenuItem tmp = CalculatorToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            CalculatorToolStripMenuItem = a;
            tmp = CalculatorToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Tools > Language (parent of the languages)
        internal virtual ToolStripMenuItem LanguageMenuItem()
        {
            return LanguageToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void LanguageMenuItem(ToolStripMenuItem a)
        {
            LanguageToolStripMenuItem = a;
        }

        // Comment out button (AddPrefixToLines)
        internal virtual ToolStripButton CommentOutButton()
        {
            return ToolStripButtonComOut;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void CommentOutButton(ToolStripButton a)
        {
            EventHandler value = CommentOutButtonClick;
            ToolStripButton tmp = ToolStripButtonComOut;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            ToolStripButtonComOut = a;
            tmp = ToolStripButtonComOut;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Uncomment button (RemovePrefixFromLines)
        internal virtual ToolStripButton UncommentButton()
        {
            return ToolStripButtonComIn;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void UncommentButton(ToolStripButton a)
        {
            EventHandler value = OnRemovePrefixButtonClick;
            ToolStripButton tmp = ToolStripButtonComIn;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            ToolStripButtonComIn = a;
            tmp = ToolStripButtonComIn;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Open/close all folds button (ToggleList)
        internal virtual ToolStripButton OpenCloseAllFoldsButton()
        {
            return FoldAllToolStripButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void OpenCloseAllFoldsButton(ToolStripButton a)
        {
            EventHandler value = OpenCloseAllFoldsButtonClick;
            ToolStripButton tmp = FoldAllToolStripButton;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            FoldAllToolStripButton = a;
            tmp = FoldAllToolStripButton;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Open/close current fold button (ApplyEditOperation(-1))
        internal virtual ToolStripButton OpenCloseCurrentFoldButton()
        {
            return Fold1ToolStripButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void OpenCloseCurrentFoldButton(ToolStripButton a)
        {
            EventHandler value = OpenCloseCurrentFoldButtonClick;
            ToolStripButton tmp = Fold1ToolStripButton;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            Fold1ToolStripButton = a;
            tmp = Fold1ToolStripButton;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Folds write-protected button
        internal virtual ToolStripButton FoldsProtectedButton()
        {
            return ToolStripButton1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void FoldsProtectedButton(ToolStripButton a)
        {
            EventHandler value = FoldsWriteProtectedClick;
            ToolStripButton tmp = ToolStripButton1;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            ToolStripButton1 = a;
            tmp = ToolStripButton1;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // ASCII view button (MarkFailed)
        internal virtual ToolStripButton AsciiViewButton()
        {
            return AsciiViewToolStripButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void AsciiViewButton(ToolStripButton a)
        {
            EventHandler value = AsciiViewButtonClick;
            ToolStripButton tmp = AsciiViewToolStripButton;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            AsciiViewToolStripButton = a;
            tmp = AsciiViewToolStripButton;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Mixed view button (MarkInProgress)
        internal virtual ToolStripButton MixedViewButton()
        {
            return MixToolStripButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void MixedViewButton(ToolStripButton a)
        {
            EventHandler value = MixedViewButtonClick;
            ToolStripButton tmp = MixToolStripButton;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            MixToolStripButton = a;
            tmp = MixToolStripButton;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Edit inline form button (ExecuteCommand)
        internal virtual ToolStripButton EditInlineFormButton()
        {
            return OpenInlineFormToolStripButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditInlineFormButton(ToolStripButton a)
        {
            EventHandler value = EditInlineFormClick;
            ToolStripButton tmp = OpenInlineFormToolStripButton;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            OpenInlineFormToolStripButton = a;
            tmp = OpenInlineFormToolStripButton;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Clean up .dat button (ShowDatClean)
        internal virtual ToolStripButton CleanUpDatButton()
        {
            return ClearDataListToolStripButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void CleanUpDatButton(ToolStripButton a)
        {
            EventHandler value = OnDatCleanToolbarClick;
            ToolStripButton tmp = ClearDataListToolStripButton;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            ClearDataListToolStripButton = a;
            tmp = ClearDataListToolStripButton;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Point transformation button
        internal virtual ToolStripButton PointTransformationButton()
        {
            return TransformationToolStripButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void PointTransformationButton(ToolStripButton a)
        {
            EventHandler value = OpenPosTransformationFromToolbar;
            ToolStripButton tmp = TransformationToolStripButton;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            TransformationToolStripButton = a;
            tmp = TransformationToolStripButton;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Frame calculator button
        internal virtual ToolStripButton FrameCalculatorButton()
        {
            return CalculatorToolStripButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void FrameCalculatorButton(ToolStripButton a)
        {
            EventHandler value = OpenCalculatorFromToolbar;
            ToolStripButton tmp = CalculatorToolStripButton;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            CalculatorToolStripButton = a;
            tmp = CalculatorToolStripButton;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // Object browser button
        internal virtual ToolStripButton ObjectBrowserButton()
        {
            return ObjectBrowserToolStripButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void ObjectBrowserButton(ToolStripButton a)
        {
            EventHandler value = ShowPanelFromToolbar;
            ToolStripButton tmp = ObjectBrowserToolStripButton;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            ObjectBrowserToolStripButton = a;
            tmp = ObjectBrowserToolStripButton;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // tool bar button after MyHMI Designer
        internal virtual ToolStripButton CloseToolbarButton()
        {
            return ToolStripButton2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void CloseToolbarButton(ToolStripButton a)
        {
            ToolStripButton2 = a;
        }

        // zoom drop-down ("100% ")
        internal virtual ToolStripSplitButton ZoomDropDown()
        {
            return ZoomToolStripDropDownButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void ZoomDropDown(ToolStripSplitButton a)
        {
            EventHandler value = ZoomButtonClick;
            ToolStripItemClickedEventHandler value2 = ZoomItemClicked;
            ToolStripSplitButton tmp = ZoomToolStripDropDownButton;
            if (tmp != null)
            {
                tmp.ButtonClick -= value;
                tmp.DropDownItemClicked -= value2;
            }

            ZoomToolStripDropDownButton = a;
            tmp = ZoomToolStripDropDownButton;
            if (tmp != null)
            {
                tmp.ButtonClick += value;
                tmp.DropDownItemClicked += value2;
            }
        }

        // file list > Close module (SyncFileExtension)
        internal virtual ToolStripMenuItem FileListCloseModuleMenuItem()
        {
            return CloseModuleToolStripMenuItem1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void FileListCloseModuleMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = FileListCloseModuleClick;
            ToolStripMenuItem tmp = CloseModuleToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            CloseModuleToolStripMenuItem1 = a;
            tmp = CloseModuleToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // file list > Close all (ProcessAllItems)
        internal virtual ToolStripMenuItem FileListCloseAllMenuItem()
        {
            return CloseAllToolStripMenuItem1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void FileListCloseAllMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = FileListCloseAllClick;
            ToolStripMenuItem tmp = CloseAllToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            CloseAllToolStripMenuItem1 = a;
            tmp = CloseAllToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // file list > Browse to (vRefreshTreeView)
        internal virtual ToolStripMenuItem FileListShowInExplorerMenuItem()
        {
            return BrowseToToolStripMenuItem1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void FileListShowInExplorerMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = FileListBrowseToClick;
            ToolStripMenuItem tmp = BrowseToToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            BrowseToToolStripMenuItem1 = a;
            tmp = BrowseToToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // editor > Cut (Cancel, as the Cut button)
        internal virtual ToolStripMenuItem EditorCutMenuItem()
        {
            return CopyToolStripMenuItem1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditorCutMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = EditorCutClick;
            ToolStripMenuItem tmp = CopyToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            CopyToolStripMenuItem1 = a;
            tmp = CopyToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // editor > Copy (RunSearch, as the Copy button)
        internal virtual ToolStripMenuItem EditorCopyMenuItem()
        {
            return CopyToolStripMenuItem2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditorCopyMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = EditorCopyClick;
            ToolStripMenuItem tmp = CopyToolStripMenuItem2;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            CopyToolStripMenuItem2 = a;
            tmp = CopyToolStripMenuItem2;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // editor > Paste (PasteFromClipboard)
        internal virtual ToolStripMenuItem EditorPasteMenuItem()
        {
            return PasteToolStripMenuItem2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditorPasteMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = EditorPasteClick;
            ToolStripMenuItem tmp = PasteToolStripMenuItem2;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            PasteToolStripMenuItem2 = a;
            tmp = PasteToolStripMenuItem2;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // editor > Find (selected text)
        internal virtual ToolStripMenuItem EditorFindMenuItem()
        {
            return FindToolStripMenuItem1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditorFindMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = SearchSelectedEditor;
            ToolStripMenuItem tmp = FindToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            FindToolStripMenuItem1 = a;
            tmp = FindToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // editor > Delete line (OnDeleteLineClick)
        internal virtual ToolStripMenuItem EditorDeleteLineMenuItem()
        {
            return DeleteLineToolStripMenuItem1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditorDeleteLineMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = OnDeleteLineClick;
            ToolStripMenuItem tmp = DeleteLineToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            DeleteLineToolStripMenuItem1 = a;
            tmp = DeleteLineToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // editor > Select all
        internal virtual ToolStripMenuItem EditorSelectAllMenuItem()
        {
            return SelectAllMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditorSelectAllMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = EditorSelectAllClick;
            ToolStripMenuItem tmp = SelectAllMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            SelectAllMenuItem = a;
            tmp = SelectAllMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // editor > Comment out (AddPrefixToLines)
        internal virtual ToolStripMenuItem EditorCommentOutMenuItem()
        {
            return CommentOutSelectedToolStripMenuItem1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditorCommentOutMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = EditorCommentOutClick;
            ToolStripMenuItem tmp = CommentOutSelectedToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            CommentOutSelectedToolStripMenuItem1 = a;
            tmp = CommentOutSelectedToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // editor > Uncomment (RemovePrefixFromLines)
        internal virtual ToolStripMenuItem EditorUncommentMenuItem()
        {
            return CommentInSelectedToolStripMenuItem1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditorUncommentMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = EditorUncommentClick;
            ToolStripMenuItem tmp = CommentInSelectedToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            CommentInSelectedToolStripMenuItem1 = a;
            tmp = CommentInSelectedToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // editor > Uppercase
        internal virtual ToolStripMenuItem EditorUppercaseMenuItem()
        {
            return UppercaseToolStripMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditorUppercaseMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = EditorUppercaseClick;
            ToolStripMenuItem tmp = UppercaseToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            UppercaseToolStripMenuItem = a;
            tmp = UppercaseToolStripMenuItem;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // editor > Lowercase
        internal virtual ToolStripMenuItem EditorLowercaseMenuItem()
        {
            return LowercaseToolStripMenuItem1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditorLowercaseMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = EditorLowercaseClick;
            ToolStripMenuItem tmp = LowercaseToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            LowercaseToolStripMenuItem1 = a;
            tmp = LowercaseToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // editor > Capitalize
        internal virtual ToolStripMenuItem EditorCapitalizeMenuItem()
        {
            return CapitalizeToolStripMenuItem1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditorCapitalizeMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = EditorCapitalizeClick;
            ToolStripMenuItem tmp = CapitalizeToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            CapitalizeToolStripMenuItem1 = a;
            tmp = CapitalizeToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // editor > Swap case
        internal virtual ToolStripMenuItem EditorSwapCaseMenuItem()
        {
            return SwapCaseToolStripMenuItem1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void EditorSwapCaseMenuItem(ToolStripMenuItem a)
        {
            EventHandler value = EditorSwapCaseClick;
            ToolStripMenuItem tmp = SwapCaseToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click -= value;
            }

            SwapCaseToolStripMenuItem1 = a;
            tmp = SwapCaseToolStripMenuItem1;
            if (tmp != null)
            {
                tmp.Click += value;
            }
        }

        // print document
        internal virtual System.Drawing.Printing.PrintDocument PrintDocumentCtrl()
        {
            return PrintDocument1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void PrintDocumentCtrl(System.Drawing.Printing.PrintDocument a)
        {
            System.Drawing.Printing.PrintEventHandler value = ResetPrintPosition;
            System.Drawing.Printing.PrintPageEventHandler value2 = PrintPageContent;
            System.Drawing.Printing.PrintDocument tmp = PrintDocument1;
            if (tmp != null)
            {
                tmp.BeginPrint -= value;
                tmp.PrintPage -= value2;
            }

            PrintDocument1 = a;
            tmp = PrintDocument1;
            if (tmp != null)
            {
                tmp.BeginPrint += value;
                tmp.PrintPage += value2;
            }
        }

        // timer stopped when the form closes
        internal virtual Timer StatusTimer()
        {
            return TimerRun;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void StatusTimer(Timer a)
        {
            EventHandler value = OnFormClosed;
            Timer tmp = TimerRun;
            if (tmp != null)
            {
                tmp.Tick -= value;
            }

            TimerRun = a;
            tmp = TimerRun;
            if (tmp != null)
            {
                tmp.Tick += value;
            }
        }

        // WaitMilliseconds timer
        internal virtual Timer WaitTimer()
        {
            return TimerSleep;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void WaitTimer(Timer a)
        {
            EventHandler value = OnWaitTimerTick;
            Timer tmp = TimerSleep;
            if (tmp != null)
            {
                tmp.Tick -= value;
            }

            TimerSleep = a;
            tmp = TimerSleep;
            if (tmp != null)
            {
                tmp.Tick += value;
            }
        }
        private void OnSaveModuleAsClick(object sender, EventArgs e)
        {
            SaveFileAs(string.Empty);
        }

        private void miSyntaxCompletition_Click(object sender, EventArgs e)
        {
            toolStripMenuItemSyntaxSearch_Click(sender, e);
        }

        private void tConnect_Tick(object sender, EventArgs e)
        {
            connectionTimer_Tick(sender, e);
        }

        private void lblComputer_Click(object sender, EventArgs e)
        {
            ShowPanel(ComputerPanel(), RobotsPanel());
        }

        private void lblRobots_Click(object sender, EventArgs e)
        {
            ShowPanel(RobotsPanel(), ComputerPanel());
        }

        private void lblIlfBasis_Click(object sender, EventArgs e)
        {
            ShowPanel(BasisInlineFormsPanel(), UserInlineFormsPanel(), KrlPanel());
        }

        private void lblIlfUser_Click(object sender, EventArgs e)
        {
            ShowPanel(UserInlineFormsPanel(), BasisInlineFormsPanel(), KrlPanel());
        }

        private void vRefreshListView()
        {
            try
            {
                TreeNode selectedNode = GetExplorerTree().SelectedNode;
                if (selectedNode != null)
                {
                    selectedNode.EnsureVisible();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        // Long texts of the inputs, outputs, timers, counters and flags of the environment.
        private void getAllVariables()
        {
            LoadLanguageText(string.Empty);
        }

        // Archives and folders opened in an earlier session (marker files in the temp folder).
        private void getAllImports()
        {
            try
            {
                vFileOpenNext();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        // KRC, data and TP-user folders of the environment restored by LoadConfig.
        private void getAllSetFolders()
        {
            DetectEnvironmentPaths();
        }
    }
}
