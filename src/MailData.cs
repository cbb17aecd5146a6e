/*
 * Bundles what a mail check needs: the body streams, attachments, URLs, source mail server address
 * and subject. Every argument goes through Guard.GetNotNull before it is assigned, and none of the
 * properties has a setter.
 */
using Enterprise.Eka.Interfaces;
using System.Collections.Generic;
using System.IO;

namespace Enterprise.Antiphishing.Interfaces
{
    public sealed class MailData
    {
        public MailData(Stream[] bodies,
            AttachmentData[] attachments,
            IEnumerable<string> urls,
            string sourceMailServerAddress,
            string subject)
        {
            // The arrays are stored by reference, not copied, so changes the caller makes to them
            // later show through these properties.
            Bodies = Guard.GetNotNull(bodies, nameof(bodies));
            Attachments = Guard.GetNotNull(attachments, nameof(attachments));
            Urls = Guard.GetNotNull(urls, nameof(urls));
            SourceMailServerAddress = Guard.GetNotNull(sourceMailServerAddress, nameof(sourceMailServerAddress));
            Subject = Guard.GetNotNull(subject, nameof(subject));
        }

        public Stream[] Bodies { get; }
        public AttachmentData[] Attachments { get; }
        /// <summary>
        /// The sequence is kept as given, so a lazy sequence is enumerated again each time it is
        /// read.
        /// </summary>
        public IEnumerable<string> Urls { get; }
        public string SourceMailServerAddress { get; }
        public string Subject { get; }
    }
}
