using System.Linq;
using SyvaRa;
using Xunit;

namespace TorriRen.Tests
{
    public class PluginTests
    {
        const string CollDetect = "kukaroboter.basistech.inlineforms.colldetect.";
        static readonly string NL = System.Environment.NewLine;

        static string Ok(IIlfPlugin plugin)
        {
            InlineFormResult result = plugin.OnInlineFormOk();
            Assert.Equal(InlineFormResultType.ApplyAndContinue, result.Result);
            return result.GeneratedKrlCode;
        }

        [Fact]
        public void CollDetectSetLimitsWritesItsFoldAndReopensIt()
        {
            IIlfPlugin plugin = PluginHost.Find(CollDetect + "setlimits", "SetLimits");
            var fields = PluginHost.OpenNew(plugin);
            fields["CollDetect.Axis2"].Value = "120";
            string fold = Ok(plugin);

            Assert.Equal(";FOLD COLLDETECT SetLimits Axis1: 50 % Axis2: 120 % Axis3: 50 % Axis4: 50 % Axis5: 50 % Axis6: 50 % ;%{PE}\r\n" +
                ";Params IlfProvider=" + CollDetect + "setlimits; CollDetect.Command=SetLimits; CollDetect.Axis1=50; CollDetect.Axis2=120; CollDetect.Axis3=50; CollDetect.Axis4=50; CollDetect.Axis5=50; CollDetect.Axis6=50\r\n" +
                "SET_TQ_VALUES(50, 120, 50, 50, 50, 50)" + NL + ";ENDFOLD", fold);

            var reopened = PluginHost.Reopen(fold, out IIlfPlugin again);
            Assert.Same(plugin, again);
            Assert.Equal("120", reopened["CollDetect.Axis2"].Value);
            Assert.Equal(fold, Ok(again));
        }

        [Fact]
        public void CollDetectCommandSwitchHandsTheParametersToTheHost()
        {
            IIlfPlugin plugin = PluginHost.Find(CollDetect + "setlimits", "SetLimits");
            PluginHost.OpenNew(plugin);
            PluginHost.Changed.Clear();
            var fields = plugin.OnDisplayInlineForm(new InlineFormParameters(), "").ToDictionary(f => f.Key);

            fields["CollDetect.Command"].Value = "Off";

            Assert.Equal(new[] { CollDetect + "off|Off" }, PluginHost.Changed);
        }

        [Fact]
        public void CollDetectOldWritesThe85HeaderAndReadsItBack()
        {
            IIlfPlugin plugin = PluginHost.Find("%MKUKATPBASIS,%CTQ_MON,%VTQ_LIMITS", "SetLimits");
            var fields = PluginHost.OpenNew(plugin);
            fields["CollDetect.Axis6"].Value = "80";
            string fold = Ok(plugin);

            Assert.Equal(";FOLD COLLDETECT SetLimits Axis1: 50 % Axis2: 50 % Axis3: 50 % Axis4: 50 % Axis5: 50 % Axis6: 80 %;%{PE}%R 8.5.17,%MKUKATPBASIS,%CTQ_MON,%VTQ_LIMITS,%P 2:TQ_LIMITS, 4:50, 7:50, 10:50, 13:50, 16:50, 19:80\r\n" +
                "SET_TQ_VALUES (50,50,50,50,50,80)" + NL + ";ENDFOLD", fold);

            var reopened = PluginHost.Reopen(fold, out IIlfPlugin again);
            Assert.Same(plugin, again);
            Assert.Equal("80", reopened["CollDetect.Axis6"].Value);
        }

        [Fact]
        public void LogicOutWritesItsFoldAndReopensIt()
        {
            IIlfPlugin plugin = PluginHost.Find("kukaroboter.basistech.inlineforms.logics.out.out", "OUT");
            var fields = PluginHost.OpenNew(plugin);
            fields["Kuka.Logics.Io"].Value = "7";
            fields["Kuka.Logics.State"].Value = "FALSE";
            string fold = Ok(plugin);

            Assert.Equal(";FOLD OUT 7 'OUT_7' State=False   ;%{PE}\r\n" +
                ";Params IlfProvider=kukaroboter.basistech.inlineforms.logics.out.out; Kuka.Logics.Io=7; Kuka.Logics.IoName=OUT_7; Kuka.Logics.State=False; Kuka.Logics.Cont=False\r\n" +
                "$OUT[7] = False" + NL + ";ENDFOLD", fold);

            var reopened = PluginHost.Reopen(fold, out IIlfPlugin again);
            Assert.Equal("FALSE", reopened["Kuka.Logics.State"].Value);
            Assert.Equal(fold, Ok(again));
        }

        [Fact]
        public void AnalogDynamicWritesTheChannelNumber()
        {
            IIlfPlugin plugin = PluginHost.Plugins.Single(p => p.IlfProvider == "kukaroboter.basistech.inlineforms.analog.dynamic");
            var fields = PluginHost.OpenNew(plugin);
            fields["Kuka.Analog.Channel"].Value = "Channel_3";
            string fold = Ok(plugin);

            Assert.Contains("\r\nANOUT ON $ANOUT[3]=1.0*$VEL_ACT+0.0 DELAY=0.0" + NL, fold);
            Assert.Equal("Channel_3", PluginHost.Reopen(fold, out _)["Kuka.Analog.Channel"].Value);

            fields = PluginHost.OpenNew(plugin);
            fields["Kuka.Analog.Offset"].Value = "-0.5";
            Assert.Contains("\r\nANOUT ON $ANOUT[1]=1.0*$VEL_ACT-0.5 DELAY=0.0" + NL, Ok(plugin));
        }

