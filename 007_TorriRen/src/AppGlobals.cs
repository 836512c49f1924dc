#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;

#endregion

[EditorBrowsable(EditorBrowsableState.Never)]
[GeneratedCode("MyTemplate", "11.0.0.0")]
internal sealed class ComputerService : Computer
{
  [DebuggerHidden]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public ComputerService()
  {
  }
}

[GeneratedCode("MyTemplate", "11.0.0.0")]
[StandardModule]
[HideModuleName]
internal sealed class AppGlobals
{
  private static readonly AppGlobals.InstanceHolder<ComputerService> computerHolder = new AppGlobals.InstanceHolder<ComputerService>();
  private static readonly AppGlobals.InstanceHolder<AppHost> applicationHolder = new AppGlobals.InstanceHolder<AppHost>();
  private static readonly AppGlobals.InstanceHolder<User> userHolder = new AppGlobals.InstanceHolder<User>();
  private static AppGlobals.InstanceHolder<AppGlobals.FormRegistry> formsHolder = new AppGlobals.InstanceHolder<AppGlobals.FormRegistry>();
  private static readonly AppGlobals.InstanceHolder<AppGlobals.WebServices> webServicesHolder = new AppGlobals.InstanceHolder<AppGlobals.WebServices>();

  [DebuggerHidden]
  internal static ComputerService GetComputer()
  {
    return AppGlobals.computerHolder.GetInstance();
  }

  [DebuggerHidden]
  internal static AppHost GetApplication()
  {
    return AppGlobals.applicationHolder.GetInstance();
  }

  [DebuggerHidden]
  internal static User GetUser()
  {
    return AppGlobals.userHolder.GetInstance();
  }

  [DebuggerHidden]
  internal static AppGlobals.FormRegistry GetForms()
  {
    return AppGlobals.formsHolder.GetInstance();
  }

  [DebuggerHidden]
  internal static AppGlobals.WebServices GetWebServices()
  {
    return AppGlobals.webServicesHolder.GetInstance();
  }

  [MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
  [EditorBrowsable(EditorBrowsableState.Never)]
  internal sealed class FormRegistry
  {
    [ThreadStatic]
    private static Hashtable formsBeingCreated;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.DialogFileAttributes FileAttributesWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.DialogNew NewDocumentWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.DialogNewRobot NewRobotWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.DialogSettings SettingsWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormAbout AboutWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormActivation ActivationWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormAdjustST AdjustSTWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormArray ArrayWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormBlockEdit BlockEditWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormBusy BusyWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormCalculator CalculatorWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormChangedFiles ChangedFilesWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormChangedFilesDialog ChangedFilesDialogWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormCrypt CryptWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormDatClean DatCleanWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormDatSort DatSortWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormDonate DonateWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormEmail EmailWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormEnvironment EnvironmentWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormFindResult FindResultWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormFolderNew FolderNewWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormGoToLine GoToLineWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormIlfOptions IlfOptionsWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormIndentCode IndentCodeWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormIntelli IntelliWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormKfdAssistent KfdAssistentWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormKfdDialog KfdDialogWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormKop KopWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormLanguage LanguageWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormLicenses LicensesWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormLongtext LongtextWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormMain MainWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormMirror MirrorWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormObjectBrowser ObjectBrowserWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormParamList ParamListWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormPdatRename PdatRenameWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormPositionRename PositionRenameWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormPosTransformation PosTransformationWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormReverse ReverseWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormSearch SearchWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormSelectTPVersion SelectTPVersionWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormSocket SocketWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormSplash2 Splash2Window;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormTextContainer TextContainerWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormToolBaseOverview ToolBaseOverviewWindow;
    [EditorBrowsable(EditorBrowsableState.Never)]
    public TorriRen.FormUpdate UpdateWindow;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerHidden]
    public FormRegistry()
    {
    }

    // My.Forms: a form is created on first use and again after it was disposed.
    [DebuggerHidden]
    private static T Create__Instance__<T>(T Instance) where T : System.Windows.Forms.Form, new()
    {
      if ((object) Instance != null && !Instance.IsDisposed)
        return Instance;
      if (AppGlobals.FormRegistry.formsBeingCreated != null)
      {
        if (AppGlobals.FormRegistry.formsBeingCreated.ContainsKey((object) typeof (T)))
          throw new InvalidOperationException("The form referred to itself during construction from a default instance, which led to infinite recursion.  Within the Form's constructor refer to the form using 'Me.'");
      }
      else
        AppGlobals.FormRegistry.formsBeingCreated = new Hashtable();
      AppGlobals.FormRegistry.formsBeingCreated.Add((object) typeof (T), (object) null);
      try
      {
        return new T();
      }
      catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException != null)
      {
        throw new InvalidOperationException("An error occurred creating the form. See Exception.InnerException for details.  The error is: " + ex.InnerException.Message, ex.InnerException);
      }
      finally
      {
        AppGlobals.FormRegistry.formsBeingCreated.Remove((object) typeof (T));
      }
    }

