/*
 * Checks that MailData and the other argument-taking types keep what they are given and reject
 * nulls. The first test confirms the mail holds the very stream, attachment and URL array passed
 * in. The second runs each constructor with one null argument and checks that the exception names
 * it. It then shows that empty arrays and an empty subject are accepted.
 */
using System;
using System.IO;
using Xunit;

namespace Enterprise.Antiphishing.Interfaces.Tests
{
    public class MailDataTests
    {
        [Fact]
        public void MailDataKeepsWhatTheCallerHandsIn()
        {
            var body = new MemoryStream();
            var attachment = new AttachmentData("invoice.pdf", "application/pdf", new MemoryStream());
            var urls = new[] { "http://a.example", "http://b.example" };

            var mail = new MailData(new Stream[] { body }, new[] { attachment }, urls, "mx.example", "Invoice");

            // Assert.Same checks reference identity, so a constructor that copied the stream or
            // the arrays would fail here.
            Assert.Same(body, mail.Bodies[0]);
            Assert.Same(attachment, mail.Attachments[0]);
            Assert.Same(urls, mail.Urls);
            Assert.Equal("mx.example", mail.SourceMailServerAddress);
            Assert.Equal("Invoice", mail.Subject);
        }

        [Fact]
        public void RequiredArgumentsRejectNullButAcceptEmpty()
        {
            var bodies = new Stream[0];
            var attachments = new AttachmentData[0];
            var urls = new string[0];
            var stream = new MemoryStream();

            // Each call passes exactly one null and leaves the rest valid, so the reported
            // ParamName can only come from that argument.
            AssertNull("bodies", () => new MailData(null, attachments, urls, "mx", ""));
            AssertNull("attachments", () => new MailData(bodies, null, urls, "mx", ""));
            AssertNull("urls", () => new MailData(bodies, attachments, null, "mx", ""));
            AssertNull("sourceMailServerAddress", () => new MailData(bodies, attachments, urls, null, ""));
            AssertNull("subject", () => new MailData(bodies, attachments, urls, "mx", null));
            AssertNull("fileName", () => new AttachmentData(null, "text/plain", stream));
            AssertNull("contentType", () => new AttachmentData("a.txt", null, stream));
            AssertNull("content", () => new AttachmentData("a.txt", "text/plain", null));
            AssertNull("url", () => new PhishingUrlEngineDescription(null, PhishingUrlEngineVerdict.CloudDetectedThreat));
            AssertNull("detectedUrls", () => new MailEngineCheckingResult(AntiphishingEngineVerdict.Clean, null, false));

            // Null is the only rejected value: zero-length arrays and an empty subject pass
            // through unchanged.
            var mail = new MailData(bodies, attachments, urls, "mx", "");
            Assert.Empty(mail.Attachments);
            Assert.Equal("", mail.Subject);
        }

        /// <summary>
        /// Checks both the exact exception type and the parameter name it reports. A different
        /// exception type or a wrong name fails the test.
        /// </summary>
        private static void AssertNull(string paramName, Func<object> create)
        {
            Assert.Equal(paramName, Assert.Throws<ArgumentNullException>(create).ParamName);
        }
    }
}