        [Fact]
        public void CommentWritesItsFoldAndReopensIt()
        {
            IIlfPlugin plugin = PluginHost.Find("kukaroboter.basistech.inlineforms.comments.comment", "Comment");
            var fields = PluginHost.OpenNew(plugin);
            fields["Kuka.Content"].Value = "gripper; open";
            string fold = Ok(plugin);

            Assert.Equal(";FOLD ; gripper; open ;%{PE}\r\n;Params IlfProvider=kukaroboter.basistech.inlineforms.comments.comment; Kuka.Content=gripper\\; open\r\n;ENDFOLD", fold);
            Assert.Equal("gripper; open", PluginHost.Reopen(fold, out _)["Kuka.Content"].Value);
        }

        [Fact]
        public void MotionLinWritesItsFoldPointAndLastParams()
        {
            IIlfPlugin plugin = PluginHost.Find("kukaroboter.basistech.inlineforms.movement.old", "LIN");
            PluginHost.Vars["$POS_ACT"] = "{X 1,Y 2,Z 3,A 0,B 0,C 0}";
            PluginHost.Redeclared.Clear();
            var fields = PluginHost.OpenNew(plugin);
            string fold = Ok(plugin);

            Assert.StartsWith(";FOLD LIN P1 Vel=2 m/s CPDAT1 Tool[0] Base[0];%{PE}\r\n;Params IlfProvider=kukaroboter.basistech.inlineforms.movement.old; Kuka.isglobalpoint=False; Kuka.PointName=P1;", fold);
            Assert.EndsWith(NL + "LIN XP1" + NL + ";ENDFOLD", fold);
            Assert.Contains("DECL E6POS XP1={X 1,Y 2,Z 3,A 0,B 0,C 0}", PluginHost.Redeclared);
            Assert.Contains(PluginHost.Redeclared, r => r.StartsWith("DECL MODULEPARAM_T LAST_TP_PARAMS={PARAMS[] \"") && r.Contains("Kuka.PointName=P1"));

            PluginHost.Vars["FP1"] = "{TOOL_NO 0,BASE_NO 0,IPO_FRAME #BASE}";
            PluginHost.Vars["LCPDAT1"] = "{VEL 2,ACC 100,APO_DIST 100,ORI_TYP #VAR,CIRC_TYP #BASE}";
            var reopened = PluginHost.Reopen(fold, out IIlfPlugin again);
            Assert.Equal("P1", reopened["Kuka.PointName"].Value);
            Assert.Equal(fold, Ok(again));
        }

        [Fact]
        public void MotionPtpGlobalPointUsesItsFrameAndReopensAFractionalApproximation()
        {
            IIlfPlugin plugin = PluginHost.Find("kukaroboter.basistech.inlineforms.movement.old", "PTP");
            PluginHost.Vars["$POS_ACT"] = "{X 1,Y 2,Z 3,A 0,B 0,C 0}";
            PluginHost.Redeclared.Clear();
            var fields = PluginHost.OpenNew(plugin);
            ((InlineFormParamListButton)fields["PointParamList"]).ParamList.GetControls["Kuka.isglobalpoint"].Value = "True";
            string fold = Ok(plugin);
            // the global frame option is off: the frame is declared and named locally
            Assert.Contains(PluginHost.Redeclared, r => r.StartsWith("DECL FDAT FP1="));
            Assert.Contains(NL + "FDAT_ACT = FP1" + NL, fold);
            Assert.Contains(NL + "PTP gXP1" + NL, fold);

            PluginHost.Vars["FP1"] = "{TOOL_NO 0,BASE_NO 0,IPO_FRAME #BASE}";
            PluginHost.Vars["PPDAT1"] = "{VEL 100,ACC 100,APO_DIST 12.5,APO_MODE #CDIS}";
            var reopened = PluginHost.Reopen(fold, out _);
            Assert.Equal("12.5", ((InlineFormParamListButton)reopened["MotionParamList"]).ParamList.GetControls["Kuka.MovementDataPdat.apo_dist"].Value);
        }

        public static TheoryData<string> AllPlugins()
        {
            TheoryData<string> data = new TheoryData<string>();
            foreach (IIlfPlugin plugin in PluginHost.Plugins)
                data.Add(plugin.GetType().FullName);
            return data;
        }

        [Theory]
        [MemberData(nameof(AllPlugins))]
        public void EveryPluginReopensItsOwnFoldUnchanged(string type)
        {
            IIlfPlugin plugin = PluginHost.Plugins.Single(p => p.GetType().FullName == type);
            PluginHost.OpenNew(plugin);
            string fold = Ok(plugin);

            PluginHost.Reopen(fold, out IIlfPlugin again);

            Assert.Same(plugin, again);
            Assert.Equal(fold, Ok(again));
        }
    }
}
