using System;
using System.IO;
using System.Reflection;
using SyvaRa;
using TorriRen;

namespace TorriRen.Tests
{
    /// <summary>
    /// The editor's main window as AppHost creates it (form registry), started the way HandleStartup,
    /// FormMain_Load and HandleFormLoad start it, up to loading files; the trial and licence checks
    /// that follow in HandleFormLoad are not run here; its colours are set as HandleFormLoad ends (BuildColorSettings).
    /// </summary>
    internal static class EditorHost
    {
        static FormMain form;

        public static FormMain Form
        {
            get
            {
                if (form == null)
                {
                    form = AppGlobals.GetForms().GetFormMain();
                    AppFileHelper.InitializePaths();
                    form.LoadImageLists();
                    form.LoadConfig();
                    FormTranslator.LoadLanguageList();
                    FormTranslator.CurrentLanguage = "English";
                    // shown as the program shows it (FormSplash2): Load runs FormMain_Load, and under Mono the editors get their handles
                    form.Show();
                    form.GetStartupTimer().Stop();
                    foreach (string step in new[] { "ResetBaseTools", "AddDefaultVariableTypes", "LoadOptions", "LoadCommandWords", "LoadCommandAliases", "LoadListViewItems", "LoadPlugins", "LoadDocuments", "BuildColorSettings" })
                        Call(form, step);
                }
                // the editor runs in Application.Run, which gives its thread the WinForms context: the workers' progress and
                // completion (parser, scope, search, update check) run on it, in DoEvents. xunit gives each test a context of its
                // own, which runs them on pool threads, after IsBusy has turned false: the editor's again for each test
                if (!(System.Threading.SynchronizationContext.Current is System.Windows.Forms.WindowsFormsSynchronizationContext))
                    System.Threading.SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());
                // the SDK's hooks are static and the plug-in tests (PluginHost) connect their own: the editor's again, as FormMain_Load does
                IlfUtils.ConnectSendMessageAction(Hook<Action<string, string>>("doJump"));
                IlfUtils.ConnectChangeCommandAction(Hook<Action<InlineFormParameters, string>>("ShowFormWithFallback"));
                IlfUtils.ConnectShowVarAction(Hook<Func<string, string>>("LookupValue"));
                IlfUtils.ConnectRedeclVarAction(Hook<Func<string, string, bool>>("ApplyTextChange"));
                IlfUtils.ConnectGetLangStringAction(Hook<Func<string, string>>("GetLangString"));
                IlfUtils.ConnectGetMaxToolBaseAction(Hook<Func<int>>("GetMaxTools"), Hook<Func<int>>("GetMaxBases"), Hook<Func<string, System.Collections.Generic.List<string>>>("GetToolBaseList"));
                IlfUtils.ConnectGetLongtextAction(Hook<Func<int, string, string>>("GetLongText"));
                IlfUtils.ConnectGetPropertyAction(Hook<Func<string, string>>("GetProperty"));
                return form;
            }
        }

        static T Hook<T>(string method) where T : class => (T)(object)Delegate.CreateDelegate(typeof(T), form, method);

        public static object Call(object target, string name, params object[] args)
        {
            foreach (MethodInfo method in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (method.Name == name && method.GetParameters().Length == args.Length)
                    return method.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }

        public static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);

        public static string WriteProgram(string name, string src, string dat)
        {
            string dir = Path.Combine(Path.GetTempPath(), "krl" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, name + ".dat"), dat);
            File.WriteAllText(Path.Combine(dir, name + ".src"), src);
            return Path.Combine(dir, name + ".src");
        }
    }
}
