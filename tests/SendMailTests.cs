/*
 * Checks the built mail program end to end: each test runs it as a separate process under a
 * virtual X display with mono, aims its outbox at a per-test temporary folder through MAPI_OUTBOX,
 * and then reads the .eml files left there. Run asserts a clean exit within two minutes before
 * returning the files, so a test only ever sees messages from a finished run.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace OUTLE_MAIL.Tests
{
    // Runs the built program as a user does and reads the .eml that lands in the outbox.
    public class SendMailTests : IDisposable
    {
        /// <summary>
        /// Climbs four levels from the test output folder to the repository root, then goes into
        /// the program's Debug net48 build, which must already exist when the tests run.
        /// </summary>
        private static readonly string Exe = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory,
            "..", "..", "..", "..", "src", "bin", "Debug", "net48", "OUTLE_MAIL.exe"));

        private readonly string folder = Directory.CreateTempSubdirectory().FullName;

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private string[] Run(params string[] args)
        {
            string outbox = Path.Combine(folder, "outbox");
            // The -a flag lets xvfb-run pick a free display number, so runs going at the same time
            // do not clash.
            ProcessStartInfo start = new ProcessStartInfo("xvfb-run") { ArgumentList = { "-a", "mono", Exe } };
            foreach (string arg in args)
                start.ArgumentList.Add(arg);
            start.Environment["MAPI_OUTBOX"] = outbox;
            using (Process program = Process.Start(start))
            {
                Assert.True(program.WaitForExit(120000), "the program did not end");
                Assert.Equal(0, program.ExitCode);
            }
            // When nothing is sent, no outbox folder is created, so an empty array is returned
            // instead of calling Directory.GetFiles, which would throw.
            return Directory.Exists(outbox) ? Directory.GetFiles(outbox, "*.eml") : new string[0];
        }

        [Fact]
        public void SendsOneMessageToEveryRecipientWithBodyAndAttachments()
        {
            string first = Path.Combine(folder, "first.txt");
            string second = Path.Combine(folder, "second.txt");
            File.WriteAllText(first, "one");
            File.WriteAllText(second, "two");

            string[] sent = Run("Report", "a@example.org*b@example.org", first + "*" + second, "Hello**World",
                "c@example.org", "d@example.org*e@example.org");

            string eml = File.ReadAllText(Assert.Single(sent));
            Assert.Contains("To: a@example.org, b@example.org\r\n", eml);
            Assert.Contains("Cc: c@example.org\r\n", eml);
            Assert.Contains("Bcc: d@example.org, e@example.org\r\n", eml);
            Assert.Contains("Subject: Report\r\n", eml);
            Assert.Contains("\r\nHello\r\nWorld\r\n", eml);
            Assert.Contains("filename=first.txt", eml);
            Assert.Contains("filename=second.txt", eml);
        }

        [Fact]
        public void ShortCcAndBccListsAndEmptyAttachmentsAddNothing()
        {
            // A lone asterisk for CC and an empty BCC argument are expected to produce no header
            // at all.
            string[] sent = Run("Note", "a@example.org", "", "Hi", "*", "");

            string eml = File.ReadAllText(Assert.Single(sent));
            Assert.Contains("To: a@example.org\r\n", eml);
            Assert.DoesNotContain("Cc:", eml);
            Assert.DoesNotContain("Bcc:", eml);
            Assert.DoesNotContain("attachment", eml);
        }

        [Fact]
        public void EndsWithoutSendingWhenGivenNoArguments()
        {
            Assert.Empty(Run());
        }
    }
}
