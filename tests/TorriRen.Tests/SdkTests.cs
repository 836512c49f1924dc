using System.IO;
using System.Linq;
using SyvaRa;
using Xunit;

namespace TorriRen.Tests
{
    public class SdkTests
    {
        [Fact]
        public void IlfLineReadsBackWhatToKrlWrote()
        {
            InlineFormParameters parameters = new InlineFormParameters
            {
                { "IlfProvider", "kukaroboter.basistech.inlineforms.comments.comment" },
                { "Kuka.Content", " a; b = \"c\", d: e \\ " },
                { "Empty", "" }
            };
            string fold = ";FOLD ; x ;%{PE}\r\n" + parameters.ToKrl() + "\r\n;ENDFOLD";

            InlineFormParameters read = new InlineFormParameters(fold);

            Assert.Equal(parameters.ToList(), read.ToList());
            Assert.Empty(new InlineFormParameters(";FOLD ; x ;%{PE}\r\n;ENDFOLD"));
        }

        [Fact]
        public void LastParamsAreTakenFromTheDat()
        {
            InlineFormParameters module = new InlineFormParameters { { "Kuka.PointName", "P1" } };
            string dat = "DEFDAT prog\r\nDECL MODULEPARAM_T LAST_TP_PARAMS=" +
                new InlineFormParameters { { "Kuka.PointName", "P7" }, { "Kuka.VelocityPath", "2" } }.ToLastParamValue() + "\r\nENDDAT";

            module.AddOrChangeLastParamsByDat(dat);

            Assert.Equal("P7", module["Kuka.PointName"]);
            Assert.Equal("2", module["Kuka.VelocityPath"]);
        }

        [Fact]
        public void IntAndRealFieldsRefuseWhatTheirCodeRefuses()
        {
            InlineFormIntField axis = InlineFormGenerator.AddIntField("Axis", 1, 200, 50);
            InlineFormRealField velocity = InlineFormGenerator.AddRealField("Vel", 0.001, 3, 2);
            System.Windows.Forms.TextBox axisBox = axis.Controls.OfType<IlfTextBox>().Single();
            System.Windows.Forms.TextBox velocityBox = velocity.Controls.OfType<IlfTextBox>().Single();

            Assert.NotEqual(System.Drawing.Color.Red, axisBox.BackColor);
            axis.Value = "201";
            Assert.Equal(System.Drawing.Color.Red, axisBox.BackColor);
            axis.Value = "abc";
            Assert.Equal("0", axis.Value);
            Assert.Equal(System.Drawing.Color.Red, axisBox.BackColor);
            velocity.Value = "3.5";
            Assert.Equal(System.Drawing.Color.Red, velocityBox.BackColor);
            velocity.Value = "1.5";
            Assert.Equal(System.Drawing.SystemColors.Window, velocityBox.BackColor);
        }

        [Fact]
        public void LoaderFindsThePluginsAndPassesOverOtherFiles()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ilf" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(PluginHost.PluginDir, "torvaTor.dll"), Path.Combine(dir, "torvaTor.dll"));
            File.WriteAllText(Path.Combine(dir, "readme.dll"), "not an assembly");

            var plugins = GenericPluginLoader<IIlfPlugin>.LoadPlugins(dir);

            Assert.Equal(new[] { "Comment", "Stamp" }, plugins.Select(p => p.IlfCommand).OrderBy(c => c));
            Directory.Delete(dir, true);
        }
    }
}
