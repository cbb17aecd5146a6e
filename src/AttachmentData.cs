/*
 * Carries one mail attachment's file name, content type and content stream, each checked by
 * Guard.GetNotNull before being stored.
 */
using Enterprise.Eka.Interfaces;
using System.IO;

namespace Enterprise.Antiphishing.Interfaces
{
    public class AttachmentData
    {
        public AttachmentData(string fileName, string contentType, Stream content)
        {
            FileName = Guard.GetNotNull(fileName, nameof(fileName));
            ContentType = Guard.GetNotNull(contentType, nameof(contentType));
            Content = Guard.GetNotNull(content, nameof(content));
        }

        public string FileName { get; private set; }
        public string ContentType { get; private set; }
        /// <summary>
        /// The stream is stored by reference, not copied, and this class never reads, rewinds or
        /// disposes it, so its position and lifetime stay with the caller.
        /// </summary>
        public Stream Content { get; private set; }
    }
}
