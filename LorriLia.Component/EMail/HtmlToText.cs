using MimeKit.Text;
using System;
using System.Collections.Generic;
using System.IO;

namespace LorriLia.Component.EMail
{
    /// <summary>
    /// Converts text/html into text/plain.
    /// </summary>
    /// <remarks>
    /// Iterates through an HTML document converting tags and content to flowed text.
    /// </remarks>
    public class HtmlToText : TextConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HtmlToText"/> class.
        /// </summary>
        public HtmlToText()
        {
        }

        /// <summary>
        /// Gets the format of the input.
        /// </summary>
        /// <value>The format of the input.</value>
        /// <remarks>Always returns <see cref="TextFormat.Html"/>.</remarks>
        public override TextFormat InputFormat
        {
            get { return TextFormat.Html; }
        }

        /// <summary>
        /// Gets the format of the output.
        /// </summary>
        /// <value>The format of the output.</value>
        /// <remarks>Always returns <see cref="TextFormat.Text"/>.</remarks>
        public override TextFormat OutputFormat
        {
            get { return TextFormat.Text; }
        }

        /// <summary>
        /// Gets or sets the footer.
        /// </summary>
        /// <value>The footer.</value>
        /// <remarks>
        /// <para>If this property is set, then the specified footer will be appended after
        /// the text content is generated. If the <see cref="FooterFormat"/> is
        /// <see cref="HeaderFooterFormat.Html"/>, the footer is converted to text as well.</para>
        /// </remarks>
        public string Footer { get; set; }

        /// <summary>
        /// Gets or sets the format of the footer.
        /// </summary>
        /// <value>The format of the footer.</value>
        public HeaderFooterFormat FooterFormat { get; set; }

        /// <summary>
        /// Gets or sets the header.
        /// </summary>
        /// <value>The header.</value>
        /// <remarks>
        /// <para>If this property is set, then the specified header will be prepended before
        /// the text content is generated. If the <see cref="HeaderFormat"/> is
        /// <see cref="HeaderFooterFormat.Html"/>, the header is converted to text as well.</para>
        /// </remarks>
        public string Header { get; set; }

        /// <summary>
        /// Gets or sets the format of the header.
        /// </summary>
        /// <value>The format of the header.</value>
        public HeaderFooterFormat HeaderFormat { get; set; }

        #region Methods

        /// <summary>
        /// Unknown tags are never pushed. The stack holds only recognised ids, so text inside an
        /// unknown tag is judged by the nearest known tag around it.
        /// </summary>
        static void Push(ICollection<HtmlTagId> stack, HtmlTagId id)
        {
            if (id != HtmlTagId.Unknown)
                stack.Add(id);
        }

        /// <summary>
        /// Removes only the innermost matching entry, searching from the top. An end tag with no
        /// open match changes nothing, and tags opened above the match stay on the stack.
        /// </summary>
        static void Pop(IList<HtmlTagId> stack, HtmlTagId id)
        {
            if (id == HtmlTagId.Unknown)
                return;

            for (int i = stack.Count; i > 0; i--)
            {
                if (stack[i - 1] == id)
                {
                    stack.RemoveAt(i - 1);
                    break;
                }
            }
        }

        /// <summary>
        /// Converts an HTML text document into a flowed plain text document.
        /// </summary>
        /// <remarks>
        /// Iterates through HTML tokens emitted by a tokenizer and converts tags and content to flowed text.
        /// </remarks>
        /// <param name="reader">The input text.</param>
        /// <param name="writer">The output text.</param>
        /// <exception cref="System.ArgumentNullException">
        /// <para><paramref name="reader"/> is <c>null</c>.</para>
        /// <para>-or-</para>
        /// <para><paramref name="writer"/> is <c>null</c>.</para>
        /// </exception>
        public override void Convert(TextReader reader, TextWriter writer)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            if (writer == null)
                throw new ArgumentNullException("writer");

            // The header is written before the body and the footer after it. An HTML header or
            // footer runs through a separate converter with no header or footer of its own, so its
            // tags never touch the body's stack.
            if (!string.IsNullOrEmpty(Header))
            {
                if (HeaderFormat == HeaderFooterFormat.Html)
                {
                    var headerConverter = new HtmlToText();
                    using (var headerReader = new StringReader(Header))
                        headerConverter.Convert(headerReader, writer);
                }
                else
                {
                    writer.Write(Header);
                }
            }

            var tokenizer = new HtmlTokenizer(reader);
            var stack = new List<HtmlTagId>();
            HtmlToken token;

            while (tokenizer.ReadNextToken(out token))
            {
                switch (token.Kind)
                {
                    case HtmlTokenKind.Tag:
                        var tag = (HtmlTagToken)token;

                        // Void and self-closing elements are never pushed, because no end tag
                        // would pop them. A lone br or p still yields one line break.
                        if (tag.IsEmptyElement || tag.Id.IsEmptyElement())
                        {
                            if (tag.Id == HtmlTagId.Br || tag.Id == HtmlTagId.P)
                                writer.WriteLine();

                            break;
                        }

                        if (tag.IsEndTag)
                        {
                            // A paragraph breaks the line both when it opens and when it closes,
                            // so "<p>a</p><p>b</p>" gives a blank line between a and b.
                            if (tag.Id == HtmlTagId.P)
                                writer.WriteLine();

                            Pop(stack, tag.Id);
                            break;
                        }

                        if (tag.Id == HtmlTagId.P)
                            writer.WriteLine();

                        Push(stack, tag.Id);
                        break;
                    case HtmlTokenKind.Data:
                        var data = (HtmlDataToken)token;

                        // Text outside every known open tag is dropped, including text before the
                        // first tag.
                        if (stack.Count == 0)
                            break;

                        // Only the innermost open tag decides. Text in a tag nested under head or
                        // style is written, because the top of the stack is then the nested tag.
                        switch (stack[stack.Count - 1])
                        {
                            case HtmlTagId.Meta:
                            case HtmlTagId.Head:
                            case HtmlTagId.Script:
                            case HtmlTagId.Style:
                            case HtmlTagId.Title:
                                // ignore all content contained in the header and style
                                break;
                            default:
                                // default, print normal data content
                                writer.Write(data.Data);
                                break;
                        }
                        break;
                }
            }

            if (!string.IsNullOrEmpty(Footer))
            {
                if (FooterFormat == HeaderFooterFormat.Html)
                {
                    var footerConverter = new HtmlToText();
                    using (var footerReader = new StringReader(Footer))
                        footerConverter.Convert(footerReader, writer);
                }
                else
                {
                    writer.Write(Footer);
                }
            }
        }
        #endregion
    }
}
