using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RobSimStandIn;
using Xunit;

namespace TorriRen.Tests
{
    /// <summary>
    /// The RobSim link: the simulator stand-in on 127.0.0.1 sends its commands to the editor, connected through
    /// FormSocket's Connect button as a user connects it.
    /// </summary>
    public class RobSimTests
    {
        static bool WaitFor(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(10); !done() && DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
            return done();
        }

        static int SocketPort(FormMain form) => EditorHost.Field<int>(form, "SocketPort");

        static bool Logged(FormMain form, string text) =>
            EditorHost.Field<IEnumerable>(form, "LogEntries").Cast<object>().Any(e => ((string)e.GetType().GetField("name").GetValue(e)).Contains(text));

        // one command a line: the next is sent once this one is read
        static void Send(FormMain form, Simulator simulator, string command)
        {
            simulator.Send(command + "\r\n");
            Assert.True(WaitFor(() => Logged(form, "<-- " + command)), "step 1");
        }

        static RichTextBoxEx EditorOf(FormMain form, string path)
        {
            ListViewItem item = form.FileListView().Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == path);
            return (RichTextBoxEx)FormMain.Editor[int.Parse(item.SubItems[3].Text)];
        }

        // connects the editor to a simulator stand-in, runs the test, disconnects with FormSocket's button
        static void Linked(Action<FormMain, Simulator, StringWriter> test)
        {
            FormMain form = EditorHost.Form;
            // the received commands are handed to the window's thread: the window a user sees has its handle
            Assert.NotEqual(IntPtr.Zero, form.Handle);
            StringWriter output = new StringWriter();
            Simulator simulator = new Simulator(0, TextWriter.Synchronized(output));
            simulator.Start();
            FormSocket socket = AppGlobals.GetForms().GetFormSocket();
            socket.Show();
            try
            {
                socket.GetHostTextBox().Text = "127.0.0.1";
                socket.GetPortTextBox().Text = simulator.Port.ToString();
                socket.GetConnectButton().PerformClick();
                Assert.True(WaitFor(() => simulator.Connected && SocketPort(form) == 3));
                test(form, simulator, output);
            }
            finally
            {
                socket.GetDisconnectButton().PerformClick();
                WaitFor(() => !form.ConnectTimer().Enabled);
                socket.Close();
                simulator.Stop();
                // the files the commands opened are parsed in the background: done before the next test
                WaitFor(() => !EditorHost.Field<System.ComponentModel.BackgroundWorker>(form, "BackgroundWorkerCache").IsBusy);
            }
        }

        [Fact]
        public void SimulatorOpensReplacesLoadsAndJumps()
        {
            string src = EditorHost.WriteProgram("robsim", "DEF robsim( )\r\nA=1\r\nB=2\r\nC=3\r\nEND\r\n", "DEFDAT robsim\r\nENDDAT\r\n");
            string path = src.Replace('/', '\\');
            Linked((form, simulator, output) =>
            {
                Send(form, simulator, "OPEN_PROG 1;\"" + src + "\"");
                Send(form, simulator, "REPLACE 1;\"" + src + "\"");
                Assert.True(WaitFor(() => form.FileListView().Items.Cast<ListViewItem>().Any(i => i.SubItems[2].Text == path)), "step 2");

                File.WriteAllText(src, "DEF robsim( )\r\nA=10\r\nB=20\r\nC=30\r\nEND\r\n");
                Send(form, simulator, "LOAD 1;\"" + src + "\"");
                Assert.True(WaitFor(() => EditorOf(form, path).Text.Contains("B=20")), "step 3");
                Assert.DoesNotContain(form.FileListView().Items.Cast<ListViewItem>(), i => i.Text.Contains("disposed"));

                Send(form, simulator, "#app_plc/plc 1;\"" + src + "\";3;2;7");
                RichTextBoxEx editor = EditorOf(form, path);
                Assert.True(WaitFor(() => editor.SelectionStart == editor.GetFirstCharIndexFromLine(2)), "step 4");

                Send(form, simulator, "#app_plc/goto \"robsim\"");
                Assert.True(WaitFor(() => Logged(form, "#app_plc/goto robsim")), "step 5");
                Send(form, simulator, "REQUEST \"version\"");
                Assert.True(WaitFor(() => output.ToString().Contains("SUCCESS;TorriRen version " + AppGlobals.GetApplication().Info.Version)), "step 6");
                Assert.Equal(3, SocketPort(form));
                Assert.True(simulator.Connected, "step 7");
                EditorHost.Call(form, "CloseFileByName", path);
            });
        }

        [Fact]
        public void SimulatorSavesUnderANewPath()
        {
            Linked((form, simulator, output) =>
            {
                Send(form, simulator, "OPEN_PROG 4;\"C:\\KRC\\opened.src\"");
                // a command that comes in two parts is read once it is whole
                simulator.Send("SAVEAS_PROG 4;\"C:\\KRC\\sa");
                Thread.Sleep(300);
                simulator.Send("ved.src\"\r\n");
                Assert.True(WaitFor(() => Logged(form, "<-- SAVEAS_PROG 4;\"C:\\KRC\\saved.src\"")));
                Assert.Equal("C:\\KRC\\saved.src", EditorHost.Field<string>(form, "ExportPath"));
                Assert.Equal("C:\\KRC\\saved.src \xF1B9 " + form.sKrcEditor, form.Text);
                // two commands that come together are both obeyed
                simulator.Send("REQUEST \"version\"\r\nCLOSE_PROG 4\r\n");
                Assert.True(WaitFor(() => Logged(form, "<-- CLOSE_PROG 4")));
                Assert.True(WaitFor(() => output.ToString().Contains("SUCCESS;TorriRen version")));
                Assert.Equal(string.Empty, EditorHost.Field<string>(form, "ExportPath"));
            });
        }

        [Fact]
        public void CommandsWaitingAtTheTickKeepTheLink()
        {
            string src = EditorHost.WriteProgram("waiting", "DEF waiting( )\r\nEND\r\n", "DEFDAT waiting\r\nENDDAT\r\n");
            Linked((form, simulator, output) =>
            {
                // the first command is read and waits for this thread; the second waits in the socket
                simulator.Send("OPEN_PROG 2;\"" + src + "\"\r\n");
                Thread.Sleep(300);
                simulator.Send("REPLACE 2;\"" + src + "\"\r\n");
                Thread.Sleep(300);
                EditorHost.Call(form, "tConnect_Tick", form.ConnectTimer(), EventArgs.Empty);
                Assert.True(WaitFor(() => form.FileListView().Items.Cast<ListViewItem>().Any(i => i.SubItems[2].Text == src.Replace('/', '\\'))), "step 8");
                Assert.Equal(3, SocketPort(form));
                EditorHost.Call(form, "CloseFileByName", src.Replace('/', '\\'));

                // the simulator closes: the editor says so and tries again, and lives on
                simulator.Stop();
                Assert.True(WaitFor(() => Logged(form, "Connection to RobSim closed.")), "step 9");
            });
        }
    }
}