    // The setter of a My.Forms property: only Nothing (which disposes the form) or the same form.
    [DebuggerHidden]
    private void Dispose__Instance__<T>(ref T instance, T value) where T : System.Windows.Forms.Form
    {
      if ((object) value == (object) instance)
        return;
      if ((object) value != null)
        throw new ArgumentException("Property can only be set to Nothing");
      instance.Dispose();
      instance = default (T);
    }


    public TorriRen.DialogFileAttributes GetDialogFileAttributes()
    {
      if (this.FileAttributesWindow == null || this.FileAttributesWindow.IsDisposed)
        this.FileAttributesWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormEditorConfiguration>(null);
      return this.FileAttributesWindow;
    }

    public TorriRen.DialogNew GetNewFileForm()
    {
      this.NewDocumentWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.DialogNew>(this.NewDocumentWindow);
      return this.NewDocumentWindow;
    }

    public TorriRen.DialogNewRobot GetImportForm()
    {
      this.NewRobotWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.DialogNewRobot>(this.NewRobotWindow);
      return this.NewRobotWindow;
    }

    public TorriRen.DialogSettings GetDialogSettings()
    {
      this.SettingsWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.DialogSettings>(this.SettingsWindow);
      return this.SettingsWindow;
    }

    public TorriRen.FormAbout GetFormInfo()
    {
      this.AboutWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormAbout>(this.AboutWindow);
      return this.AboutWindow;
    }

    public TorriRen.FormActivation eij()
    {
      this.ActivationWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormActivation>(this.ActivationWindow);
      return this.ActivationWindow;
    }

    public TorriRen.FormAdjustST GetFormAdjustST()
    {
      this.AdjustSTWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormAdjustST>(this.AdjustSTWindow);
      return this.AdjustSTWindow;
    }

    public TorriRen.FormArray GetFormArray()
    {
      this.ArrayWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormArray>(this.ArrayWindow);
      return this.ArrayWindow;
    }

    public TorriRen.FormBlockEdit GetFormBlockEdit()
    {
      this.BlockEditWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormBlockEdit>(this.BlockEditWindow);
      return this.BlockEditWindow;
    }

    public TorriRen.FormBusy GetFormBusy()
    {
      this.BusyWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormBusy>(this.BusyWindow);
      return this.BusyWindow;
    }

    public TorriRen.FormCalculator GetFormCalculator()
    {
      this.CalculatorWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormCalculator>(this.CalculatorWindow);
      return this.CalculatorWindow;
    }

    public TorriRen.FormChangedFiles GetFormChangedFiles()
    {
      this.ChangedFilesWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormChangedFiles>(this.ChangedFilesWindow);
      return this.ChangedFilesWindow;
    }

    public TorriRen.FormChangedFilesDialog GetSaveChangesDialog()
    {
      this.ChangedFilesDialogWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormChangedFilesDialog>(this.ChangedFilesDialogWindow);
      return this.ChangedFilesDialogWindow;
    }

