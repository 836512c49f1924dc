using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SyvaRa;

namespace TorriRen.Tests
{
    /// <summary>
    /// Loads the built plug-ins from the editor's plug-in folder and connects the IlfUtils hooks
    /// the way the editor connects them, with data made by the test.
    /// </summary>
    internal static class PluginHost
    {
        public static readonly Dictionary<string, string> Vars = new Dictionary<string, string>();
        public static readonly List<string> Redeclared = new List<string>();
        public static readonly List<string> Changed = new List<string>();

        public static string PluginDir
        {
            get
            {
                string bin = AppDomain.CurrentDomain.BaseDirectory;
                string config = new DirectoryInfo(bin).Parent.Name;
                DirectoryInfo dir = new DirectoryInfo(bin);
                while (!File.Exists(Path.Combine(dir.FullName, "TorriRen.sln")))
                    dir = dir.Parent;
                return Path.Combine(dir.FullName, "007_TorriRen", "bin", config, "net48", "Plugins");
            }
        }

        static ICollection<IIlfPlugin> plugins;

        public static ICollection<IIlfPlugin> Plugins
        {
            get
            {
                if (plugins == null)
                    plugins = GenericPluginLoader<IIlfPlugin>.LoadPlugins(PluginDir);
                return plugins;
            }
        }

        // the hooks are static: connected again for each form, as other tests connect the editor's
        static void Connect()
        {
            IlfUtils.ConnectShowVarAction(ShowVar);
            IlfUtils.ConnectGetPropertyAction(prop => "False");
            IlfUtils.ConnectGetLangStringAction(text => text);
            IlfUtils.ConnectGetLongtextAction((id, type) => type + id);
            IlfUtils.ConnectRedeclVarAction((name, value) => { Redeclared.Add(value); return true; });
            IlfUtils.ConnectGetMaxToolBaseAction(() => 16, () => 32, name => Enumerable.Range(1, 3).Select(i => name + "[" + i + "]").ToList());
            IlfUtils.ConnectChangeCommandAction((parameters, text) => Changed.Add(parameters["IlfProvider"] + "|" + parameters["IlfCommand"]));
            IlfUtils.ConnectSendMessageAction((text, type) => { });
        }

        static string ShowVar(string name)
        {
            int dot = name.IndexOf('.');
            if (dot > 0)
                return IlfUtils.GetKrlStrucValue(ShowVar(name.Substring(0, dot)), name.Substring(dot + 1));
            return Vars.TryGetValue(name, out string value) ? value : "";
        }

        /// <summary>
        /// Finds the plug-in as the editor does: by provider and command for a new form, by IsResponsibleIlf for a fold
        /// </summary>
        public static IIlfPlugin Find(string provider, string command) =>
            Plugins.Single(p => p.IlfProvider == provider && p.IlfCommand == command);

        public static Dictionary<string, InlineFormFieldBase> OpenNew(IIlfPlugin plugin)
        {
            Connect();
            InlineFormGenerator.New = true;
            IlfUtils.ModuleParameters = new InlineFormParameters();
            return plugin.OnDisplayInlineForm(new InlineFormParameters(), "").ToDictionary(f => f.Key);
        }

        public static Dictionary<string, InlineFormFieldBase> Reopen(string fold, out IIlfPlugin plugin)
        {
            Connect();
            InlineFormGenerator.New = false;
            InlineFormParameters parameters = new InlineFormParameters(fold);
            plugin = Plugins.Single(p => p.IsResponsibleIlf(parameters, fold));
            return plugin.OnDisplayInlineForm(parameters, fold).ToDictionary(f => f.Key);
        }
    }
}
