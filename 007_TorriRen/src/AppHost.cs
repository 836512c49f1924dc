#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;

#endregion

[EditorBrowsable(EditorBrowsableState.Never)]
[GeneratedCode("MyTemplate", "11.0.0.0")]
internal sealed class AppHost : WindowsFormsApplicationBase
{
  [DebuggerStepThrough]
  public AppHost()
    : base(AuthenticationMode.Windows)
  {
    this.Startup += new StartupEventHandler(this.HandleStartup);
    this.StartupNextInstance += new StartupNextInstanceEventHandler(this.HandleStartupNextInstance);
    this.UnhandledException += new Microsoft.VisualBasic.ApplicationServices.UnhandledExceptionEventHandler(this.HandleUnhandledException);
    this.IsSingleInstance = true;
    this.EnableVisualStyles = true;
    this.SaveMySettingsOnExit = false;
    this.ShutdownStyle = ShutdownMode.AfterMainFormCloses;
    try
    {
      foreach (string commandLineArg in this.CommandLineArgs)
      {
        string Left = commandLineArg.ToLower();
        if (Operators.CompareString(Left, "/CALL:INSTANCE", true) == 0)
        {
          this.IsSingleInstance = false;
          AppFileHelper.IsInitialized = true;
        }
        else if (commandLineArg.StartsWith("/CALL:AXIS:", StringComparison.OrdinalIgnoreCase))
          AppFileHelper.ProductFolderName = commandLineArg.Substring(checked (commandLineArg.LastIndexOf(":") + 1));
        else if (commandLineArg.StartsWith("/SEL:", StringComparison.OrdinalIgnoreCase))
          AppFileHelper.VendorFolderName = commandLineArg.Substring(checked (commandLineArg.IndexOf(":") + 1));
        else if (Operators.CompareString(Left, "/DEBUG", true) == 0)
          this.IsSingleInstance = false;
      }
    }
    catch (Exception ExceptionP)
    {
      ProjectData.SetProjectError(ExceptionP);
      Exception exception = ExceptionP;
      MessageBox.Show(exception.ToString());
      ProjectData.ClearProjectError();
    }
  }

  [EditorBrowsable(EditorBrowsableState.Advanced)]
  [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
  [STAThread]
  [DebuggerHidden]
  internal static void Main(string[] args)
  {
    Application.SetCompatibleTextRenderingDefault(WindowsFormsApplicationBase.UseCompatibleTextRendering);
    AppGlobals.GetApplication().Run(args);
  }

  private void HandleStartup(object sender, StartupEventArgs e)
  {
    try
    {
      AppFileHelper.InitializePaths();
      AppGlobals.GetForms().GetFormMain().LoadImageLists();
      AppGlobals.GetForms().GetFormMain().LoadConfig();
      FormTranslator.LoadLanguageList();
      AppGlobals.GetForms().GetFormMain().Text = AppGlobals.GetForms().GetFormMain().sKrcEditor;
      if (e.CommandLine.Count <= 0)
        return;
      int num = checked (e.CommandLine.Count - 1);
      for (int index = 0; index <= num; ++index)
        AppGlobals.GetForms().GetFormMain().sCommandLine[index] = e.CommandLine[index].Replace("/DEBUG", string.Empty);
    }
    catch (Exception ExceptionP)
    {
      ProjectData.SetProjectError(ExceptionP);
      Exception exception = ExceptionP;
      MessageBox.Show(exception.ToString());
      ProjectData.ClearProjectError();
    }
  }

  private void HandleStartupNextInstance(object sender, StartupNextInstanceEventArgs e)
  {
    try
    {
      if (e.CommandLine.Count <= 0)
        return;
      try
      {
        if (AppGlobals.GetForms().GetFormMain().WindowState == FormWindowState.Minimized)
          AppGlobals.GetForms().GetFormMain().WindowState = AppGlobals.GetForms().GetFormMain().wsFormMain;
        AppGlobals.GetForms().GetFormMain().Activate();
        e.BringToForeground = true;
      }
      catch (Exception ExceptionP)
      {
        ProjectData.SetProjectError(ExceptionP);
        ProjectData.ClearProjectError();
      }
      int num = checked (e.CommandLine.Count - 1);
      for (int index = 0; index <= num; ++index)
        AppGlobals.GetForms().GetFormMain().LoadFile(e.CommandLine[index].Replace("/DEBUG", string.Empty), true, true, -1, -1, 0);
    }
    catch (Exception ExceptionP)
    {
      ProjectData.SetProjectError(ExceptionP);
      Exception exception = ExceptionP;
      MessageBox.Show(exception.ToString());
      ProjectData.ClearProjectError();
    }
  }

  private void HandleUnhandledException(object sender, Microsoft.VisualBasic.ApplicationServices.UnhandledExceptionEventArgs e)
  {
    try
    {
      AppGlobals.GetForms().GetFormMain().ShowErrorDetails();
    }
    catch (Exception ExceptionP)
    {
      ProjectData.SetProjectError(ExceptionP);
      ProjectData.ClearProjectError();
    }
  }

  [DebuggerStepThrough]
  protected override void OnCreateMainForm()
  {
    this.MainForm = (Form) AppGlobals.GetForms().GetSplashForm();
  }
}
