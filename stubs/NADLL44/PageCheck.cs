// Stand-in for the maker's check engine NADLL44, which can't be had: the 19 check items of one page
// (FORMATS.md's table). The debug flag is ignored; JavaScript link collection (js option) and the
// DTD option are not run.
using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;

namespace NADLL44
{
    /// <summary>
    /// Counts the 19 items of one page's HTML and keeps each error with its 1-based line. ch0-ch14
    /// are read from HtmlAgilityPack's tree (it keeps repeated attributes and gives lines); ch15-ch18
    /// come from one scan of the raw tags with a stack of open elements.
    /// </summary>
    internal class PageCheck
    {
        public const int Items = 19;
        public int[] itemNum = new int[Items];
        public int[] errorNum = new int[Items];
        /// <summary>Errors as {line, ch}, in line order.</summary>
        public List<int[]> errors = new List<int[]>();
        /// <summary>Link targets (a, area href; frame, iframe src) as written in the page.</summary>
        public List<string> links = new List<string>();

        static readonly HashSet<string> voidTags = new HashSet<string> { "area", "base", "br", "col", "embed",
            "hr", "img", "input", "link", "meta", "param", "source", "track", "wbr", "frame", "basefont",
            "isindex", "keygen", "bgsound", "spacer" };
        /// <summary>Elements whose end tag HTML lets out: never reported as left open.</summary>
        static readonly HashSet<string> optionalEnd = new HashSet<string> { "html", "head", "body", "p", "li",
            "dt", "dd", "option", "optgroup", "tr", "td", "th", "thead", "tbody", "tfoot", "colgroup",
            "rb", "rt", "rp" };
        static readonly HashSet<string> rawText = new HashSet<string> { "script", "style", "textarea", "title", "xmp" };
        static readonly HashSet<string> noLabelInput = new HashSet<string> { "hidden", "submit", "reset", "button", "image" };

        string html;
        List<int> lineStarts = new List<int> { 0 };

        public PageCheck(string html)
        {
            this.html = html;
            for (int i = 0; i < html.Length; i++)
            {
                if (html[i] == '\n') lineStarts.Add(i + 1);
            }

            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);
            checkTree(doc);
            scanTags();
            errors = errors.OrderBy(e => e[0]).ToList();
        }

        void add(int ch, bool error, int line)
        {
            itemNum[ch]++;
            if (error) addError(ch, line);
        }

        void addError(int ch, int line)
        {
            errorNum[ch]++;
            errors.Add(new int[] { Math.Max(line, 1), ch });
        }

        static bool has(HtmlNode n, string attr) { return n.Attributes[attr] != null; }

        static string attr(HtmlNode n, string name)
        {
            HtmlAttribute a = n.Attributes[name];
            return a == null ? null : HtmlEntity.DeEntitize(a.Value).Trim();
        }

        static bool opensNewWindow(HtmlNode n)
        {
            string target = attr(n, "target");
            if (target == null) return false;
            target = target.ToLowerInvariant();
            return target != "" && target != "_self" && target != "_parent" && target != "_top";
        }

        void checkTree(HtmlDocument doc)
        {
            List<HtmlNode> elements = doc.DocumentNode.Descendants().Where(n => n.NodeType == HtmlNodeType.Element).ToList();
            HashSet<string> labelled = new HashSet<string>(elements.Where(n => n.Name == "label" && attr(n, "for") != null)
                                                                   .Select(n => attr(n, "for")));
            HashSet<string> ids = new HashSet<string>();
            HtmlNode htmlTag = null, titleTag = null, headTag = null;

            foreach (HtmlNode n in elements)
            {
                switch (n.Name)
                {
                    case "img": add(0, !has(n, "alt"), n.Line); break;
                    case "area":
                        add(1, !has(n, "alt"), n.Line);
                        if (opensNewWindow(n)) add(9, !has(n, "title"), n.Line);
                        break;
                    case "applet": add(3, !has(n, "alt"), n.Line); break;
                    case "frame": add(6, !has(n, "title"), n.Line); break;
                    case "iframe": add(7, !has(n, "title"), n.Line); break;
                    case "a":
                        if (opensNewWindow(n)) add(8, !has(n, "title"), n.Line);
                        break;
                    case "input":
                        string type = (attr(n, "type") ?? "text").ToLowerInvariant();
                        if (type == "image") add(2, !has(n, "alt"), n.Line);
                        else if (!noLabelInput.Contains(type)) add(10, !isLabelled(n, labelled), n.Line);
                        break;
                    case "textarea": add(11, !isLabelled(n, labelled), n.Line); break;
                    case "select": add(12, !isLabelled(n, labelled), n.Line); break;
                    case "html": if (htmlTag == null) htmlTag = n; break;
                    case "head": if (headTag == null) headTag = n; break;
                    case "title": if (titleTag == null) titleTag = n; break;
                }

                if (n.Name == "a" || n.Name == "area") addLink(attr(n, "href"));
                if (n.Name == "frame" || n.Name == "iframe") addLink(attr(n, "src"));

                string id = attr(n, "id");
                if (!string.IsNullOrEmpty(id) && !ids.Add(id)) addError(13, n.Line);

                HashSet<string> names = new HashSet<string>();
                foreach (HtmlAttribute a in n.Attributes)
                {
                    if (!names.Add(a.Name.ToLowerInvariant())) addError(14, a.Line);
                }
            }

            add(4, htmlTag == null || (!has(htmlTag, "lang") && !has(htmlTag, "xml:lang")), htmlTag == null ? 1 : htmlTag.Line);
            add(5, titleTag == null || HtmlEntity.DeEntitize(titleTag.InnerText).Trim() == "",
                titleTag != null ? titleTag.Line : headTag != null ? headTag.Line : 1);
            itemNum[13] = itemNum[14] = 1;
        }

