/*
 * Builds a sample mail and a pair of engine settings, then builds one flagged result and one clean
 * result and prints each. It shows the inputs a checker receives and the results it returns.
 */
using Enterprise.Antiphishing.Interfaces;
using System;
using System.IO;
using System.Text;

namespace Example
{
    /// <summary>
    /// Builds what a caller hands to a checker and what a checker hands back, and prints it.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The body goes in as a stream of UTF-8 bytes, not as a string, so any text must be
            // encoded first.
            var body = new MemoryStream(Encoding.UTF8.GetBytes("Please confirm your account."));
            // An empty stream is enough for attachment content, since only null is rejected.
            var attachment = new AttachmentData("invoice.pdf", "application/pdf", new MemoryStream());
            var urls = new[] { "http://bank.example/login", "http://news.example/" };
            var mail = new MailData(new Stream[] { body }, new[] { attachment }, urls, "mx.example.org", "Account check");
            Console.WriteLine($"Mail '{mail.Subject}' from {mail.SourceMailServerAddress}: {mail.Bodies.Length} body, " +
                $"attachment {mail.Attachments[0].FileName} ({mail.Attachments[0].ContentType}), links {string.Join(", ", mail.Urls)}");

            // Each settings object prints through its own ToString, here as
            // "AntiphishingKsnSettings (UseKsnForDetect: True, SendKsnStatistics: False)". The
            // timeout on the next line shows as 1500 ms.
            Console.WriteLine(new AntiphishingKsnSettings(true, false));
            Console.WriteLine(new WmufKsnSettings(true, TimeSpan.FromSeconds(1.5)));

            // Only the first of the two links is listed, so DetectedUrls holds one entry even
            // though the mail carried two.
            var flagged = new MailEngineCheckingResult(AntiphishingEngineVerdict.DatabaseDetectedThreat,
                new[] { new PhishingUrlEngineDescription(urls[0], PhishingUrlEngineVerdict.DatabaseDetectedThreat) }, false);
            Print(flagged);
            // A clean result has no flagged links, so Print writes only its header line for it.
            Print(MailEngineCheckingResult.GetCleanResult(false, true));
        }

        private static void Print(MailEngineCheckingResult result)
        {
            Console.WriteLine($"Verdict {result.EngineVerdict}, silent detect {result.HasSilentDetect}, " +
                $"timeout {result.IsTimeoutOccurred}");
            foreach (var url in result.DetectedUrls)
            {
                Console.WriteLine($"  flagged {url.Url}: {url.Verdict}");
            }
        }
    }
}
