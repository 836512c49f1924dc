using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorriRen.Tests
{
    /// <summary>Projects in the explorer tree: open folder, expand, open a file; import a project.</summary>
    public class ProjectTests
    {
        // clicks the button of the next modal dialog that shows (the dialog's own OK/Cancel)
        internal static void AnswerNextDialog(string button, Action<Form> fill = null)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    Button ok = Controls(dialog).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button && b.Visible);
                    if (ok == null)
                        continue;
                    timer.Stop();
                    timer.Dispose();
                    fill?.Invoke(dialog);
                    ok.PerformClick();
                    return;
                }
            };
            timer.Start();
        }

        static System.Collections.Generic.IEnumerable<Control> Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));

        static TreeNode Expand(TreeNode parent, string name)
        {
            TreeNode node = parent.Nodes.Cast<TreeNode>().Single(n => n.Text == name);
            node.Expand();
            return node;
        }

        [Fact]
        public void OpenFolderListsItsKrcTreeDownToAProgramThatOpens()
        {
            FormMain form = EditorHost.Form;
            string folder = Path.Combine(Path.GetTempPath(), "prj" + Guid.NewGuid().ToString("N"), "Line7");
            Directory.CreateDirectory(Path.Combine(folder, "KRC", "R1", "Program"));
            Directory.CreateDirectory(Path.Combine(folder, "KRC", "R1", "System"));
            File.WriteAllText(Path.Combine(folder, "KRC", "R1", "Program", "weld.src"), "DEF weld( )\r\nEND\r\n");
            form.sActDir = folder;

            AnswerNextDialog("OK");
            form.OpenFolderMenuItem().PerformClick();

            TreeNode project = form.NavigationTree().Nodes.Cast<TreeNode>().Last();
            Assert.Equal("Line7", project.Text);
            TreeNode r1 = Expand(Expand(project, "KRC"), "R1");
            Assert.Equal(new[] { "Program", "System" }, r1.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            TreeNode program = Expand(r1, "Program");
            TreeNode weld = program.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("weld.src", weld.Text);

            // what the tree raises on a double-click on the file
            EditorHost.Call(form.NavigationTree(), "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(weld, MouseButtons.Left, 1, 0, 0));
            EditorHost.Call(form.NavigationTree(), "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(weld, MouseButtons.Left, 2, 0, 0));
            RichTextBoxEx editor = (RichTextBoxEx)FormMain.Editor[EditorHost.Field<int>(form, "iSelected")];
            Assert.Equal(Path.Combine(folder, "KRC", "R1", "Program", "weld.src"), editor.File.Replace('\\', '/'));
            project.Remove();
        }

        [Fact]
        public void ImportingTheShippedTemplateAddsTheProject()
        {
            FormMain form = EditorHost.Form;
            string target = Path.Combine(Path.GetTempPath(), "imp" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(target);
            // the editor reads its data from the start-up folder, which is the test host's here (shared by runs at the same time): the built template goes there
            string robots = Path.Combine(Application.StartupPath, "Robots");
            Directory.CreateDirectory(robots);
            string copy = Path.Combine(robots, Guid.NewGuid().ToString("N"));
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(FormMain).Assembly.Location), "Robots", "KRC4.zip"), copy);
            try { File.Move(copy, Path.Combine(robots, "KRC4.zip")); }
            catch (IOException) { File.Delete(copy); }

            string listed = null;
            AnswerNextDialog("OK", dialog =>
            {
                if (!(dialog is DialogNewRobot robot))
                    return;
                listed = string.Join(",", robot.GetArchiveList().Items.Cast<ListViewItem>().Select(i => i.Text));
                robot.GetProjectNameBox().Text = "Cell1";
                robot.GetTargetFolderBox().Text = target;
            });
            form.ImportProjectButton().PerformClick();

            Assert.Equal("KRC4.zip", listed);
            Assert.True(Directory.Exists(Path.Combine(target, "Cell1", "KRC", "R1", "Program")));
            Assert.Contains("DEFDAT $CONFIG", File.ReadAllText(Path.Combine(target, "Cell1", "KRC", "R1", "System", "$config.dat")));
            TreeNode project = form.NavigationTree().Nodes.Cast<TreeNode>().Last();
            Assert.Equal("Cell1", project.Text);
            Assert.Equal(new[] { "KRC" }, project.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            project.Remove();
        }

        [Fact]
        public void DocumentIsShownUnderItsNameAndRemembersItsPath()
        {
            FormMain form = EditorHost.Form;
            string document = Path.Combine(Path.GetTempPath(), "doc" + Guid.NewGuid().ToString("N") + ".srf");
            using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
            {
                zip.Password = "secret";
                zip.AddEntry("KRC/R1/Program/cell.src", "DEF cell( )\r\nEND\r\n").Attributes = FileAttributes.Hidden;
                zip.Comment = "Cell 7";
                zip.Save(document);
            }

            AnswerNextDialog("OK", dialog => { foreach (TextBox box in Controls(dialog).OfType<TextBox>()) box.Text = "secret"; });
            AnswerNextDialog("No");
            form.LoadFile(document, true, true, -1, -1, 0);

            TreeNode node = form.NavigationTree().Nodes.Cast<TreeNode>().Last();
            string folder = ((FileTreeView.NodeData)node.Tag).Text;
            node.Remove();
            Assert.Equal("Cell 7", node.Text);
            Assert.Equal(document, File.ReadAllText(Path.Combine(folder, "ACTPATH.CFG")));
            Assert.Contains("DEF cell", File.ReadAllText(Path.Combine(folder, "KRC", "R1", "Program", "cell.src")));
        }

        [Fact]
        public void XmlProjectListsEachApplicationWithItsOwnFolder()
        {
            FormMain form = EditorHost.Form;
            string dir = Path.Combine(Path.GetTempPath(), "vis" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string xml = Path.Combine(dir, "cell.xml");
            File.WriteAllText(xml, "<ApplicationSettings>" +
                "<ApplicationSettings>OrangeVis<ApplicationName>Press</ApplicationName><ApplicationFile><ExportType>Oex_Dag2</ExportType><ExportFileName>Press/Project.oex</ExportFileName></ApplicationFile></ApplicationSettings>" +
                "<ApplicationSettings>OrangeVis<ApplicationName>Welder</ApplicationName><ApplicationFile><ExportType>Oex_Dag2</ExportType><ExportFileName>Welder/Project.oex</ExportFileName></ApplicationFile></ApplicationSettings>" +
                "</ApplicationSettings>");
            int before = form.NavigationTree().Nodes.Count;
            form.LoadFile(xml, true, true, -1, -1, 0);
            TreeNode[] added = form.NavigationTree().Nodes.Cast<TreeNode>().Skip(before).ToArray();
            string[] shown = added.Select(n => n.Text + "|" + ((FileTreeView.NodeData)n.Tag).Text).ToArray();
            foreach (TreeNode n in added)
                n.Remove();
            Assert.Equal(new[] { "Press|" + dir + "\\Press", "Welder|" + dir + "\\Welder" }, shown);
        }
    }
}
