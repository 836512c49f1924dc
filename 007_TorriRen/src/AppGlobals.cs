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
