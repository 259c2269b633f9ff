/*
 * Runs Chiave's jobs end to end through real windows: each test starts the program with the
 * arguments a user would pass, finds controls by name with Ui, clicks them, and then reads back
 * labels, files and registry keys. Each test instance makes its own temporary folder in the
 * constructor. Dispose deletes that folder, disposes every form still open and clears the static
 * MainWindow.Instance, so the next test starts with no windows left over. The feedback test
 * listens on loopback port 25250 and answers one mail session on a thread through ServeOneMail.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Meadows.UI.Metro;
using Microsoft.Win32;
using Xunit;

namespace Chiave.Tests
{
    /// <summary>
    /// Chiave's jobs, each through the start window and MainForm as the program opens them.
    /// </summary>
    public class ChiaveJobTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" form is 32 hex digits with no dashes, so each test instance gets a
        /// folder of its own.
        /// </summary>
        private readonly string Folder = Path.Combine(Path.GetTempPath(), "chiave-" + Guid.NewGuid().ToString("N"));

        public ChiaveJobTests()
        {
            Directory.CreateDirectory(Folder);
        }

        public void Dispose()
        {
            // ToList copies the open forms first, because disposing a form takes it out of
            // OpenForms and the loop must not walk a list that shrinks under it.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // Instance is static and outlives this object, so it is cleared here; otherwise the
            // next test could find this test's disposed start window.
            MainWindow.Instance = null;
            // The true flag deletes the folder's contents too, including the .chiave files and
            // decrypted copies the tests leave there.
            Directory.Delete(Folder, true);
        }

        private static Form Start(params string[] args)
        {
            // StartWindow picks the window from the arguments: none gives the start window, files
            // that all end in .chiave (any case) give Decryption, and a list with any other file
            // gives Encryption.
            Form window = Program.StartWindow(args);
            window.Show();
            return window;
        }

        /// <summary>
        /// Opens a page from the start window's button and returns it, shown.
        /// </summary>
        private static MainForm Open(MainWindow start, string button)
        {
            // PerformClick runs the handler before it returns, so the page it opened can be read
            // at once from MainForm.iInstance.
            Ui.Find<MetroButton>(start, button).PerformClick();
            return MainForm.iInstance;
        }

        private static void Run(Form page, string password)
        {
            // The tests read status and files straight after Run, so they rely on the job
            // finishing inside the click.
            Ui.Find<TextBox>(page, "TxtPassword").Text = password;
            Ui.Find<MetroButton>(page, "BtnAction").PerformClick();
        }

        private static string Status(Form page)
        {
            return Ui.Find<Label>(page, "LblStatus").Text;
        }

        private string MakeFile(string name, byte[] content)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllBytes(path, content);
            return path;
        }

        [Fact]
        public void StartWindowOpensEveryModeAndClosingItEndsTheProgram()
        {
            // With no arguments the start window is returned, and it must register itself as
            // MainWindow.Instance.
            MainWindow start = (MainWindow)Start();
            Assert.Same(start, MainWindow.Instance);
            // Each pair is a button name and the mode word expected after "Chiave: " in the title
            // of the page it opens.
            string[][] buttons = { new[] { "BtnEncry", "Encryption" }, new[] { "BtnDecry", "Decryption" }, new[] { "BtnOptions", "Options" }, new[] { "BtnAbout", "About" }, new[] { "BtnFeedback", "Feedback" } };
            foreach (string[] button in buttons)
            {
                MainForm page = Open(start, button[0]);
                Assert.Equal("Chiave: " + button[1], page.Text);
                Assert.True(page.Visible);
                // Opening a page minimizes the start window, and closing the page brings it back
                // to Normal.
                Assert.True(Ui.WaitFor(() => start.WindowState == FormWindowState.Minimized));
                page.Close();
                Assert.True(Ui.WaitFor(() => start.WindowState == FormWindowState.Normal));
            }
            // A page left open here checks that closing the start window also disposes its page.
            MainForm open = Open(start, "BtnAbout");
            start.Close();
            Assert.True(open.IsDisposed);
        }

        [Fact]
        public void FilesGivenAtTheStartOpenTheirPage()
        {
            Form decrypt = Start("a.txt.chiave", "b.CHIAVE");
            Assert.Equal("Chiave: Decryption", decrypt.Text);
            // The list keeps the names exactly as given, in order and in their original case.
            Assert.Equal(new object[] { "a.txt.chiave", "b.CHIAVE" }, Ui.Find<ListBox>(decrypt, "LstFiles").Items.Cast<object>());
            Assert.Equal("Chiave: Encryption", Start("a.txt.chiave", "b.txt").Text);
        }

        [Fact]
        public void TwoFilesAreEncryptedAndDecryptedBackByteForByte()
        {
            // The seeded Random(7) gives the same 70000 bytes on every run.
            byte[] text = System.Text.Encoding.UTF8.GetBytes("hello Chiave"), binary = new byte[70000];
            new Random(7).NextBytes(binary);
            string a = MakeFile("a.txt", text), b = MakeFile("b.bin", binary);

            Form encrypt = Start(a, b);
            Run(encrypt, "s3cret");
            // ProgFiles counts finished files, so it reads 2 after both files.
            Assert.Equal(2f, Ui.Find<MetroProgress>(encrypt, "ProgFiles").Value);
            Assert.StartsWith("2 of 2 files done.", Status(encrypt));
            // Encryption leaves the source file in place and unchanged.
            Assert.Equal(text, File.ReadAllBytes(a));
            // This compares 1000 input bytes with the output from byte 64 onward, and they must
            // differ, so the data is not copied through unchanged.
            Assert.NotEqual(binary.Take(1000), File.ReadAllBytes(b + ".chiave").Skip(64).Take(1000));

            // With the originals deleted, decryption must rebuild a.txt and b.bin by dropping
            // ".chiave" from each name.
            File.Delete(a);
            File.Delete(b);
            Form decrypt = Start(a + ".chiave", b + ".chiave");
            Run(decrypt, "s3cret");
            Assert.StartsWith("2 of 2 files done.", Status(decrypt));
            Assert.Equal(text, File.ReadAllBytes(a));
            Assert.Equal(binary, File.ReadAllBytes(b));
        }

        [Fact]
        public void WrongOrEmptyPasswordAndNoFilesWriteNothing()
        {
            string a = MakeFile("a.txt", new byte[] { 1, 2, 3 });
            Form encrypt = Start(a);
            // An empty password stops the job with "No password" before any output is written.
            Run(encrypt, "");
            Assert.Contains("No password", Status(encrypt));
            Assert.False(File.Exists(a + ".chiave"));
            // The right password writes a.txt.chiave. The source is then deleted, so that a
            // wrong-password decrypt can be shown to write nothing.
            Run(encrypt, "right");
            File.Delete(a);

            Form decrypt = Start(a + ".chiave");
            Run(decrypt, "wrong");
            Assert.Contains("a.txt.chiave: wrong password", Status(decrypt));
            // A wrong password counts as no file done, so the progress stays at 0.
            Assert.Equal(0f, Ui.Find<MetroProgress>(decrypt, "ProgFiles").Value);
            Assert.False(File.Exists(a));

            // A null file list is reported as "No files" and does not throw.
            MainForm empty = new MainForm(MainForm.Mode.Encryption, null);
            empty.Show();
            Run(empty, "right");
            Assert.Contains("No files", Status(empty));
        }

        [Fact]
        public void DecryptionSkipsAFileNotEndingInChiave()
        {
            string a = MakeFile("a.txt", new byte[] { 1, 2, 3 });
            // Building MainForm directly bypasses StartWindow's choice of page, so a file without
            // .chiave reaches the Decryption page.
            MainForm decrypt = new MainForm(MainForm.Mode.Decryption, new List<string> { a });
            decrypt.Show();
            Run(decrypt, "right");
            Assert.Contains("a.txt: skipped", Status(decrypt));
        }

        [Fact]
        public void OptionsLinksChiaveFilesToTheRunningProgram()
        {
            // Unlinking first gives a known starting state, whatever an earlier run left in the
            // registry.
            Unlink();
            MainForm page = Open((MainWindow)Start(), "BtnOptions");
            try
            {
                Assert.Equal(".chiave files are not linked to Chiave.", Ui.Find<Label>(page, "LblAssociation").Text);
                Ui.Find<MetroButton>(page, "BtnAssociate").PerformClick();
                Assert.Equal(".chiave files are linked to Chiave.", Ui.Find<Label>(page, "LblAssociation").Text);
                Assert.Equal("Chiave", Registry.ClassesRoot.OpenSubKey(".chiave").GetValue(""));
                // The expected command is the quoted program path followed by a quoted %1, the
                // same form SettingsPanel builds from the executing assembly's location.
                string exe = typeof(MainForm).Assembly.Location;
                Assert.Equal("\"" + exe + "\" \"%1\"", Registry.ClassesRoot.OpenSubKey(@"Chiave\shell\open\command").GetValue(""));
            }
            finally
            {
                Unlink();
            }
        }

        /// <summary>
        /// Passing false to DeleteSubKeyTree means a missing key does not throw. InstallTests calls
        /// this too.
        /// </summary>
        internal static void Unlink()
        {
            Registry.ClassesRoot.DeleteSubKeyTree(".chiave", false);
            Registry.ClassesRoot.DeleteSubKeyTree("Chiave", false);
        }

        [Fact]
        public void AboutShowsTheAssemblysVersion()
        {
            MainForm page = Open((MainWindow)Start(), "BtnAbout");
            Assert.Equal("Version " + typeof(MainForm).Assembly.GetName().Version, Ui.Find<Label>(page, "LblVersion").Text);
        }

        [Fact]
        public void FeedbackIsMailedToTheConfiguredServerAndAnEmptyMessageOrNoServerIsTold()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 25250);
            listener.Start();
            List<string> received = new List<string>();
            Thread server = new Thread(() => ServeOneMail(listener, received));
            server.Start();
            try
            {
                MainForm page = Open((MainWindow)Start(), "BtnFeedback");
                TextBox message = Ui.Find<TextBox>(page, "TxtMessage");
                Ui.Find<MetroButton>(page, "BtnSend").PerformClick();
                // An empty message is refused with a status line and sends nothing.
                Assert.Equal("Write a message first.", Status(page));
                message.Text = "Chiave works well.";
                Ui.Find<MetroButton>(page, "BtnSend").PerformClick();
                // This waits up to 10 seconds for the server thread, which ends at QUIT or when
                // the client closes the connection.
                Assert.True(server.Join(10000));
                Assert.StartsWith("Thank you", Status(page));
                // received holds every line the client sent: the recipient, the body, and exactly
                // one MAIL FROM, which means one mail.
                Assert.Contains("RCPT TO:<feedback@chiave.example>", received);
                Assert.Contains("Chiave works well.", received);
                Assert.Equal(1, received.Count(line => line.StartsWith("MAIL FROM:")));

                // With the listener stopped, the next send cannot connect and the page reports
                // "Not sent".
                listener.Stop();
                message.Text = "Is anyone there?";
                Ui.Find<MetroButton>(page, "BtnSend").PerformClick();
                Assert.StartsWith("Not sent", Status(page));
            }
            finally
            {
                // The finally block stops the listener even when an assertion fails first, which
                // frees the port.
                listener.Stop();
            }
        }

        /// <summary>
        /// Answers one SMTP session on the listener, keeping the lines it receives.
        /// </summary>
        private static void ServeOneMail(TcpListener listener, List<string> received)
        {
            // Only one client is accepted, and the using blocks close it after QUIT or at end of
            // stream.
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            using (StreamReader reader = new StreamReader(stream))
            using (StreamWriter writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" })
            {
                // In SMTP the server greets with 220 before the client says anything.
                writer.WriteLine("220 localhost");
                bool inData = false;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    received.Add(line);
                    // Lines inside DATA are the message body and get no reply until a lone "."
                    // ends the body, which is answered with 250.
                    if (inData)
                    {
                        if (line == ".")
                        {
                            inData = false;
                            writer.WriteLine("250 queued");
                        }
                    }
                    else if (line.StartsWith("DATA"))
                    {
                        inData = true;
                        writer.WriteLine("354 go on");
                    }
                    else if (line.StartsWith("QUIT"))
                    {
                        writer.WriteLine("221 bye");
                        return;
                    }
                    else
                    {
                        // Every other command, such as HELO, MAIL or RCPT, is accepted with 250.
                        writer.WriteLine("250 ok");
                    }
                }
            }
        }

        [Fact]
        public void HomeAndTheLockIconsNavigate()
        {
            MainWindow start = (MainWindow)Start();
            MainForm page = Open(start, "BtnAbout");
            // PictureBox has no PerformClick, so Ui.Raise is given the name of the protected
            // OnClick.
            Ui.Raise(Ui.Find<PictureBox>(page, "PbEncry"), "OnClick", EventArgs.Empty);
            Assert.Equal("Chiave: Encryption", MainForm.iInstance.Text);
            Ui.Raise(Ui.Find<PictureBox>(page, "PbDecry"), "OnClick", EventArgs.Empty);
            Assert.Equal("Chiave: Decryption", MainForm.iInstance.Text);
            // After switching twice with the lock icons, the first page is still visible.
            Assert.True(page.Visible);

            // With a start window present, Back disposes the page and restores the start window.
            Ui.Raise(Ui.Find<PictureBox>(page, "PbBack"), "OnClick", EventArgs.Empty);
            Assert.True(page.IsDisposed);
            Assert.True(Ui.WaitFor(() => start.WindowState == FormWindowState.Normal));

            // With no start window, Back only hides the page and must create and show a new
            // MainWindow.
            MainWindow.Instance = null;
            MainForm alone = MainForm.iInstance;
            Ui.Raise(Ui.Find<PictureBox>(alone, "PbBack"), "OnClick", EventArgs.Empty);
            Assert.False(alone.Visible);
            Assert.NotNull(MainWindow.Instance);
            Assert.True(MainWindow.Instance.Visible);
        }
    }
}