    public TorriRen.FormCrypt GetFormCrypt()
    {
      this.CryptWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormCrypt>(this.CryptWindow);
      return this.CryptWindow;
    }

    public TorriRen.FormDatClean GetFormDatClean()
    {
      this.DatCleanWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormDatClean>(this.DatCleanWindow);
      return this.DatCleanWindow;
    }

    public TorriRen.FormDatSort GetFormDatSort()
    {
      this.DatSortWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormDatSort>(this.DatSortWindow);
      return this.DatSortWindow;
    }

    public TorriRen.FormDonate GetFormDonate()
    {
      this.DonateWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormDonate>(this.DonateWindow);
      return this.DonateWindow;
    }

    public TorriRen.FormEmail eiv()
    {
      this.EmailWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormEmail>(this.EmailWindow);
      return this.EmailWindow;
    }

    public TorriRen.FormEnvironment GetFormEnvironment()
    {
      this.EnvironmentWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormEnvironment>(this.EnvironmentWindow);
      return this.EnvironmentWindow;
    }

    public TorriRen.FormFindResult GetFormFindResult()
    {
      this.FindResultWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormFindResult>(this.FindResultWindow);
      return this.FindResultWindow;
    }

    public TorriRen.FormFolderNew GetFormFolderNew()
    {
      this.FolderNewWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormFolderNew>(this.FolderNewWindow);
      return this.FolderNewWindow;
    }

    public TorriRen.FormGoToLine GetFormGoToLine()
    {
      this.GoToLineWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormGoToLine>(this.GoToLineWindow);
      return this.GoToLineWindow;
    }

    public TorriRen.FormIlfOptions GetFormOptions()
    {
      this.IlfOptionsWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormIlfOptions>(this.IlfOptionsWindow);
      return this.IlfOptionsWindow;
    }

    public TorriRen.FormIndentCode GetFormIndentCode()
    {
      this.IndentCodeWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormIndentCode>(this.IndentCodeWindow);
      return this.IndentCodeWindow;
    }

    public TorriRen.FormIntelli GetFormIntelli()
    {
      this.IntelliWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormIntelli>(this.IntelliWindow);
      return this.IntelliWindow;
    }

    public TorriRen.FormKfdAssistent GetFormKfdAssistent()
    {
      this.KfdAssistentWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormKfdAssistent>(this.KfdAssistentWindow);
      return this.KfdAssistentWindow;
    }

    public TorriRen.FormKfdDialog GetFormKfdDialog()
    {
      this.KfdDialogWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormKfdDialog>(this.KfdDialogWindow);
      return this.KfdDialogWindow;
    }

    public TorriRen.FormKop GetFormProjectSettings()
    {
      this.KopWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormKop>(this.KopWindow);
      return this.KopWindow;
    }

    public TorriRen.FormLanguage GetLanguageForm()
    {
      this.LanguageWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormLanguage>(this.LanguageWindow);
      return this.LanguageWindow;
    }

    public TorriRen.FormLicenses ejh()
    {
      this.LicensesWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormLicenses>(this.LicensesWindow);
      return this.LicensesWindow;
    }

    public TorriRen.FormLongtext GetEditorForm()
    {
      this.LongtextWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormLongtext>(this.LongtextWindow);
      return this.LongtextWindow;
    }

    public TorriRen.FormMain GetFormMain()
    {
      this.MainWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormMain>(this.MainWindow);
      return this.MainWindow;
    }

    public TorriRen.FormMirror GetFormMirror()
    {
      this.MirrorWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormMirror>(this.MirrorWindow);
      return this.MirrorWindow;
    }

    public TorriRen.FormObjectBrowser GetFormObjectBrowser()
    {
      this.ObjectBrowserWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormObjectBrowser>(this.ObjectBrowserWindow);
      return this.ObjectBrowserWindow;
    }

