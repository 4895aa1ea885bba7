/*
 * Wraps one Word paragraph for checking by splitting its text into a bracketed heading (項目) and
 * the text after it (記載). Each part, and the whole trimmed text (全体), is mapped to a Word Range in
 * the document. The checking code can then shade those ranges with AddColor, attach a Word comment
 * with AddComment, or clear shading with erase. A paragraph without 【 gets only 全体 and 全領域.
 */
using System;

namespace BibliographicLint.BLint {
    class BlParagraph : IDisposable {
        bool disposedValue;

        Microsoft.Office.Interop.Word.Paragraph wParagraph;
        Microsoft.Office.Interop.Word.Document wDocument;

        public string 項目;
        public Microsoft.Office.Interop.Word.Range 項目領域;
        public string 記載;
        public Microsoft.Office.Interop.Word.Range 記載領域;
        public string 全体;
        public Microsoft.Office.Interop.Word.Range 全領域;

        public BlParagraph(Microsoft.Office.Interop.Word.Document aDocument, Microsoft.Office.Interop.Word.Paragraph aParagraph)
        {
            wParagraph = aParagraph;
            wDocument = aDocument;
            // Carriage return, tab, ASCII and ideographic spaces, and U+0007 are trimmed from both
            // ends, so trailing marks and spacing don't reach the stored texts.
            char[] nc = { '\r', '\t', ' ', '\u3000', '\u0007' };
            if (wParagraph.Range.Text.IndexOf("【") < 0)
            {
                項目 = "";
                項目領域 = null;
                記載 = "";
                記載領域 = null;
                全体 = wParagraph.Range.Text.Trim(nc);
                全領域 = SetText2Rng(wParagraph.Range, 全体);
            }
            else
            {
                // item is 【, one or more non-space characters and 】. The spacing after it is
                // skipped, and contents starts at the next non-space character and runs to the
                // end, or is empty. The match need not start at the beginning of the text. For
                // "【要約】 本文", item is "【要約】" and contents is "本文".
                var x = new System.Text.RegularExpressions.Regex(@"(?<item>【\S+】)[　 \t]*(?<contents>(?:\S[\S\s]*|))", System.Text.RegularExpressions.RegexOptions.Compiled);
                var m = x.Match(wParagraph.Range.Text.Trim(nc));
                if (m.Success)
                {
                    項目 = m.Groups["item"].Value;
                    項目領域 = SetText2Rng(wParagraph.Range, 項目);
                    記載 = m.Groups["contents"].Value;
                    // The group index counts in the trimmed text. Trimming removes leading
                    // characters only at the start, so the contents sit at that index or later in
                    // Range.Text, and searching from there skips an earlier copy inside the
                    // heading.
                    var idx = wParagraph.Range.Text.IndexOf(記載, m.Groups["contents"].Index);
                    記載領域 = SetText2Rng(wParagraph.Range, ref idx, 記載);
                }
                else
                {
                    項目 = "";
                    項目領域 = null;
                    記載 = "";
                    記載領域 = null;
                }
                全体 = wParagraph.Range.Text.Trim(nc);
                全領域 = SetText2Rng(wParagraph.Range, 全体);
            }
        }

        public void erase()
        {
            wParagraph.Range.Font.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorAutomatic;
            wParagraph.Range.Shading.ForegroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorAutomatic;
            wParagraph.Range.Shading.BackgroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorAutomatic;
        }

        public void AddComment(Microsoft.Office.Interop.Word.Range range, string msg, Microsoft.Office.Interop.Word.WdColor wdColor)
        {
            if (range != null)
            {
                range.Shading.Texture = Microsoft.Office.Interop.Word.WdTextureIndex.wdTextureNone;
                range.Shading.ForegroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorAutomatic;
                range.Shading.BackgroundPatternColor = wdColor;
                // A null range, as the constructor leaves for a missing part, is ignored. The Word
                // comment is added after the shading, with its author set to BiLint.
                wDocument.Comments.Add(range, msg).Author = "BiLint";
            }
        }

        public void AddColor(Microsoft.Office.Interop.Word.Range range, Microsoft.Office.Interop.Word.WdColor wdColor)
        {
            if (range != null)
            {
                range.Shading.Texture = Microsoft.Office.Interop.Word.WdTextureIndex.wdTextureNone;
                range.Shading.ForegroundPatternColor = Microsoft.Office.Interop.Word.WdColor.wdColorAutomatic;
                range.Shading.BackgroundPatternColor = wdColor;
            }
        }

        /// <summary>
        /// Maps a 0-based string index onto Word's 1-based Characters, covering characters idx+1
        /// through idx+length, both capped at the character count. With idx 4 and "xyz", characters
        /// 5 to 7 are used. Text that is empty or absent gives null.
        /// </summary>
        Microsoft.Office.Interop.Word.Range SetText2Rng(Microsoft.Office.Interop.Word.Range rng, ref int idx, string str)
        {
            if (str.Length == 0) return null;
            if (!rng.Text.Contains(str)) return null;
            var si = Math.Min(rng.Characters.Count, idx + 1);
            var ei = Math.Min(rng.Characters.Count, idx + str.Length);
            var x = rng.Characters[si].Start;
            var y = rng.Characters[ei].End;
            return wDocument.Range(x, y);
        }
        /// <summary>
        /// Uses the same mapping, starting at the first occurrence of str in the range text.
        /// </summary>
        Microsoft.Office.Interop.Word.Range SetText2Rng(Microsoft.Office.Interop.Word.Range rng, string str)
        {
            if (str.Length == 0) return null;
            if (!rng.Text.Contains(str)) return null;
            var idx = rng.Text.IndexOf(str);
            var si = Math.Min(rng.Characters.Count, idx + 1);
            var ei = Math.Min(rng.Characters.Count, idx + str.Length);
            var x = rng.Characters[si].Start;
            var y = rng.Characters[ei].End;
            return wDocument.Range(x, y);
        }

        /// <summary>
        /// Only records that disposal happened; the held Word objects are not touched.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // このコードを変更しないでください。クリーンアップ コードを 'Dispose(bool disposing)' メソッドに記述します
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
