/*
 * Checks the bibliographic header of a Word document, paragraph by paragraph, against lists of
 * expected items. SetBlParagraph first gathers one document's paragraphs, starting at its 【書類名】
 * line. When the document ends, it calls SetBlList with the first paragraph's 記載, and SetItemList
 * then keeps whichever candidate list in blItemList2 best fits the gathered paragraphs. CheckItem
 * is then fed paragraphs: it binds each to an item in blItemList, colours or comments its header
 * and content areas in Word, and routes paragraphs to a sub-template while a parent item is open.
 * CheckMandatory afterwards reports required items that were never bound.
 */
namespace BibliographicLint.BLint
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Microsoft.Office.Interop.Word;

    internal partial class StyleBibliography : IDisposable
    {
        /// <summary>
        /// Returns true while the paragraph belongs to the current document, and false once the
        /// document is closed, either by null input or by a new 【書類名】. Both closing paths append a
        /// null end marker before choosing the item list; the pairwise matchers treat that marker
        /// as matching nothing.
        /// </summary>
        public bool SetBlParagraph(BlParagraph blParagraph)
        {
            if (blParagraph is null)
            {
                // A null arriving before anything was gathered closes nothing and leaves
                // blItemList untouched.
                if (m_blParagraphs.Count > 0)
                {
                    m_blParagraphs.Add(blParagraph);
                    SetBlList(m_blParagraphs[0].記載);
                    //m_blParagraphs[0].記載にblItemListを対応させる
                    blItemList = SetItemList();
                }
                return false;
            }

            // Paragraphs before the first 【書類名】 are dropped, yet true is still returned for them.
            if (m_blParagraphs.Count == 0)
            {
                if (blParagraph.項目 == "【書類名】")
                {
                    m_blParagraphs.Add(blParagraph);
                }
            }
            else if (m_blParagraphs[m_blParagraphs.Count - 1].項目 == "【補正の内容】" || m_blParagraphs[m_blParagraphs.Count - 1].項目 == "【補完の内容】" || m_blParagraphs[m_blParagraphs.Count - 1].項目 == "【訂正の内容】" || m_blParagraphs[m_blParagraphs.Count - 1].項目 == "【返還請求対象書類】")
            {
                // After a 補正/補完/訂正 content header or 【返還請求対象書類】, every later paragraph is kept, so
                // a 【書類名】 appearing there does not close the document.
                m_blParagraphs.Add(blParagraph);
            }
            else
            {
                // Anywhere else, a second 【書類名】 closes the current document; that paragraph is not
                // stored and false is returned.
                if (blParagraph.項目 == "【書類名】")
                {
                    m_blParagraphs.Add(null);
                    SetBlList(m_blParagraphs[0].記載);
                    //m_blParagraphs[0].記載にblItemListを対応させる
                    blItemList = SetItemList();
                    return false;
                }
                m_blParagraphs.Add(blParagraph);
            }
            return true;
        }

        /// <summary>
        /// 項目と記載の整合性がベストの項目リストを返す
        /// </summary>
        /// <returns></returns>
        private List<BlItem> SetItemList()
        {
            int score = 0;
            // Scores are never negative, so starting this far below zero guarantees the first list
            // is taken as the initial best.
            int maxCount = -65536;

            if (blItemList2.Count == 0)
            {
                // No candidates yields null, which leaves blItemList null; GetItem(BlParagraph)
                // then finds nothing and CheckMandatory returns at once.
                return null;
            }
            List<BlItem> retItemList = blItemList2[0];
            // Each item counts only its first paragraph whose header matches: +1 if the item has
            // no pattern, +2 if its pattern also matches the content. Example: two patterned items
            // with matching content plus one unpatterned matching item score 2+2+1=5.
            foreach (List<BlItem> bItemList in blItemList2)
            {
                score = 0;
                foreach (BlItem bItem in bItemList)
                {
                    foreach (BlParagraph blParagraph in m_blParagraphs)
                    {
                        if (CheckItem(bItem, blParagraph))
                        {
                            if (bItem.パターン.Length > 0)
                            {
                                if (!CheckContent(bItem, blParagraph))
                                {
                                    // A header match whose content fails the pattern ends the
                                    // search for this item and adds nothing.
                                    break;
                                }
                                score = score + 2;
                            }
                            else
                            {
                                score++;
                            }
                            break;
                        }
                    }
                }
                // The strict comparison keeps the earliest list when two lists tie.
                if (score > maxCount)
                {
                    maxCount = score;
                    retItemList = bItemList;
                }
            }
            return retItemList;
        }

        /// <summary>
        /// 項目だけのチェックを行う
        /// </summary>
        /// <returns></returns>
        public bool CheckItem(BlParagraph blParagraph)
        {
            bool retcode = true;
            // While the current item has an open sub-template, the paragraph goes to the last one
            // first. Its four numbering counters are copied back whether it accepts or rejects, so
            // numbering continues after the section.
            if (blItem.subTemplateList != null && blItem.subTemplateList.Count > 0)
            {
                if (blItem.subTemplateList[blItem.subTemplateList.Count - 1].CheckItem(blParagraph))
                {
                    m_段落番号 = blItem.subTemplateList[blItem.subTemplateList.Count - 1].m_段落番号;
                    m_数番号 = blItem.subTemplateList[blItem.subTemplateList.Count - 1].m_数番号;
                    m_化番号 = blItem.subTemplateList[blItem.subTemplateList.Count - 1].m_化番号;
                    m_表番号 = blItem.subTemplateList[blItem.subTemplateList.Count - 1].m_表番号;
                    return true;
                }
                else
                {
                    m_段落番号 = blItem.subTemplateList[blItem.subTemplateList.Count - 1].m_段落番号;
                    m_数番号 = blItem.subTemplateList[blItem.subTemplateList.Count - 1].m_数番号;
                    m_化番号 = blItem.subTemplateList[blItem.subTemplateList.Count - 1].m_化番号;
                    m_表番号 = blItem.subTemplateList[blItem.subTemplateList.Count - 1].m_表番号;
                    // The section has rejected the paragraph and is finished; it is fed no more.
                    blItem.subTemplateList.Clear();
                }
            }
            // A null paragraph is accepted and changes nothing.
            if (blParagraph is null)
            {
                return retcode;
            }
            // A paragraph with no header area is treated as continuing body text, and m_項目 keeps
            // the last header. Only under 【国際特許分類】 is its whole text matched, unanchored, against
            // the current item's pattern.
            if (blParagraph.項目領域 is null)
            {
                switch (m_項目)
                {
                    case "【意見の内容】":
                        break;
                    case "【上申の内容】":
                        break;
                    case "【国際特許分類】":
                        if (blParagraph.全領域 != null)
                        {
                            Regex regex = new Regex(blItem.パターン, RegexOptions.Compiled);
                            if (regex.Match(blParagraph.全体).Success)
                            {
                                blParagraph.AddColor(blParagraph.全領域, WdColor.wdColorGray05);
                            }
                            else
                            {
                                blParagraph.AddComment(blParagraph.全領域, blItem.ガイド, WdColor.wdColorRed);
                            }
                        }
                        break;
                }
                return true;
            }
            m_項目 = blParagraph.項目;
            //表に作成によるパラグラフの増減を吸収する為
            m_index = GetItem(blParagraph);
            // Binding happens only when a current item already exists; otherwise the paragraph is
            // accepted without any check.
            if (blItem != null)
            {
                if (m_index >= 0)
                {
                    // Copying the paragraph's areas into the item marks it as present, which
                    // CheckMandatory relies on and RefreshStatus evaluates.
                    blItem = blItemList[m_index];
                    blItem.m_blparagraph = blParagraph;
                    blItem.項目領域 = blParagraph.項目領域;
                    blItem.記載領域 = blParagraph.記載領域;
                    blItem.記載 = blParagraph.記載;
                    if (blItem.RefreshStatus())
                    {
                        blParagraph.AddColor(blParagraph.項目領域, WdColor.wdColorLightGreen);
                    }
                    else
                    {
                        blParagraph.AddComment(blParagraph.項目領域, "項目番号が違います", WdColor.wdColorRed);
                    }
                    if (blParagraph.記載領域 != null)
                    {
                        if (CheckContent(blParagraph))
                        {
                            blParagraph.AddColor(blParagraph.記載領域, WdColor.wdColorGray05);
                        }
                        else
                        {
                            blParagraph.AddComment(blParagraph.記載領域, blItem.ガイド, WdColor.wdColorRed);
                        }
                    }
                    // Extra claims make the fee display item required, so CheckMandatory will
                    // report it if it is absent.
                    if (blParagraph.項目 == "【補正により増加する請求項の数】")
                    {
                        BlItem blItem = GetItem("【手数料の表示】");
                        if (blItem != null)
                        {
                            blItem.必須 = true;
                        }
                    }
                    // A parent item opens a sub-template that starts from the current counters and
                    // receives this header paragraph itself.
                    if (blItem.親項目)
                    {
                        subTemplate = new StyleSubBibliography(blParagraph.項目, m_段落番号, m_数番号, m_化番号, m_表番号);
                        subTemplate.CheckItem(blParagraph);
                        blItem.subTemplateList.Add(subTemplate);
                    }
                }
                else
                {
                    // An unmatched 【書類名】, including a repeated one rejected by GetItem, returns
                    // false.
                    if (blParagraph.項目 == "【書類名】")
                    {
                        return false;
                    }
                    // Other unmatched headers are painted red in both areas, except while the
                    // current item is 【意見の内容】 or 【上申の内容】.
                    switch (blItem.項目)
                    {
                        case "【意見の内容】":
                            break;
                        case "【上申の内容】":
                            break;
                        default:
                            blParagraph.AddColor(blParagraph.項目領域, WdColor.wdColorRed);
                            blParagraph.AddColor(blParagraph.記載領域, WdColor.wdColorRed);
                            break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Only items after index 0 are checked, and each missing required one is commented on the
        /// header area of the first item. Results depend on the paragraphs having been bound
        /// beforehand.
        /// </summary>
        public void CheckMandatory()
        {
            if (blItemList is null)
            {
                return;
            }
            if (blItemList.Count > 0)
            {
                BlItem blItem = blItemList[0];
                for (int i = 1; i < blItemList.Count; i++)
                {
                    if (blItemList[i].項目領域 == null && blItemList[i].必須)
                    {
                        m_blParagraphs[0].AddComment(blItem.項目領域, blItemList[i].項目 + "が欠落しています", WdColor.wdColorRed);
                    }
                }
            }
        }

        /// <summary>
        /// Searches from the end, so the latest matching item wins. If that item is already bound,
        /// the header is a repeat, and a cleared shallow copy is inserted right after it.
        /// </summary>
        private int GetItem(BlParagraph blParagraph)
        {
            if (blItemList is null)
            {
                return -1;
            }
            for (int i = blItemList.Count - 1; i >= 0; i--)
            {
                if (blItemList[i].test項目(blParagraph.項目領域))
                {
                    if (blItemList[i].項目領域 != null)
                    {
                        if (blParagraph.項目領域.Text == "【書類名】")
                        {
                            // A repeated 【書類名】 is never duplicated; -1 signals it as unmatched.
                            return -1;
                        }
                        BlItem aBlItem = blItemList[i].ShallowCopy();
                        aBlItem.Clear();
                        if (!aBlItem.重複可)
                        {
                            // A copy of a non-duplicable item is flagged as duplicated in its
                            // error text.
                            aBlItem.項目エラー += ":重複しています";
                        }
                        // Example: a repeat of the item at index 4 inserts its copy at 5 and
                        // returns 5; later items shift up by one.
                        i++;
                        blItemList.Insert(i, aBlItem);
                    }
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Exact string comparison; returns the last item with that name, or null if none.
        /// </summary>
        private BlItem GetItem(string 項目)
        {
            for (int i = blItemList.Count - 1; i >= 0; i--)
            {
                if (blItemList[i].項目 == 項目)
                {
                    return blItemList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the current blItem's pattern as an unanchored regex, so a match anywhere in 記載
        /// passes.
        /// </summary>
        private bool CheckContent(BlParagraph blParagraph)
        {
            Regex regex = new Regex(blItem.パターン, RegexOptions.Compiled);
            return regex.Match(blParagraph.記載).Success;
        }

        /// <summary>
        /// The item's 項目 is used as a regex on the paragraph's 項目; the null end marker never
        /// matches.
        /// </summary>
        private bool CheckItem(BlItem aBlItem, BlParagraph aBlParagraph)
        {
            if (aBlParagraph is null)
            {
                return false;
            }
            Regex regex = new Regex(aBlItem.項目, RegexOptions.Compiled);
            return regex.Match(aBlParagraph.項目).Success;
        }

        private bool CheckContent(BlItem aBlItem, BlParagraph aBlParagraph)
        {
            if (aBlParagraph is null)
            {
                return false;
            }
            Regex regex = new Regex(aBlItem.パターン, RegexOptions.Compiled);
            return regex.Match(aBlParagraph.記載).Success;
        }

        /// <summary>
        /// Only records disposal; repeated calls change nothing further.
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
    }
}