    public TorriRen.FormParamList GetFormParamList()
    {
      this.ParamListWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormParamList>(this.ParamListWindow);
      return this.ParamListWindow;
    }

    public TorriRen.FormPdatRename GetFormPdatRename()
    {
      this.PdatRenameWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormPdatRename>(this.PdatRenameWindow);
      return this.PdatRenameWindow;
    }

    public TorriRen.FormPositionRename GetFormPositionRename()
    {
      this.PositionRenameWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormPositionRename>(this.PositionRenameWindow);
      return this.PositionRenameWindow;
    }

    public TorriRen.FormPosTransformation GetFormPosTransformation()
    {
      this.PosTransformationWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormPosTransformation>(this.PosTransformationWindow);
      return this.PosTransformationWindow;
    }

    public TorriRen.FormReverse GetFormReverse()
    {
      this.ReverseWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormReverse>(this.ReverseWindow);
      return this.ReverseWindow;
    }

    public TorriRen.FormSearch GetFormSearch()
    {
      this.SearchWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormSearch>(this.SearchWindow);
      return this.SearchWindow;
    }

    public TorriRen.FormSelectTPVersion GetChoiceForm()
    {
      this.SelectTPVersionWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormSelectTPVersion>(this.SelectTPVersionWindow);
      return this.SelectTPVersionWindow;
    }

    public TorriRen.FormSocket GetFormSocket()
    {
      this.SocketWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormSocket>(this.SocketWindow);
      return this.SocketWindow;
    }

    public TorriRen.FormSplash2 GetSplashForm()
    {
      this.Splash2Window = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormSplash2>(this.Splash2Window);
      return this.Splash2Window;
    }

    public TorriRen.FormTextContainer GetFormTextContainer()
    {
      this.TextContainerWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormTextContainer>(this.TextContainerWindow);
      return this.TextContainerWindow;
    }

    public TorriRen.FormToolBaseOverview GetFormToolBaseOverview()
    {
      this.ToolBaseOverviewWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormToolBaseOverview>(this.ToolBaseOverviewWindow);
      return this.ToolBaseOverviewWindow;
    }

    public TorriRen.FormUpdate GetFormUpdate()
    {
      this.UpdateWindow = AppGlobals.FormRegistry.Create__Instance__<TorriRen.FormUpdate>(this.UpdateWindow);
      return this.UpdateWindow;
    }

    public TorriRen.FormEditorConfiguration GetEditorConfigurationForm()
    {
      return (TorriRen.FormEditorConfiguration) this.GetDialogFileAttributes();
    }

    public TorriRen.FormMain GetMainForm()
    {
      return this.GetFormMain();
    }

    public TorriRen.FormMain GetParser()
    {
      return this.GetFormMain();
    }

    public TorriRen.FormMain frmMain()
    {
      return this.GetFormMain();
    }

    public TorriRen.FormSearch GetSearchForm()
    {
      return this.GetFormSearch();
    }

    public TorriRen.FormSearch GetFindAllForm()
    {
      return this.GetFormSearch();
    }

    public TorriRen.FormKop OptionsForm()
    {
      return this.GetFormProjectSettings();
    }

    public TorriRen.FormIntelli GetCompletionForm()
    {
      return this.GetFormIntelli();
    }

    public TorriRen.FormIntelli GetImageForm()
    {
      return this.GetFormIntelli();
    }

    public TorriRen.FormIntelli GetPopupForm()
    {
      return this.GetFormIntelli();
    }

    public TorriRen.FormSplash2 GetStartPage()
    {
      return this.GetSplashForm();
    }

    public TorriRen.FormActivation GetFormActivation()
    {
      return this.eij();
    }

    public TorriRen.FormMain FormMain
    {
      get
      {
        return this.GetFormMain();
      }
    }

    public TorriRen.FormEmail FormEmail
    {
      get
      {
        return this.eiv();
      }
    }

    public void SetForm(TorriRen.FormAdjustST value)
    {
      this.Dispose__Instance__<TorriRen.FormAdjustST>(ref this.AdjustSTWindow, value);
    }