        static bool isLabelled(HtmlNode n, HashSet<string> labelled)
        {
            string id = attr(n, "id");
            return has(n, "title") || (!string.IsNullOrEmpty(id) && labelled.Contains(id));
        }

        void addLink(string url)
        {
            if (!string.IsNullOrEmpty(url)) links.Add(url);
        }

        int lineAt(int pos)
        {
            int i = lineStarts.BinarySearch(pos);
            return (i >= 0 ? i : ~i - 1) + 1;
        }

        /// <summary>
        /// One pass over the raw tags. ch15: a tag that meets another "&lt;" or the end of the page
        /// before its "&gt;". A stack of open elements gives ch17 (an end tag with nothing open to
        /// close), ch18 (an element an outer end tag closed over, later closed by its own end tag,
        /// as in &lt;b&gt;&lt;i&gt;&lt;/b&gt;&lt;/i&gt;: one error at the &lt;/b&gt;) and ch16 (an
        /// element still open at the end, at its start tag; elements with optional end tags are
        /// left out).
        /// </summary>
        void scanTags()
        {
            List<OpenTag> stack = new List<OpenTag>();
            int pos = 0;
            while ((pos = html.IndexOf('<', pos)) >= 0)
            {
                if (string.CompareOrdinal(html, pos, "<!--", 0, 4) == 0)
                {
                    int end = html.IndexOf("-->", pos + 4, StringComparison.Ordinal);
                    pos = end < 0 ? html.Length : end + 3;
                    continue;
                }
                if (pos + 1 < html.Length && (html[pos + 1] == '!' || html[pos + 1] == '?'))
                {
                    int end = html.IndexOf('>', pos);
                    pos = end < 0 ? html.Length : end + 1;
                    continue;
                }
                bool endTag = pos + 1 < html.Length && html[pos + 1] == '/';
                int nameStart = pos + (endTag ? 2 : 1);
                if (nameStart >= html.Length || !char.IsLetter(html[nameStart]))
                {
                    pos++;
                    continue;
                }

                int p = nameStart;
                while (p < html.Length && (char.IsLetterOrDigit(html[p]) || html[p] == ':' || html[p] == '-')) p++;
                string name = html.Substring(nameStart, p - nameStart).ToLowerInvariant();
                int line = lineAt(pos);

                // Find the closing '>', skipping quoted attribute values.
                bool closed = false, selfClosing = false;
                char last = ' ';
                while (p < html.Length)
                {
                    char c = html[p];
                    if ((c == '"' || c == '\'') && last == '=')
                    {
                        int q = html.IndexOf(c, p + 1);
                        p = q < 0 ? html.Length : q + 1;
                        last = c;
                        continue;
                    }
                    if (c == '<') break;
                    if (c == '>') { closed = true; selfClosing = last == '/'; p++; break; }
                    if (!char.IsWhiteSpace(c)) last = c;
                    p++;
                }
                if (!closed) addError(15, line);
                pos = p;

                if (endTag)
                {
                    if (!voidTags.Contains(name)) closeElement(stack, name, line);
                }
                else if (!voidTags.Contains(name) && !selfClosing)
                {
                    if (rawText.Contains(name))
                    {
                        int end = html.IndexOf("</" + name, pos, StringComparison.OrdinalIgnoreCase);
                        pos = end < 0 ? html.Length : end;
                    }
                    stack.Add(new OpenTag { name = name, line = line });
                }
            }

            foreach (OpenTag t in stack)
            {
                if (!optionalEnd.Contains(t.name)) addError(16, t.line);
            }
            itemNum[15] = itemNum[16] = itemNum[17] = itemNum[18] = 1;
        }

        void closeElement(List<OpenTag> stack, string name, int line)
        {
            int k = stack.FindLastIndex(t => t.name == name);
            if (k < 0)
            {
                addError(17, line);
                return;
            }
            if (stack[k].crossedAt > 0) addError(18, stack[k].crossedAt);

            for (int i = stack.Count - 1; i > k; i--)
            {
                if (optionalEnd.Contains(stack[i].name)) stack.RemoveAt(i);
                else if (stack[i].crossedAt == 0) stack[i].crossedAt = line;
            }
            stack.RemoveAt(k);
        }

        class OpenTag
        {
            public string name;
            public int line;
            /// <summary>Line of the outer end tag that closed over this element, 0 if none.</summary>
            public int crossedAt;
        }
    }
}
