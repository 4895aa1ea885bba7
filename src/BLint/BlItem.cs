/*
 * Holds one expected bibliographic heading: 項目 is a regular expression matched against a heading's
 * text and パターン is a regular expression for its content, alongside flags and the Word ranges found
 * for them. The test methods build the relevant regex on each call and match it against a supplied
 * range, the stored range or the stored 記載 text. Clear resets only the per-match results, while
 * the patterns, flags and 状態 survive, so one instance can be reused across matches. RefreshStatus
 * uses 状態 to follow a running number captured from numbered headings.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace BibliographicLint.BLint
{
    class BlItem :IDisposable  
    {

        #region プロパティ
        public string 項目 { get; set; }
        public string パターン { get; set; }
        public string 記載 { get; set; }

        public string ガイド { get; set; }
        public bool 必須 { get; set; }

        public bool 重複可 { get; set; }
        public bool 段落 { get; set; }

        /// <summary>
        /// Last number captured by RefreshStatus, kept exactly as matched (possibly full-width
        /// digits); every constructor starts it at "０", so the first numbered heading is expected
        /// to carry 1.
        /// </summary>
        public string 状態 { get; set; }

        public Microsoft.Office.Interop.Word.Range 項目領域 { get; set;}
        public Microsoft.Office.Interop.Word.Range 記載領域 { get; set;}


        public bool 親項目 { get; set; }

        public BlParagraph m_blparagraph;
        /// <summary>
        /// Created once with the item and not reset by Clear.
        /// </summary>
        public List<BlParagraph> m_afterblpara = new List<BlParagraph>();

        public string 項目エラー { get; set; }
        public string 記載エラー { get; set; }

        /// <summary>
        /// Clear replaces this with a new empty list rather than emptying the existing one.
        /// </summary>
        public List<StyleSubBibliography> subTemplateList { get; set; }



        #endregion

        #region 初期化

        public BlItem()
        {
            項目 = "";
            パターン = "";
            ガイド = "";
            項目エラー = "";
            記載エラー = "";
            必須 = false;
            重複可 = false;
            状態 = "０";
            // Clear sets the remaining per-match fields, including 記載, the two ranges and a fresh
            // subTemplateList.
            Clear();

        }

        public BlItem(string a項目, bool a必須)
        {
            項目 = a項目;
            パターン = "";
            ガイド = "";
            項目エラー = "";
            記載エラー = "";
            必須 = a必須;
            重複可 = false;
            状態 = "０";
            Clear();

        }
        public BlItem(string a項目, string aパターン, bool a必須)
        {
            項目 = a項目;
            パターン = aパターン;
            ガイド = "";
            項目エラー = "";
            記載エラー = "";
            必須 = a必須;
            重複可 = false;
            状態 = "０";
            Clear();
        }
        #endregion
        #region テスト関数

        /// <summary>
        /// A null range gives false; otherwise 項目 is the regex pattern, and a match anywhere in the
        /// range text counts because no anchors are added.
        /// </summary>
        public bool test項目(Microsoft.Office.Interop.Word.Range a項目領域)
        {
            bool ret = false;
            if (a項目領域 != null)
            {
                Regex rItem = new Regex(項目, RegexOptions.Compiled);
                ret = rItem.Match(a項目領域.Text).Success;
            }
            return ret; 
        }

        public bool test項目()
        {
            bool ret = false;
            if (項目領域 != null)
            {
                Regex rItem = new Regex(項目, RegexOptions.Compiled);
                ret = rItem.Match(項目領域.Text).Success;
            }
            return ret;
        }
        public bool test記載(Microsoft.Office.Interop.Word.Range a記載領域)
        {
            bool ret = false;
            if (a記載領域 != null)
            {
                Regex rItem = new Regex(パターン, RegexOptions.Compiled);
                ret = rItem.Match(a記載領域.Text).Success;
            }

            return ret;
        }

        /// <summary>
        /// Works on the stored 記載 string rather than a range; Clear sets 記載 to an empty string, so
        /// the null branch applies only if null is assigned later.
        /// </summary>
        public bool test記載()
        {  
            bool ret = false;
            if (記載 != null)
            {
                Regex rItem = new Regex(パターン, RegexOptions.Compiled);
                ret = rItem.Match(記載).Success;
            }

          return ret;
        }


        public void Clear()
        {
            記載 = "";
            項目領域 = null;
            記載領域 = null;
            m_blparagraph = null;
            項目エラー = "";
            記載エラー = "";
            subTemplateList = new List<StyleSubBibliography>();
        }


        /// <summary>
        /// MemberwiseClone copies field references, so the copy shares m_afterblpara,
        /// subTemplateList, both ranges and m_blparagraph with the original until one of them
        /// reassigns a field, as Clear does.
        /// </summary>
        public BlItem ShallowCopy()
        {
            return (BlItem)this.MemberwiseClone();
        }


         /// <summary>
         /// Returns false only when a numbered heading is out of sequence; a null range, a failed
         /// match or a pattern without the digit class leaves ret true and 状態 unchanged.
         /// </summary>
         public bool RefreshStatus()
        {
            bool ret = true;


            if (項目領域 != null)
            {

                Regex rItem = new Regex(項目, RegexOptions.Compiled);
                Match mItem = rItem.Match(項目領域.Text);
                if (mItem.Success)
                {
                    //番号が入っていたら状態を更新
                    if (項目.Contains("[０-９0-9]") )
                    {
                        // The number is read from capture group 1, so the pattern needs at least
                        // one capturing group before 状態 is compared or updated.
                        if (mItem.Groups.Count >= 2)
                        {
                            // StrConv with Narrow turns full-width digits into ASCII before
                            // long.Parse; for example 状態 "０" and a captured "１" give 1 == 0 + 1,
                            // so ret is true, while a capture of "３" after "１" gives false. A
                            // capture that is not a number makes long.Parse throw.
                            long r = long.Parse(Microsoft.VisualBasic.Strings.StrConv(mItem.Groups[1].Value, Microsoft.VisualBasic.VbStrConv.Narrow, 0));
                            if (r == 1 + long.Parse(Microsoft.VisualBasic.Strings.StrConv(状態, Microsoft.VisualBasic.VbStrConv.Narrow, 0)))
                            {
                                ret = true;
                            }
                            else
                            {
                                ret = false;
                            }
                            // 状態 is updated even when the number is out of sequence, so the next
                            // heading is compared with the number just seen.
                            状態 = mItem.Groups[1].Value;
                        }
                    }
                    
                }
               
            }
            return ret;

        }

        #endregion

        #region IDisposable メソッド

        bool disposedValue = false;

        /// <summary>
        /// Only records that disposal happened; no field is released or cleared.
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
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