    public void SetForm(TorriRen.FormBlockEdit value)
    {
      this.Dispose__Instance__<TorriRen.FormBlockEdit>(ref this.BlockEditWindow, value);
    }

    public void SetForm(TorriRen.FormCalculator value)
    {
      this.Dispose__Instance__<TorriRen.FormCalculator>(ref this.CalculatorWindow, value);
    }

    public void SetForm(TorriRen.FormDatClean value)
    {
      this.Dispose__Instance__<TorriRen.FormDatClean>(ref this.DatCleanWindow, value);
    }

    public void SetForm(TorriRen.FormDatSort value)
    {
      this.Dispose__Instance__<TorriRen.FormDatSort>(ref this.DatSortWindow, value);
    }

    public void SetForm(TorriRen.FormEnvironment value)
    {
      this.Dispose__Instance__<TorriRen.FormEnvironment>(ref this.EnvironmentWindow, value);
    }

    public void SetForm(TorriRen.FormMirror value)
    {
      this.Dispose__Instance__<TorriRen.FormMirror>(ref this.MirrorWindow, value);
    }

    public void SetForm(TorriRen.FormPosTransformation value)
    {
      this.Dispose__Instance__<TorriRen.FormPosTransformation>(ref this.PosTransformationWindow, value);
    }

    public void SetForm(TorriRen.FormPositionRename value)
    {
      this.Dispose__Instance__<TorriRen.FormPositionRename>(ref this.PositionRenameWindow, value);
    }

    public void SetForm(TorriRen.FormArray value)
    {
      this.Dispose__Instance__<TorriRen.FormArray>(ref this.ArrayWindow, value);
    }

    public void SetForm(TorriRen.FormIndentCode value)
    {
      this.Dispose__Instance__<TorriRen.FormIndentCode>(ref this.IndentCodeWindow, value);
    }

    public void SetForm(TorriRen.FormPdatRename value)
    {
      this.Dispose__Instance__<TorriRen.FormPdatRename>(ref this.PdatRenameWindow, value);
    }

    public void SetForm(TorriRen.FormReverse value)
    {
      this.Dispose__Instance__<TorriRen.FormReverse>(ref this.ReverseWindow, value);
    }

    public void SetForm(TorriRen.FormSearch value)
    {
      this.Dispose__Instance__<TorriRen.FormSearch>(ref this.SearchWindow, value);
    }

    public void SetForm(TorriRen.FormSocket value)
    {
      this.Dispose__Instance__<TorriRen.FormSocket>(ref this.SocketWindow, value);
    }

    public void SetForm(TorriRen.FormToolBaseOverview value)
    {
      this.Dispose__Instance__<TorriRen.FormToolBaseOverview>(ref this.ToolBaseOverviewWindow, value);
    }

    public void SetFormParamList(TorriRen.FormParamList value)
    {
      this.Dispose__Instance__<TorriRen.FormParamList>(ref this.ParamListWindow, value);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override bool Equals(object obj)
    {
      return base.Equals(RuntimeHelpers.GetObjectValue(obj));
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override string ToString()
    {
      return base.ToString();
    }
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  [MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
  internal sealed class WebServices
  {
    [DebuggerHidden]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public WebServices()
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerHidden]
    public override bool Equals(object obj)
    {
      return base.Equals(RuntimeHelpers.GetObjectValue(obj));
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerHidden]
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerHidden]
    public override string ToString()
    {
      return base.ToString();
    }
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  [ComVisible(false)]
  internal sealed class InstanceHolder<T0> where T0 : new()
  {
    [ThreadStatic]
    private static T0 instance;

    [DebuggerHidden]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public InstanceHolder()
    {
    }

    [DebuggerHidden]
    internal T0 GetInstance()
    {
      if ((object) AppGlobals.InstanceHolder<T0>.instance == null)
        AppGlobals.InstanceHolder<T0>.instance = new T0();
      return AppGlobals.InstanceHolder<T0>.instance;
    }
  }
}
