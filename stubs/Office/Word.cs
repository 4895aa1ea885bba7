// Stand-in for Microsoft Word's object model (Microsoft.Office.Interop.Word): only the members
// BibliographicLint calls, plus what the example host needs to open a text as a document and read
// back its shading and comments. A document is its text, each paragraph ending in "\r"; ranges,
// characters, shading, comments and find/replace work on that text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    public enum WdColor
    {
        wdColorAutomatic = -16777216,
        wdColorRed = 255,
        wdColorLightGreen = 13434828,
        wdColorGray05 = 15987699,
        wdColorLightTurquoise = 16777164,
    }

    public enum WdTextureIndex { wdTextureNone = 0 }

    public enum WdReplace { wdReplaceAll = 2 }

    public class Application
    {
        public Application()
        {
            Selection = new Selection(this);
        }

        public Document ActiveDocument { get; set; }
        public Selection Selection { get; private set; }
    }

    public class Document
    {
        /// <summary>Word's wdUndefined: what a range with mixed shading reports.</summary>
        public const WdColor Mixed = (WdColor)9999999;

        internal string m_text;
        internal readonly List<CharShading> m_shading = new List<CharShading>();

        public Document(Application application, string text)
        {
            Application = application;
            m_text = text;
            m_shading.AddRange(text.Select(c => new CharShading()));
            Comments = new Comments(this);
        }

        public Application Application { get; private set; }
        public bool TrackRevisions { get; set; }
        public Comments Comments { get; private set; }
        public string Text { get { return m_text; } }

        public IEnumerable<Paragraph> Paragraphs
        {
            get
            {
                var start = 0;
                while (start < m_text.Length)
                {
                    var end = m_text.IndexOf('\r', start);
                    end = end < 0 ? m_text.Length : end + 1;
                    yield return new Paragraph(Range(start, end));
                    start = end;
                }
            }
        }

        public Range Range(int Start, int End)
        {
            return new Range(this, Start, End);
        }

        public void DeleteAllComments()
        {
            Comments.m_list.Clear();
        }

        /// <summary>Replaces length characters at start; new characters are unshaded, and the
        /// comments after the change move with their text.</summary>
        internal void Replace(int start, int length, string text)
        {
            m_text = m_text.Substring(0, start) + text + m_text.Substring(start + length);
            m_shading.RemoveRange(start, length);
            m_shading.InsertRange(start, text.Select(c => new CharShading()));
            var delta = text.Length - length;
            foreach (var c in Comments.m_list.Where(c => c.Scope.Start >= start + length))
            {
                c.Scope = Range(c.Scope.Start + delta, c.Scope.End + delta);
            }
        }
    }

    internal class CharShading
    {
        public WdTextureIndex Texture;
        public WdColor Foreground = WdColor.wdColorAutomatic;
        public WdColor Background = WdColor.wdColorAutomatic;
    }

    public class Paragraph
    {
        internal Paragraph(Range range)
        {
            Range = range;
        }

        public Range Range { get; private set; }
    }

    public class Range
    {
        readonly Document m_document;

        internal Range(Document document, int start, int end)
        {
            m_document = document;
            Start = start;
            End = end;
        }

        public int Start { get; private set; }
        public int End { get; private set; }
        public string Text { get { return m_document.m_text.Substring(Start, End - Start); } }
        public Characters Characters { get { return new Characters(this); } }
        public Shading Shading { get { return new Shading(m_document.m_shading.Skip(Start).Take(End - Start).ToList()); } }
        public Font Font { get { return new Font(Shading); } }

        internal Range Character(int index)
        {
            return m_document.Range(Start + index - 1, Start + index);
        }
    }

    public class Characters
    {
        readonly Range m_range;

        internal Characters(Range range)
        {
            m_range = range;
        }

        public int Count { get { return m_range.End - m_range.Start; } }
        public Range this[int index] { get { return m_range.Character(index); } }
    }

    public class Font
    {
        internal Font(Shading shading)
        {
            Shading = shading;
        }

        public Shading Shading { get; private set; }
    }

    /// <summary>The shading of a range's characters: a value set goes to each of them, and a value
    /// read is the one they share, or Document.Mixed.</summary>
    public class Shading
    {
        readonly List<CharShading> m_chars;

        internal Shading(List<CharShading> chars)
        {
            m_chars = chars;
        }

        public WdTextureIndex Texture
        {
            get { return Shared(c => c.Texture, (WdTextureIndex)Document.Mixed); }
            set { m_chars.ForEach(c => c.Texture = value); }
        }

        public WdColor ForegroundPatternColor
        {
            get { return Shared(c => c.Foreground, Document.Mixed); }
            set { m_chars.ForEach(c => c.Foreground = value); }
        }

        public WdColor BackgroundPatternColor
        {
            get { return Shared(c => c.Background, Document.Mixed); }
            set { m_chars.ForEach(c => c.Background = value); }
        }

        T Shared<T>(Func<CharShading, T> value, T mixed)
        {
            var values = m_chars.Select(value).Distinct().ToList();
            return values.Count == 1 ? values[0] : mixed;
        }
    }

    public class Comment
    {
        public string Author { get; set; }
        /// <summary>The range the comment is anchored on.</summary>
        public Range Scope { get; internal set; }
        /// <summary>The comment's message.</summary>
        public string Text { get; internal set; }
    }

    public class Comments : IEnumerable<Comment>
    {
        readonly Document m_document;
        internal readonly List<Comment> m_list = new List<Comment>();

        internal Comments(Document document)
        {
            m_document = document;
        }

        public int Count { get { return m_list.Count; } }

        public Comment Add(Range Range, object Text)
        {
            var comment = new Comment { Scope = Range, Text = Convert.ToString(Text) };
            m_list.Add(comment);
            return comment;
        }

        public IEnumerator<Comment> GetEnumerator() { return m_list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Selection
    {
        readonly Application m_application;
        int m_start, m_end;

        internal Selection(Application application)
        {
            m_application = application;
            Find = new Find(this);
        }

        internal Document Document { get { return m_application.ActiveDocument; } }

        /// <summary>As in Word, a start past the end moves the end along, and an end before the
        /// start moves the start; both stay inside the text.</summary>
        public int Start
        {
            get { return m_start; }
            set { m_start = Clamp(value); m_end = Math.Max(m_start, m_end); }
        }

        public int End
        {
            get { return m_end; }
            set { m_end = Clamp(value); m_start = Math.Min(m_start, m_end); }
        }

        public Find Find { get; private set; }

        public void WholeStory()
        {
            m_start = 0;
            m_end = Document.Text.Length;
        }

        int Clamp(int position)
        {
            return Math.Max(0, Math.Min(position, Document.Text.Length));
        }
    }

    public class Replacement
    {
        public string Text { get; set; }
        public void ClearFormatting() { }
    }

    public class Find
    {
        readonly Selection m_selection;

        internal Find(Selection selection)
        {
            m_selection = selection;
        }

        public string Text { get; set; }
        public Replacement Replacement { get; } = new Replacement();
        public bool MatchFuzzy { get; set; }
        public bool Forward { get; set; }

        /// <summary>Only search and replacement text take part in this stand-in's search.</summary>
        public void ClearFormatting() { }

        /// <summary>Word's Find.Execute: looks for FindText (or Text) in the selection; with
        /// wdReplaceAll every occurrence becomes ReplaceWith (or Replacement.Text) and the selection
        /// grows or shrinks with it. ^l stands for a manual line break, ^p for a paragraph mark.
        /// The arguments this stand-in does not use are ignored.</summary>
        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord,
            ref object MatchWildcards, ref object MatchSoundsLike, ref object MatchAllWordForms,
            ref object Forward, ref object Wrap, ref object Format, ref object ReplaceWith,
            ref object Replace, ref object MatchKana, ref object MatchDiacritics,
            ref object MatchAlefHamza, ref object MatchControl)
        {
            var find = Special(FindText as string ?? Text);
            var with = Special(ReplaceWith as string ?? Replacement.Text ?? "");
            var document = m_selection.Document;
            var at = document.Text.IndexOf(find, m_selection.Start, m_selection.End - m_selection.Start, StringComparison.Ordinal);
            if (at < 0 || find.Length == 0) return false;
            if (Replace == null || (WdReplace)Replace != WdReplace.wdReplaceAll) return true;
            var end = m_selection.End;
            while (at >= 0 && at + find.Length <= end)
            {
                document.Replace(at, find.Length, with);
                end += with.Length - find.Length;
                at = document.Text.IndexOf(find, at + with.Length, end - at - with.Length, StringComparison.Ordinal);
            }
            m_selection.End = end;
            return true;
        }

        static string Special(string text)
        {
            return text.Replace("^l", "\v").Replace("^p", "\r");
        }
    }
}
