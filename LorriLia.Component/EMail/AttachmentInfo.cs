/*
 * Wraps a MimeKit entity, either a MimePart or an attached MessagePart, and exposes its file name,
 * content id, media type, size and content through properties that read and write the entity
 * directly. Size and AttachmentStream both branch on the entity kind: a MessagePart is serialized
 * whole, while a MimePart has its transfer encoding decoded. Data copies the stream that
 * AttachmentStream builds. Each read of Size, Data or AttachmentStream works again from the
 * entity, so results are not kept between calls.
 */
using System;
using System.Linq;
using MimeKit;
using MimeKit.IO;
using System.IO;

namespace LorriLia.Component.EMail
{
    public class AttachmentInfo
    {
        private byte[] _data;
        private MimeEntity mimeEntity;

        /// <summary>
        /// A new empty MimePart gives the setters below an entity to write to. FileName must be
        /// assigned before Size, because the FileName setter creates the Content-Disposition header
        /// that the Size setter writes into.
        /// </summary>
        public AttachmentInfo()
        {
            mimeEntity = new MimePart();
            FileName = string.Empty;
            Size = 0;
        }

        public AttachmentInfo(MimeEntity _mimeEntity)
        {
            // The entity is held by reference, so the setters change the caller's entity.
            mimeEntity = _mimeEntity;
        }

        public string FileName
        {
            get
            {
                // The Content-Disposition filename comes first. The Content-Type name parameter is
                // used when there is no disposition header or it carries no filename.
                return mimeEntity.ContentDisposition?.FileName ?? mimeEntity.ContentType.Name;
            }
            set
            {
                if (mimeEntity.ContentDisposition == null)
                    mimeEntity.ContentDisposition = new ContentDisposition();
                mimeEntity.ContentDisposition.FileName = value;
                // The name goes into both headers, so either branch of the getter returns it.
                mimeEntity.ContentType.Name = value;
            }
        }

        public long? Size
        {
            get
            {
                // MeasuringStream only counts the bytes written to it, so the size is found
                // without buffering the content.
                using (var measure = new MeasuringStream())
                    {
                        var attachment = mimeEntity as MessagePart;

                        MimePart part =mimeEntity as MimePart;

                        if (attachment != null)
                        {
                            attachment.Message.WriteTo(measure);
                        }
                        else
                        {
                            part.Content.DecodeTo(measure);
                        }

                        return measure.Length;
                    }
            }
            set
            {
                // This value is stored only in the Content-Disposition size parameter. The getter
                // never reads it and always measures the content.
                mimeEntity.ContentDisposition.Size = value;
            }
        }

        public string ContentId
        {
            get
            {
                return mimeEntity.ContentId;
            }
            set
            {
                mimeEntity.ContentId = value;
            }
        }

        public string MessageFileName
        {
            get
            {
                if (mimeEntity is MessagePart == false)
                {
                    var mime = (MimePart)mimeEntity;
                    return mime.FileName;
                }
                else
                {
                    // A MessagePart has no file name of its own here, so null is returned.
                    return null;
                }
            }
        }

        public string ContentType
        {
            get
            {
                return mimeEntity.ContentType.MimeType;
            }
            set
            {
                // Only the media type and subtype are copied. For example, "text/plain;
                // charset=utf-8" sets text/plain, while parameters already on the entity, such as
                // its name, stay as they were.
                var parsed = MimeKit.ContentType.Parse(value);
                mimeEntity.ContentType.MediaType = parsed.MediaType;
                mimeEntity.ContentType.MediaSubtype = parsed.MediaSubtype;
            }
        }

        public byte[] Data
        {
            get
            {
                // ToArray copies the whole buffer whatever the stream's position is.
                return ((MemoryStream)AttachmentStream).ToArray();
            }
            set
            {
                throw new Exception("Not Implemented Yet");
            }
        }

        public string String
        {
            get
            {
                throw new Exception("Not Implemented Yet");
            }
            set
            {
                throw new Exception("Not Implemented Yet");
            }
        }

        public string StringCrLf
        {
            get
            {
                throw new Exception("Not Implemented Yet");
            }
            set
            {
                throw new Exception("Not Implemented Yet");
            }
        }

        public Stream AttachmentStream
        {
            get
            {
                // A fresh stream is built on each read, and the caller owns and disposes it. After
                // writing, its position is at the end, so a reader must rewind it first.
                var stream = new MemoryStream();
                try
                {
                    stream.Position = 0;
                    if (mimeEntity is MimeKit.MimePart)
                    {
                        var mimePart = (MimeKit.MimePart)mimeEntity;
                        mimePart.Content.DecodeTo(stream);
                    }
                    else
                    {
                        var messagePart = (MimeKit.MessagePart)mimeEntity;
                        messagePart.Message.WriteTo(stream);
                    }
                }
                catch
                {
                    // On failure the partly written stream is disposed before the exception
                    // propagates.
                    stream.Dispose();
                    throw;
                }

                return stream;
            }
        }
    }
}
