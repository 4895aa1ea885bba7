/*
 * Checks one bracketed section of a Japanese patent filing in a Word document against a fixed
 * table of expected sub-headings, and marks the result in the document with shading and red
 * comments. The constructor turns the section heading into one or more alternative layouts, each a
 * list of BlItem entries that starts with an entry for the heading itself. CheckItem is then fed
 * the section's paragraphs one at a time. SetItemList assigns each headed paragraph to matching
 * entries in every layout, GetItemList keeps the layout that matched most, and the filled entries
 * are painted. A paragraph that fits no entry, unless it falls inside an open content block,
 * triggers the content, identification-number and mandatory-entry checks, and CheckItem returns
 * false. The running paragraph, 数, 化 and 表 numbers come in through the constructor and leave
 * through the public properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Word;
using System.Web.UI;
using Microsoft.Office.Tools.Ribbon;
using System.Windows.Forms;
using BibliographicLint.BLint;

namespace BibliographicLint.BLint
{
    /// <summary>
    /// Holds the layouts and matching state for a single section. Filled entries are never reset,
    /// so each instance serves one section only.
    /// </summary>
    internal class StyleSubBibliography : IDisposable
    {
        /// <summary>
        /// The entry that the content switch in CheckItem acts on. After construction it is the
        /// heading entry of the last built layout. Each time the layout is painted it becomes the
        /// last filled entry of the chosen layout. CheckContent also reads its pattern.
        /// </summary>
        private BlItem blItem;
        private int m_index;
        /// <summary>
        /// Counts the CheckItem calls that got past sub-item matching. The layout is chosen and
        /// painted only while this is below 2, and the opening paragraph of a content block is
        /// checked when it equals 2.
        /// </summary>
        private int paraCount;

        /// <summary>
        /// The section heading as given, brackets included. Near the end of CheckItem it selects
        /// which identification-number lookups run.
        /// </summary>
        public string m_主項目 { get; set; }
        public string m_項目 { get; set; }
        /// <summary>
        /// Running numbers for the paragraph, 数, 化 and 表 markers. The constructor seeds the
        /// numbered entries' 状態 from them, and SetItemList writes each matched marker's 状態 back, so
        /// after a section they hold the last number seen.
        /// </summary>
        public string m_段落番号 { get; set; }
        public string m_数番号 { get; set; }
        public string m_化番号 { get; set; }
        public string m_表番号 { get; set; }

        /// <summary>
        /// The working layout. During construction it is the list being built. After GetItemList
        /// runs it is the chosen alternative, and GetItem and CheckMandatory read only this list.
        /// </summary>
        List<BlItem> blItemList=new List<BlItem>();
        /// <summary>
        /// Every alternative layout for the heading. Each list begins with an entry for the heading
        /// at index 0, which SetItemList never matches. An empty outer list means the heading
        /// matched no case, and CheckItem then takes nothing.
        /// </summary>
        List<List<BlItem>> blItemList2 = new List<List<BlItem>>();

        /// <summary>
        /// Every paragraph handed to CheckItem, in order. CheckMandatory hangs its missing-entry
        /// comments on the first one.
        /// </summary>
        List<BlParagraph> m_blparagraphs = new List<BlParagraph>();

        /// <summary>
        /// Builds the layouts for heading a主項目, adding one list per accepted arrangement of
        /// sub-items. For example 【事件の表示】 yields three lists, and GetItemList later keeps whichever
        /// collected the most headings and text.
        /// </summary>
        public StyleSubBibliography(string a主項目, string a段落番号, string a数番号, string a化番号, string a表番号)
        {
            m_主項目 = a主項目;
            // Placeholder so the field is not null even when the heading matches no case and no
            // layout is built.
            blItem = new BlItem("", "", false);
            blItemList = new List<BlItem>();
            blItemList2 = new List<List<BlItem>>();

            m_段落番号 = a段落番号;
            m_数番号 = a数番号;
            m_化番号 = a化番号;
            m_表番号 = a表番号;

            // Exact string match on the bracketed heading. Numbered headings such as 【請求項３】 match
            // no case label and are tested with patterns in the default branch.
            switch (a主項目)
            {
                // Three alternatives: appeal number with application number, appeal request date
                // with application number, or international application number with application
                // type.
                case "【事件の表示】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    // Accepts 不服, four digits, a hyphen of either width, up to five spaces, tabs
                    // or no-break spaces, then one to six digits. Digits may be full- or
                    // half-width, so 不服２０２０－ １２３ passes.
                    blItem = new BlItem("【審判番号】", "^不服[０-９0-9]{4}[－-][\u3000 \t\\u00A0]{0,5}[０-９0-9]{1,6}$", false);
                    blItem.ガイド = "審判番号の形式が不正です。";
                    blItemList.Add(blItem);

                    // Same shape as the appeal number but with one of four prefixes. 特願２０２３－０１２３４５
                    // passes, while 特願23-123 fails because the year has only two digits.
                    blItem = new BlItem("【出願番号】", "^(特願|実願|意願|商願)[０-９0-9]{4}[－-][\u3000 \t\\u00A0]{0,5}[０-９0-9]{1,6}$", true);
                    blItem.ガイド = "出願番号の形式が不正です。";
                    blItemList.Add(blItem);

                    // Closes the first alternative. A fresh list is started next so that no two
                    // alternatives share a list object.
                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    // Japanese-era date: an era name from 明治 to 令和, optional spaces, then one or
                    // two digits each for year, month and day, e.g. 令和５年 ４月１日. A Western year
                    // fails because the era name is required at the start.
                    blItem = new BlItem("【審判請求日】", "^(明治|大正|昭和|平成|令和)[\u3000 \t]*[０-９0-9]{1,2}年[\u3000 \t\\u00A0]*[０-９0-9]{1,2}月[\u3000 \t\\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願番号】", "^(特願|実願|意願|商願)[０-９0-9]{4}[－-][\u3000 \t\\u00A0]{0,5}[０-９0-9]{1,6}$", true);
                    blItem.ガイド = "出願番号の形式が不正です。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    // PCT or ＰＣＴ, a slash of either width, two letters, four digits, another slash
                    // and exactly six digits, e.g. PCT/JP2020/012345. Five final digits fail.
                    blItem = new BlItem("【国際出願番号】", "^(PCT|ＰＣＴ)[/／][Ａ-ＺA-Z]{2}[０-９0-9]{4}[/／][０-９0-9]{6}$", true);
                    blItem.ガイド = "国際出願番号の形式が不正です。";
                    blItemList.Add(blItem);

                    // Only 特許 or 実用新案 pass here, whereas the 【出願の表示】 layout below accepts 実用新案登録
                    // in their place.
                    blItem = new BlItem("【出願の区分】", "^(特許|実用新案)$", true);
                    blItem.ガイド = "出願の区分が不正です。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                // One layout: an application number, plus an appeal type that must read exactly
                // 拒絶査定不服審判事件.
                case "【審判事件の表示】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願番号】", "^(特願|実願|意願|商願)[０-９0-9]{4}[－-][\u3000 \t\\u00A0]{0,5}[０-９0-9]{1,6}$", false);
                    blItem.ガイド = "出願番号の形式が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【審判の種別】", "^拒絶査定不服審判事件$", true);
                    blItem.ガイド = "拒絶査定不服審判事件と記載してください。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;

                // Two alternatives: a domestic application number, or an international application
                // number with application type.
                case "【出願の表示】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願番号】", "^(特願|実願|意願|商願)[０-９0-9]{4}[－-][\u3000 \t\\u00A0]{0,5}[０-９0-9]{1,6}$", true);
                    blItem.ガイド = "出願番号の形式が不正です。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国際出願番号】", "^(PCT|ＰＣＴ)[/／][Ａ-ＺA-Z]{2}[０-９0-9]{4}[/／][０-９0-9]{6}$", true);
                    blItem.ガイド = "国際出願番号の形式が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願の区分】", "^(特許|実用新案登録)$", true);
                    blItem.ガイド = "出願の区分が不正です。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                case "【原出願の表示】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    // Besides the short form, also accepts the long form, e.g. 平成１０年特許願第１２３４５号.
                    // The long form takes only the 平成 era.
                    blItem = new BlItem("【出願番号】", "^((特願|実願|意願|商願)[０-９0-9]{4}[－-][\u3000 \t\\u00A0]{0,5}[０-９0-9]{1,6}|平成[０-９0-9]+年(特許|実用新案|意匠|商標)願第[０-９0-9]+号)$", true);
                    blItem.ガイド = "出願番号の形式が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願日】", "^(明治|大正|昭和|平成|令和)[\u3000 \t]*[０-９0-9]{1,2}年[\u3000 \t\\u00A0]*[０-９0-9]{1,2}月[\u3000 \t\\u00A0]*[０-９0-9]{1,2}日$", true);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                case "【先の出願の表示】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    // Domestic number plus an era date, the same pair that 【原出願の表示】 uses but
                    // without the long number form.
                    blItem = new BlItem("【出願番号】", "^(特願|実願|意願|商願)[０-９0-9]{4}[－-][\u3000 \t\\u00A0]{0,5}[０-９0-9]{1,6}$", true);
                    blItem.ガイド = "出願番号の形式が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願日】", "^(明治|大正|昭和|平成|令和)[\u3000 \t]*[０-９0-9]{1,2}年[\u3000 \t\\u00A0]*[０-９0-9]{1,2}月[\u3000 \t\\u00A0]*[０-９0-9]{1,2}日$", true);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                case "【基礎とした実用新案登録及びその実用新案登録出願の表示】":

                    // This heading entry is given no ガイド, unlike most heading entries in this
                    // constructor.
                    blItem = new BlItem(a主項目, "", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【実用新案登録番号】", "^実用新案登録第([０-９0-9]+)号$", true);
                    blItem.ガイド = "実用新案登録番号の形式が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【登録日】", "^(明治|大正|昭和|平成|令和)[\u3000 \t]*[０-９0-9]{1,2}年[\u3000 \t\\u00A0]*[０-９0-9]{1,2}月[\u3000 \t\\u00A0]*[０-９0-9]{1,2}日$", true);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);

                    // Only the 実願 prefix passes here. The other application-number patterns allow
                    // four prefixes.
                    blItem = new BlItem("【出願番号】", "^実願[０-９0-9]{4}[－-][\u3000 \t\\u00A0]{0,5}[０-９0-9]{1,6}$", true);
                    blItem.ガイド = "出願番号の形式が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願日】", "^(明治|大正|昭和|平成|令和)[\u3000 \t]*[０-９0-9]{1,2}年[\u3000 \t\\u00A0]*[０-９0-9]{1,2}月[\u3000 \t\\u00A0]*[０-９0-9]{1,2}日$", true);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                // Payment layout shared by patent numbers and utility-model registration numbers.
                // None of its entries is given a ガイド.
                case "【特許番号】":
                case "【実用新案登録番号】":
                    blItem = new BlItem(a主項目, "", true);
                    blItemList.Add(blItem);

                    // Digits only, so ３項 fails.
                    blItem = new BlItem("【請求項の数】", "^([０-９0-9]+)$", true);
                    blItemList.Add(blItem);

                    // [\S\s] matches any character, line breaks included, so under this pattern
                    // only empty text fails.
                    blItem = new BlItem("【納付年分】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付金額】", "^([０-９0-9]+)$", true);
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                // Inventor and deviser sections need an address and a name, each any non-empty
                // text.
                case "【発明者】":
                case "【考案者】":
                    blItem = new BlItem(a主項目, "", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【住所又は居所】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【氏名】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                // Party layout shared by applicants, requesters and right holders. Near the end,
                // CheckItem looks up the number and name for all of these headings except 【代表者】
                // and 【受継申立人】.
                case "【補正をする者】":
                case "【出願人】":
                case "【特許出願人】":
                case "【審判請求人】":
                case "【上申をする者】":
                case "【請求人】":
                case "【譲渡人】":
                case "【提出者】":
                case "【届出者】":
                case "【弁明をする者】":
                case "【承継人】":
                case "【手続をした者】":
                case "【補足をする者】":
                case "【返還請求人】":
                case "【納付者】":
                case "【特許権者】":
                case "【実用新案登録出願人】":
                case "【実用新案権者】":
                case "【代表者】":
                case "【受継申立人】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    // Share written as a fraction with a slash of either width, e.g. １／２. A
                    // decimal such as 0.5 fails.
                    blItem = new BlItem("【持分】", "^[０-９0-9]+[/／][０-９0-9]+$", false);
                    blItem.ガイド = "持ち分は分数として記載してください。";
                    blItemList.Add(blItem);

                    // Exactly nine digits of either width. Eight or ten digits fail.
                    blItem = new BlItem("【識別番号】", "^[０-９0-9]{9}$", true);
                    blItem.ガイド = "識別番号は数字９桁で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【住所又は居所】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【氏名又は名称】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【氏名又は名称原語表記】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国籍】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【代表者】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【連絡先】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    // Digits, hyphens, dashes and full-width parentheses only. Half-width
                    // parentheses and spaces make the number fail.
                    blItem = new BlItem("【電話番号】", "^[０-９－―－（）0-9-]+$", false);
                    blItem.ガイド = "電話番号が不正です。";
                    blItemList.Add(blItem);

                    // Built with the two-argument constructor, with the pattern set afterwards,
                    // and given no ガイド here, unlike the fax entries in the agent layouts below.
                    blItem = new BlItem("【ファクシミリ番号】", false);
                    blItem.パターン = "^[０-９－―－（）0-9-]+$";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                // Three alternatives for agents: a plain block, one with a 【弁理士】 line and one with
                // a 【弁護士】 line. A paragraph fills matching entries in every layout, so an extra
                // marker line raises the second or third layout's score in GetItemList above the
                // plain one.
                case "【代理人】":
                case "【承継人代理人】":
                case "【譲渡人代理人】":
                case "【選任した代理人】":
                case "【辞任した代理人】":
                case "【代理権の消滅した代理人】":
                case "【代理権を変更した代理人】":
                case "【援用を制限した代理人】":
                case "【選任した復代理人】":
                case "【受任した復代理人】":
                case "【辞任した復代理人】":
                case "【代理権の消滅した復代理人】":
                case "【代理権を変更した復代理人】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【識別番号】", "^[０-９0-9]{9}$", true);
                    blItem.ガイド = "識別番号は数字９桁で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【氏名又は名称】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【住所又は居所】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【代表者】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【電話番号】", "^[０-９－―－（）0-9-]+$", false);
                    blItem.ガイド = "電話番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【ファクシミリ番号】", "^[０-９－―－（）0-9-]+$", false);
                    blItem.ガイド = "ファクシミリ番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【連絡先】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【識別番号】", "^[０-９0-9]{9}$", true);
                    blItem.ガイド = "識別番号は数字９桁で記載してください。";
                    blItemList.Add(blItem);

                    // Marker heading with an empty pattern. When matched, it adds to this layout's
                    // score in GetItemList.
                    blItem = new BlItem("【弁理士】", "", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【氏名又は名称】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【住所又は居所】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【電話番号】", "^[０-９－―－（）0-9-]+$", false);
                    blItem.ガイド = "電話番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【ファクシミリ番号】", "^[０-９－―－（）0-9-]+$", false);
                    blItem.ガイド = "ファクシミリ番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【連絡先】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【識別番号】", "^[０-９0-9]{9}$", true);
                    blItem.ガイド = "識別番号は数字９桁で記載してください。";
                    blItemList.Add(blItem);

                    // Same as the previous alternative but with the 【弁護士】 marker.
                    blItem = new BlItem("【弁護士】", "", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【氏名又は名称】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【住所又は居所】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【電話番号】", "^[０-９－―－（）0-9-]+$", false);
                    blItem.ガイド = "電話番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【ファクシミリ番号】", "^[０-９－―－（）0-9-]+$", false);
                    blItem.ガイド = "ファクシミリ番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【連絡先】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);


                    blItemList2.Add(blItemList);
                    break;
                // The same three alternatives as the agent group above, except that 【代理関係の特記事項】 is
                // added to the first.
                case "【受任した代理人】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【識別番号】", "^[０-９0-9]{9}$", true);
                    blItem.ガイド = "識別番号は数字９桁で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【氏名又は名称】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【住所又は居所】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【代表者】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【代理関係の特記事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【電話番号】", "^[０-９－―－（）0-9-]+$", false);
                    blItem.ガイド = "電話番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【ファクシミリ番号】", "^[０-９－―－（）0-9-]+$", false);
                    blItem.ガイド = "ファクシミリ番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【連絡先】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【識別番号】", "^[０-９0-9]{9}$", true);
                    blItem.ガイド = "識別番号は数字９桁で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【弁理士】", "", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【氏名又は名称】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【住所又は居所】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【電話番号】", "^[０-９－―－（）0-9-]+$", false);
                    blItem.ガイド = "電話番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【ファクシミリ番号】", "^[０-９－―－（）0-9-]+$", false);
                    blItem.ガイド = "ファクシミリ番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【連絡先】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);


                    blItemList2.Add(blItemList);
                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【識別番号】", "^[０-９0-9]{9}$", true);
                    blItem.ガイド = "識別番号は数字９桁で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【弁護士】", "", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【氏名又は名称】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【住所又は居所】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【電話番号】", "^[０-９－―－（）0-9-]+$", false);
                    blItem.ガイド = "電話番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【ファクシミリ番号】", "^[０-９－―－（）0-9-]+$", false);
                    blItem.ガイド = "ファクシミリ番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【連絡先】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;

                // Change notice: the item being changed, the text before the change and the text
                // after it, each any non-empty text.
                case "【変更の内容】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【変更に係る事項】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【変更前の内容】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【変更後の内容】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    break;
                // Priority details dated in the Japanese era. 【パリ条約による優先権等の主張】 below has the same
                // entries but takes a Western date.
                case "【最初の出願の表示】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国・地域名】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願日】", "^(明治|大正|昭和|平成|令和)[\u3000 \t]*[０-９0-9]{1,2}年[\u3000 \t\\u00A0]*[０-９0-9]{1,2}月[\u3000 \t\\u00A0]*[０-９0-9]{1,2}日$", true);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願番号】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);
                    
                    blItem = new BlItem("【出願の区分】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【アクセスコード】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【優先権証明書提供国（機関）】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    break;
                case "【パリ条約による優先権等の主張】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国・地域名】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    // Western date: any number of year digits then 年, then month and day, e.g.
                    // ２０２１年３月１日. An era name in front fails, because digits must start the text.
                    blItem = new BlItem("【出願日】", "^[０-９0-9]+年[\u3000 \t\\u00A0]*[０-９0-9]{1,2}月[\u3000 \t\\u00A0]*[０-９0-9]{1,2}日$", true);
                    blItem.ガイド = "西暦で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願番号】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願の区分】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【アクセスコード】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【優先権証明書提供国（機関）】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    break;
                // Three alternatives for fee amendments: deposit account or transfer number with
                // amount, a payment number, or designated advance payment with amount.
                case "【手数料補正】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【補正対象書類名】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【予納台帳番号】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "予納台帳番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【振替番号】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "振替番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付金額】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "納付金額は数字で記載してください。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【補正対象書類名】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    // Payment number: digits plus the long mark ー and hyphens of either width.
                    // Letters fail.
                    blItem = new BlItem("【納付番号】", "^[０-９0-9ー－-]+$", true);
                    blItem.ガイド = "納付番号が不正です。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【補正対象書類名】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【指定立替納付】", "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付金額】", "^[０-９0-9]+$", true);
                    blItem.ガイド = "納付金額が不正です。";
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);

                    break;
                // Five alternatives: deposit account with amount, payment number, transfer number
                // with amount, designated advance payment with amount, or payment slip number.
                case "【手数料の表示】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【予納台帳番号】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "予納台帳番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付金額】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "納付金額は数字で記載してください。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付番号】", "^[０-９0-9－-]+$", false);
                    blItem.ガイド = "納付番号が不正です。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【振替番号】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "振替番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付金額】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "納付金額が不正です。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【指定立替納付】", "", false);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付金額】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "納付金額が不正です。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付書番号】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "納付書番号が不正です。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    break;
                // Six alternatives, like the fee display but split by amount: two use 【補充金額】 where
                // the others use 【納付金額】.
                case "【特許料の表示】":
                case "【登録料の表示】":
                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【予納台帳番号】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "予納台帳番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【補充金額】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "補充金額は数字で記載してください。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【予納台帳番号】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "予納台帳番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付金額】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "納付金額は数字で記載してください。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付番号】", "^[０-９0-9－-]+$", false);
                    blItem.ガイド = "納付番号が不正です。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【振替番号】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "振替番号が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付金額】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "納付金額が不正です。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【指定立替納付】", "", false);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【補充金額】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "補充金額が不正です。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【指定立替納付】", "", false);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付金額】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "納付金額が不正です。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    blItemList = new List<BlItem>();
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付書番号】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "納付書番号が不正です。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                case "【提出物件の目録】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【物件名】", "^[\\S]+[\\s]+([０-９0-9]+)$", true);
                    blItem.重複可 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【包括委任状番号】", "^[０-９0-9]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【援用の表示】", "^[\\S\\s]+$", false);
                    blItem.重複可 = true;
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                case "【返還請求対象書類】":
                    blItem = new BlItem(a主項目, "", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【書類名】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[\u3000 \t]*[０-９0-9]{1,2}年[\u3000 \t\\u00A0]*[０-９0-9]{1,2}月[\u3000 \t\\u00A0]*[０-９0-9]{1,2}日$", true);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                case "【返還金振込先】":
                    blItem = new BlItem(a主項目, "", true);
                    blItemList.Add(blItem);

                    // Every bank-account entry only has to be non-empty.
                    blItem = new BlItem("【金融機関名】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【口座種別】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【口座番号】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【フリガナ】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【口座名義人】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                case "【返還の表示】":
                    blItem = new BlItem(a主項目, "", true);
                    blItemList.Add(blItem);

                    // Deposit account and added amount, both digits only, with no ガイド.
                    blItem = new BlItem("【予納台帳番号】", "^[０-９0-9]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【加算金額】", "^[０-９0-9]+$", true);
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                case "【先の出願に基づく優先権主張】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    // Only 特願 or 実願 prefixes are accepted for domestic priority.
                    blItem = new BlItem("【出願番号】", "^(特願|実願)[０-９0-9]{4}[－-][\u3000 \t\\u00A0]{0,5}[０-９0-9]{1,6}$", true);
                    blItem.ガイド = "出願番号の形式が不正です。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願日】", "^(明治|大正|昭和|平成|令和)[\u3000 \t]*[０-９0-9]{1,2}年[\u3000 \t\\u00A0]*[０-９0-9]{1,2}月[\u3000 \t\\u00A0]*[０-９0-9]{1,2}日$", true);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);

                    break;

                // Description sections take a repeatable four-digit paragraph marker plus
                // repeatable formula, chemical and table markers. Each marker is seeded with its
                // running number, and SetItemList appends ':項目番号が違います。' when RefreshStatus rejects
                // a marker.
                case "【技術分野】":
                case "【背景技術】":
                case "【発明が解決しようとする課題】":
                case "【考案が解決しようとする課題】":
                case "【課題を解決するための手段】":
                case "【発明の効果】":
                case "【考案の効果】":
                case "【発明を実施するための形態】":
                case "【考案を実施するための形態】":
                case "【実施例】":
                case "【産業上の利用可能性】":
                case "【受託番号】":
                case "【配列表フリーテキスト】":
                case "【配列表】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    // Here the 項目 text is itself a pattern string. SetItemList compares 項目 with
                    // these same strings to decide which running number to update.
                    blItem = new BlItem("【([０-９0-9]{4})】", "", true);
                    blItem.状態 = m_段落番号;
                    blItem.重複可 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【数([０-９0-9]+)】", "", false);
                    blItem.状態 = m_数番号;
                    blItem.重複可 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【化([０-９0-9]+)】", "", false);
                    blItem.状態 = m_化番号;
                    blItem.重複可 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【表([０-９0-9]+)】", "", false);
                    blItem.状態 = m_表番号;
                    blItem.重複可 = true;
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;

                // Reference sign explanations carry only the paragraph marker, seeded with the
                // running paragraph number; no repeatable flag is set on it here.
                case "【符号の説明】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【([０-９0-9]{4})】", "", true);
                    blItem.状態 = m_段落番号;
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                case "【特許文献】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【([０-９0-9]{4})】", "", true);
                    blItem.状態 = m_段落番号;
                    blItemList.Add(blItem);

                    // Numbered citation markers such as 【特許文献１】, repeatable within the section.
                    blItem = new BlItem("【特許文献([０-９0-9]+)】", "", true);
                    blItem.重複可 = true;
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                case "【非特許文献】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【([０-９0-9]{4})】", "", true);
                    blItem.状態 = m_段落番号;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【非特許文献([０-９0-9]+)】", "", true);
                    blItem.重複可 = true;
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                case "【図面の簡単な説明】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【([０-９0-9]{4})】", "", true);
                    blItem.状態 = m_段落番号;
                    blItemList.Add(blItem);

                    // Figure markers take digits or letters of either width, e.g. 【図１Ａ】.
                    blItem = new BlItem("【図([０-９0-9Ａ-Ｚａ-ｚA-Za-z]+)】", "", true);
                    blItem.重複可 = true;
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                case "【添付物件】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    // Attachment names and contents may repeat, one pair per attachment.
                    blItem = new BlItem("【物件名】", "^[\\S\\s]+$", true);
                    blItem.重複可 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【内容】", "^[\\S\\s]+$", true);
                    blItem.重複可 = true;
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                case "【提出した優先権証明書】":
                    blItem = new BlItem(a主項目, "", true);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国・地域名】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    // Priority certificate dates use the Western form. The number below allows
                    // only digits, slashes and dashes.
                    blItem = new BlItem("【出願日】", "^[０-９0-9]+年[\u3000 \t\\u00A0]*[０-９0-9]{1,2}月[\u3000 \t\\u00A0]*[０-９0-9]{1,2}日$", true);
                    blItem.ガイド = "西暦で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願番号】", "^[０-９0-9ー－／/-]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【優先権証明書に係る付与】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                // Numbered headings, tested in this order with unanchored patterns, so the plain
                // four-digit paragraph marker is tried last. A heading that matches none of them
                // builds no layout, and CheckItem then takes no paragraph.
                default:
                    if (CheckItem(a主項目,"【手続補正([０-９0-9]+)】"))
                    {
                        blItem = new BlItem(a主項目, "", true);
                        blItem.ガイド = "";
                        blItemList.Add(blItem);

                        blItem = new BlItem("【補正対象書類名】", "^[\\S\\s]+$", true);
                        blItem.ガイド = "";
                        blItemList.Add(blItem);

                        blItem = new BlItem("【補正対象項目名】", "^[\\S\\s]+$", true);
                        blItem.ガイド = "";
                        blItemList.Add(blItem);

                        // Only 追加, 変更 or 削除 pass.
                        blItem = new BlItem("【補正方法】", "^(追加|変更|削除)$", true);
                        blItem.ガイド = "追加・変更・削除の何れかを記載してください。";
                        blItemList.Add(blItem);

                        // Content block opener. Once it is the last filled entry, CheckItem keeps
                        // accepting paragraphs until a closing heading appears.
                        blItem = new BlItem("【補正の内容】", "", false);
                        blItemList.Add(blItem);

                        blItemList2.Add(blItemList);

                    }
                    else if (CheckItem(a主項目, "【手続補完([０-９0-9]+)】"))
                    {
                        blItem = new BlItem(a主項目, "", true);
                        blItem.ガイド = "";
                        blItemList.Add(blItem);

                        // Supplement content block, handled in CheckItem by the same rules as
                        // 【補正の内容】.
                        blItem = new BlItem("【補完の内容】", "", false);
                        blItemList.Add(blItem);

                        blItemList2.Add(blItemList);

                    }
                    else if (CheckItem(a主項目, "【誤訳訂正([０-９0-9]+)】"))
                    {
                        blItem = new BlItem(a主項目, "", true);
                        blItem.ガイド = "";
                        blItemList.Add(blItem);

                        blItem = new BlItem("【訂正対象書類名】", "^[\\S\\s]+$", true);
                        blItem.ガイド = "";
                        blItemList.Add(blItem);

                        blItem = new BlItem("【訂正対象項目名】", "^[\\S\\s]+$", true);
                        blItem.ガイド = "";
                        blItemList.Add(blItem);

                        blItem = new BlItem("【訂正方法】", "^(追加|変更|削除)$", true);
                        blItem.ガイド = "追加・変更・削除の何れかを記載してください。";
                        blItemList.Add(blItem);

                        // Correction content block. In CheckItem, 【訂正の理由等】 also closes it.
                        blItem = new BlItem("【訂正の内容】", "", false);
                        blItemList.Add(blItem);

                        blItemList2.Add(blItemList);

                    }
                    else if (CheckItem(a主項目, "【実施例([０-９0-9]+)】"))
                    {
                        blItem = new BlItem(a主項目, "", true);
                        blItem.ガイド = "";
                        blItemList.Add(blItem);

                        // Example sections take the same repeatable markers as the description
                        // sections above.
                        blItem = new BlItem("【([０-９0-9]{4})】", "", true);
                        blItem.状態 = m_段落番号;
                        blItem.重複可 = true;
                        blItemList.Add(blItem);

                        blItem = new BlItem("【数([０-９0-9]+)】", "", false);
                        blItem.状態 = m_数番号;
                        blItem.重複可 = true;
                        blItemList.Add(blItem);

                        blItem = new BlItem("【化([０-９0-9]+)】", "", false);
                        blItem.状態 = m_化番号;
                        blItem.重複可 = true;
                        blItemList.Add(blItem);

                        blItem = new BlItem("【表([０-９0-9]+)】", "", false);
                        blItem.状態 = m_表番号;
                        blItem.重複可 = true;
                        blItemList.Add(blItem);

                        blItemList2.Add(blItemList);
                    }
                    else if (CheckItem(a主項目, "【請求項([０-９0-9]+)】"))
                    {
                        // Claims carry formula, chemical and table markers but no paragraph
                        // marker.
                        blItem = new BlItem(a主項目, "", true);
                        blItem.ガイド = "";
                        blItemList.Add(blItem);

                        blItem = new BlItem("【数([０-９0-9]+)】", "", false);
                        blItem.状態 = m_数番号;
                        blItem.重複可 = true;
                        blItemList.Add(blItem);

                        blItem = new BlItem("【化([０-９0-9]+)】", "", false);
                        blItem.状態 = m_化番号;
                        blItem.重複可 = true;
                        blItemList.Add(blItem);

                        blItem = new BlItem("【表([０-９0-9]+)】", "", false);
                        blItem.状態 = m_表番号;
                        blItem.重複可 = true;
                        blItemList.Add(blItem);

                        blItemList2.Add(blItemList);
                    }
                    else if (CheckItem(a主項目, "【([０-９0-9]{4})】"))
                    {
                        blItem = new BlItem(a主項目, "", true);
                        blItem.ガイド = "";
                        blItemList.Add(blItem);

                        blItem = new BlItem("【数([０-９0-9]+)】", "", false);
                        blItem.状態 = m_数番号;
                        blItem.重複可 = true;
                        blItemList.Add(blItem);

                        blItem = new BlItem("【化([０-９0-9]+)】", "", false);
                        blItem.状態 = m_化番号;
                        blItem.重複可 = true;
                        blItemList.Add(blItem);

                        blItem = new BlItem("【表([０-９0-9]+)】", "", false);
                        blItem.状態 = m_表番号;
                        blItem.重複可 = true;
                        blItemList.Add(blItem);

                        blItemList2.Add(blItemList);
                    }
                    break;
            }
            // Start from the heading entry of the last built layout, so the content switch in
            // CheckItem has an entry before any layout is chosen.
            if (blItemList.Count>0)
            {
                blItem = blItemList[0];
            }

            m_index = 0;
            paraCount = 0;
        }
        /// <summary>
        /// Feeds one paragraph into the section. Returns true while the paragraph belongs here: a
        /// continuation without a heading, a matched sub-item, or any paragraph inside a content
        /// block before a closing heading. Returns false once the section is finished, after the
        /// mandatory check. A null paragraph skips matching and the content switch and goes
        /// straight to choosing the layout, the lookups and the mandatory check. A section whose
        /// heading built no layout takes no paragraph.
        /// </summary>
        public bool CheckItem(BlParagraph blParagraph)
        {
            // No layout means the heading was not recognised, so the section takes nothing.
            if (blItemList2.Count == 0) return false;
            if (blParagraph!=null)
            {
                // Stored before any test, so even a paragraph that closes the section counts for
                // the check below and for CheckMandatory.
                m_blparagraphs.Add(blParagraph);

                // A paragraph without a heading range continues the text of the previous entry. It
                // is kept without matching.
                if (blParagraph.項目領域==null)
                {
                    return true;
                }
                // A hit in any layout keeps the section open, and the remaining steps are skipped
                // for this paragraph.
                if (SetItemList(blParagraph)) return true;
            } 

            // The layout is chosen and painted only on the first two calls that reach this point.
            // Each time, the choice uses the scores at that moment, so entries filled between the
            // two calls are painted on the second.
            if (paraCount < 2)
            {
                // Replaces the working layout with the best-scoring alternative. GetItem and
                // CheckMandatory below use it.
                blItemList = GetItemList();

                foreach (BlItem blItem in blItemList)
                {
                    // Only entries that matched a paragraph are painted. Unfilled entries are left
                    // for CheckMandatory.
                    if (blItem.m_blparagraph !=null)
                    {
                        // Accumulated texts such as ':項目が重複しています。' or ':項目番号が違います。' make the
                        // heading red with that comment; an entry without errors gets a light
                        // green heading.
                        if (blItem.項目エラー.Length > 0)
                        {
                            blItem.m_blparagraph.AddComment(blItem.項目領域, blItem.項目エラー, WdColor.wdColorRed);
                        }
                        else
                        {
                            blItem.m_blparagraph.AddColor(blItem.項目領域, WdColor.wdColorLightGreen);
                        }

                        if (blItem.記載領域 != null)
                        {
                            // Text that passes the entry's test is shaded gray. Otherwise the
                            // entry's ガイド becomes a red comment on the text.
                            if (blItem.test記載())
                            {
                                blItem.m_blparagraph.AddColor(blItem.記載領域, WdColor.wdColorGray05);
                            }
                            else
                            {
                                blItem.m_blparagraph.AddComment(blItem.記載領域, blItem.ガイド, WdColor.wdColorRed);
                            }
                        }
                        // Ends as the last filled entry in layout order, which decides the content
                        // switch below. After 【補正の内容】 is matched, for example, it is that entry,
                        // because it is last in its layout.
                        this.blItem = blItem;
                    }
                }
            }
             
            // Reachable only when CheckItem is called with null before any paragraph has been
            // stored.
            if (m_blparagraphs.Count == 0) return false;

            paraCount++;

            if (blItem==null) return false;

            // The content-block rules need a real paragraph. A null call goes straight to the
            // lookups and the mandatory check.
            if (blParagraph != null)
            switch (blItem.項目)
            {
                // Inside an amendment or supplement content block, every paragraph is accepted
                // until one of these closing headings appears or a heading matching 【手続補正N】 does.
                case "【補正の内容】":
                case "【補完の内容】":
                    switch (blParagraph.項目)
                    {
                        case "【手数料補正】":
                        case "【手数料の表示】":
                        case "【その他】":
                            // Returning false leaves this paragraph out of the section, after
                            // missing entries have been reported.
                            CheckMandatory();
                            return false;
                    }

                    if (blParagraph == null || CheckItem(blParagraph.項目, "【手続補正([０-９0-9]+)】"))
                    {
                        CheckMandatory();
                        return false;
                    }
                    // Example: if the section's own heading paragraph was the first call past
                    // matching (paraCount 1), the paragraph right after 【補正の内容】 is the second
                    // (paraCount 2). Only that opening paragraph is compared with the declared
                    // target.
                    if (paraCount == 2)
                    {
                        BlItem blItem対象書類名 = GetItem("【補正対象書類名】");
                        BlItem blItem対象項目名 = GetItem("【補正対象項目名】");

                        if (blItem対象書類名 != null && blItem対象書類名.記載領域 != null && blItem対象項目名 != null && blItem対象項目名.記載領域 != null)
                        {
                            // For 全文 or 全図, the opening paragraph must be 【書類名】, and its text must
                            // equal the declared target document name.
                            if (blItem対象項目名.記載 == "全文" || blItem対象項目名.記載 == "全図")
                            {
                                if (blParagraph.項目 != "【書類名】")
                                {
                                    blParagraph.AddComment(blParagraph.記載領域, "項目は書類名としてください。", WdColor.wdColorRed);
                                }
                                else
                                {
                                    blParagraph.AddColor(blParagraph.項目領域, WdColor.wdColorLightTurquoise);
                                }
                                if (blItem対象書類名.記載 != blParagraph.記載)
                                {
                                    blParagraph.AddComment(blParagraph.記載領域, "補正の内容の冒頭が補正対象書類名と相違します。", WdColor.wdColorRed);
                                }
                                else
                                {
                                    // On a full match the target name, the target item and the
                                    // opening text are all shaded light turquoise.
                                    blItem対象書類名.m_blparagraph.AddColor(blItem対象書類名.記載領域, WdColor.wdColorLightTurquoise);
                                    blItem対象項目名.m_blparagraph.AddColor(blItem対象項目名.記載領域, WdColor.wdColorLightTurquoise);
                                    blParagraph.AddColor(blParagraph.記載領域, WdColor.wdColorLightTurquoise);
                                }
                            }
                            else if ("【" + blItem対象項目名.記載 + "】" != blParagraph.項目)
                            {
                                // Otherwise the opening heading must be the target item name
                                // wrapped in 【】. For example, a target of 請求項１ expects 【請求項１】.
                                blParagraph.AddComment(blParagraph.記載領域, "補正の内容の冒頭が補正対象書類名と相違します", WdColor.wdColorRed);
                            }
                            else
                            {
                                blItem対象項目名.m_blparagraph.AddColor(blItem対象項目名.記載領域, WdColor.wdColorLightTurquoise);
                                blParagraph.AddColor(blParagraph.項目領域, WdColor.wdColorLightTurquoise);
                            }
                        }
                    }
                    // Every later paragraph in the block is accepted unchecked.
                    return true;

                // Same rules for a translation-correction block, with 【訂正の理由等】 also closing it and
                // 【誤訳訂正N】 starting the next one.
                case "【訂正の内容】":
                    switch (blParagraph.項目)
                    {
                        case "【手数料補正】":
                        case "【手数料の表示】":
                        case "【訂正の理由等】":
                        case "【その他】":
                            CheckMandatory();
                            return false;
                    }

                    if (blParagraph == null || CheckItem(blParagraph.項目, "【誤訳訂正([０-９0-9]+)】"))
                    {
                        CheckMandatory();
                        return false;
                    }
                    if (paraCount == 2)
                    {
                        BlItem blItem対象書類名 = GetItem("【訂正対象書類名】");
                        BlItem blItem対象項目名 = GetItem("【訂正対象項目名】");

                        if (blItem対象書類名 != null && blItem対象書類名.記載領域 != null && blItem対象項目名 != null && blItem対象項目名.記載領域 != null)
                        {
                            if (blItem対象項目名.記載 == "全文" || blItem対象項目名.記載 == "全図")
                            {
                                if (blParagraph.項目 != "【書類名】")
                                {
                                    blParagraph.AddComment(blParagraph.記載領域, "項目は書類名としてください。", WdColor.wdColorRed);
                                }
                                else
                                {
                                    blParagraph.AddColor(blParagraph.項目領域, WdColor.wdColorLightTurquoise);
                                }
                                if (blItem対象書類名.記載 != blParagraph.記載)
                                {
                                    blParagraph.AddComment(blParagraph.記載領域, "訂正の内容の冒頭が訂正対象書類名と相違します。", WdColor.wdColorRed);
                                }
                                else
                                {
                                    blItem対象書類名.m_blparagraph.AddColor(blItem対象書類名.記載領域, WdColor.wdColorLightTurquoise);
                                    blItem対象項目名.m_blparagraph.AddColor(blItem対象項目名.記載領域, WdColor.wdColorLightTurquoise);
                                    blParagraph.AddColor(blParagraph.記載領域, WdColor.wdColorLightTurquoise);
                                }
                            }
                            else if ("【" + blItem対象項目名.記載 + "】" != blParagraph.項目)
                            {
                                blParagraph.AddComment(blParagraph.記載領域, "訂正の内容の冒頭が訂正対象書類名と相違します", WdColor.wdColorRed);
                            }
                            else
                            {
                                blItem対象項目名.m_blparagraph.AddColor(blItem対象項目名.記載領域, WdColor.wdColorLightTurquoise);
                                blParagraph.AddColor(blParagraph.項目領域, WdColor.wdColorLightTurquoise);
                            }
                        }
                    }
                    return true;

            }
            // Identification-number lookups for party and agent sections. They run only when the
            // section is being closed, because every earlier return skips them.
            switch (m_主項目)
            {
                case "【補正をする者】":
                case "【出願人】":
                case "【特許出願人】":
                case "【審判請求人】":
                case "【上申をする者】":
                case "【請求人】":
                case "【譲渡人】":
                case "【提出者】":
                case "【届出者】":
                case "【弁明をする者】":
                case "【承継人】":
                case "【手続をした者】":
                case "【補足をする者】":
                case "【返還請求人】":
                case "【納付者】":
                case "【特許権者】":
                case "【実用新案登録出願人】":
                case "【実用新案権者】":
                    // Both the number entry and the name entry must have text in the chosen layout
                    // before the number is looked up.
                    BlItem blItemCd = GetItem("【識別番号】");
                    BlItem blItemName = GetItem("【氏名又は名称】");
                    if (blItemCd != null && blItemCd.記載領域!=null && blItemName != null && blItemName.記載領域 != null)
                    {
                        // Resolves the written number through ApplicantCd. A null m_tj is reported
                        // as a wrongly written number.
                        ApplicantCd applicantCd = new ApplicantCd(blItemCd.記載);
                        if (applicantCd.m_tj == null)
                        {
                            blItemCd.m_blparagraph.AddComment(blItemCd.記載領域, "代理人の識別番号が誤って記載されています。", WdColor.wdColorRed);
                        }
                        else
                        {
                            if (applicantCd.m_tj.m_error == applicantCd.m_tj.e_NONE)
                            {
                                // On success, the registered name m_name2 is compared with the
                                // written name after half- and full-width spaces are removed, so a
                                // name written with a space between its parts still matches.
                                string name = applicantCd.m_name2;
                                // An empty registered name leaves both fields unmarked.
                                if (name.Length > 0)
                                {
                                    if (blItemName.記載.Replace(" ", "").Replace("　", "") == name)
                                    {
                                        blItemCd.m_blparagraph.AddColor(blItemCd.記載領域, WdColor.wdColorLightTurquoise);
                                        blItemName.m_blparagraph.AddColor(blItemName.記載領域, WdColor.wdColorLightTurquoise);
                                    }
                                    else
                                    {
                                        // On a mismatch, the comment shows the number and the
                                        // registered name.
                                        blItemCd.m_blparagraph.AddComment(blItemCd.記載領域, "識別番号" + blItemCd.記載 + "は" + name, WdColor.wdColorRed);
                                    }
                                }
                            }
                            else
                            {
                                // Only content errors are reported. Status 203 pops up a message
                                // box, any other status becomes a comment, and other error kinds
                                // pass silently.
                                if (applicantCd.m_tj.m_error == applicantCd.m_tj.e_CONTENT)
                                {
                                    if (applicantCd.m_tj.m_result.statusCode == "203")
                                    {
                                        MessageBox.Show(applicantCd.m_tj.m_result.errorMessage);
                                    }
                                    else
                                    {
                                        blItemCd.m_blparagraph.AddComment(blItemCd.記載領域, applicantCd.m_tj.m_result.errorMessage, WdColor.wdColorRed);
                                    }
                                }
                            }
                        }
                    }
                    // The name is looked up on its own only when its text was not shaded light
                    // turquoise above, which is the colour given on a confirmed number match. The
                    // shading is read back from Word to act as that flag.
                    if(blItemName!=null && blItemName.記載領域 != null && blItemName.記載領域.Shading.BackgroundPatternColor!=WdColor.wdColorLightTurquoise)
                    {
                        Attorney attorney = new Attorney( blItemName.記載); 
                        if (attorney.m_tj.m_error == attorney.m_tj.e_NONE)
                        {
                            // Any numbers registered under the written name are listed in the
                            // comment. If none are found, a missing-number comment is added
                            // instead.
                            if (attorney.m_applicantCdList.Count() > 0)
                            {
                                blItemName.m_blparagraph.AddComment(blItemName.記載領域, blItemName.記載 + "の識別番号は" + attorney.m_applicantCds, WdColor.wdColorRed);
                            }
                            else
                            {
                                blItemName.m_blparagraph.AddComment(blItemName.記載領域, "氏名又は名称に対応する識別番号がありません。", WdColor.wdColorRed);
                            }
                        }
                        else
                        {
                            if (attorney.m_tj.m_error == attorney.m_tj.e_CONTENT)
                            {
                                if (attorney.m_tj.m_result.statusCode == "203")
                                {
                                    MessageBox.Show(attorney.m_tj.m_result.errorMessage);
                                }
                                else
                                {
                                    blItemName.m_blparagraph.AddComment(blItemName.記載領域, attorney.m_tj.m_result.errorMessage, WdColor.wdColorRed);
                                }
                            }
                        }
                    }
                    break;

                case "【代理人】":
                case "【承継人代理人】":
                case "【譲渡人代理人】":
                case "【選任した代理人】":
                case "【受任した代理人】":
                case "【辞任した代理人】":
                case "【代理権の消滅した代理人】":
                case "【代理権を変更した代理人】":
                case "【援用を制限した代理人】":
                case "【選任した復代理人】":
                case "【受任した復代理人】":
                case "【辞任した復代理人】":
                case "【代理権の消滅した復代理人】":
                case "【代理権を変更した復代理人】":
                    // Agent sections also check the representative, telephone and fax entries
                    // against the agent lookup.
                    BlItem blItemCd1 = GetItem("【識別番号】");
                    BlItem blItemName1 = GetItem("【氏名又は名称】");
                    BlItem blItemRepre = GetItem("【代表者】");
                    BlItem blItemPhone = GetItem("【電話番号】");
                    BlItem blItemFax = GetItem("【ファクシミリ番号】");

                    if (blItemCd1!=null && blItemCd1.記載領域!=null && blItemName1!=null && blItemName1.記載領域 != null)
                    {
                        // AttorneyCd resolves the agent number. A null m_tj is reported as a
                        // number that is not an agent number.
                        AttorneyCd attorneyCd = new AttorneyCd(blItemCd1.記載);
                        if (attorneyCd.m_tj == null)
                        {
                            blItemCd1.m_blparagraph.AddComment(blItemCd1.記載領域, "代理人の識別番号ではありません。", WdColor.wdColorRed);
                        }
                        else
                        {
                            if (attorneyCd.m_tj.m_error == attorneyCd.m_tj.e_NONE)
                            {
                                // Name comparison works as in the party branch: spaces of both
                                // widths are removed before comparing.
                                string name = attorneyCd.m_name2;
                                if (name.Length > 0)
                                {
                                    if (blItemName1.記載.Replace(" ", "").Replace("　", "") == name)
                                    {
                                        blItemCd1.m_blparagraph.AddColor(blItemCd1.記載領域, WdColor.wdColorLightTurquoise);
                                        blItemName1.m_blparagraph.AddColor(blItemName1.記載領域, WdColor.wdColorLightTurquoise);
                                    }
                                    else
                                    {
                                        blItemCd1.m_blparagraph.AddComment(blItemCd1.記載領域, "識別番号" + blItemCd1.記載 + "は" + name, WdColor.wdColorRed);
                                    }
                                }
                            }
                            else
                            {
                                if (attorneyCd.m_tj.m_error == attorneyCd.m_tj.e_CONTENT)
                                {
                                    if (attorneyCd.m_tj.m_result.statusCode == "203")
                                    {
                                        MessageBox.Show(attorneyCd.m_tj.m_result.errorMessage);
                                    }
                                    else
                                    {
                                        blItemCd1.m_blparagraph.AddComment(blItemCd1.記載領域, attorneyCd.m_tj.m_result.errorMessage, WdColor.wdColorRed);
                                    }
                                }
                            }
                        }
                    }

                    // Name-only lookup as in the party branch, but the comment reports the agent
                    // numbers in m_attorneyCds.
                    if (blItemName1 != null && blItemName1.記載領域 != null && blItemName1.記載領域.Shading.BackgroundPatternColor!=WdColor.wdColorLightTurquoise)
                    {
                        Attorney attorney = new Attorney(blItemName1.記載);
                        if (attorney.m_tj.m_error == attorney.m_tj.e_NONE)
                        {
                            if (attorney.m_attorneyCdList.Count() > 0)
                            {
                                blItemName1.m_blparagraph.AddComment(blItemName1.記載領域, blItemName1.記載 + "の識別番号は" + attorney.m_attorneyCds, WdColor.wdColorRed);
                            }
                            else
                            {
                                blItemName1.m_blparagraph.AddComment(blItemName1.記載領域,"対応する識別番号がありません。", WdColor.wdColorRed);
                            }
                        }
                        else
                        {
                            if (attorney.m_tj.m_error == attorney.m_tj.e_CONTENT)
                            {
                                if (attorney.m_tj.m_result.statusCode == "203")
                                {
                                    MessageBox.Show(attorney.m_tj.m_result.errorMessage);
                                }
                                else
                                {
                                    blItemName1.m_blparagraph.AddComment(blItemName1.記載領域, attorney.m_tj.m_result.errorMessage, WdColor.wdColorRed);
                                }
                            }
                        }
                    }

                    // Each of these three checks builds a fresh AttorneyCd from the number text
                    // and compares the values exactly, without removing spaces. An empty
                    // registered value skips the check.
                    if (blItemRepre != null && blItemRepre.記載領域 != null)
                    {
                        AttorneyCd attorneyCd = new AttorneyCd(blItemCd1.記載);
                        string representative = attorneyCd.m_representative;

                        if (representative.Length > 0)
                        {
                            if (blItemRepre.記載 != representative)
                            {
                                // The comment text is the registered value itself.
                                blItemRepre.m_blparagraph.AddComment(blItemRepre.記載領域, representative, WdColor.wdColorRed);
                            }
                            else
                            {
                                blItemRepre.m_blparagraph.AddColor(blItemRepre.記載領域, WdColor.wdColorLightTurquoise);
                            }
                        }
                    }

                    if (blItemPhone != null && blItemPhone.記載領域 != null)
                    {
                        AttorneyCd attorneyCd = new AttorneyCd(blItemCd1.記載);
                        string phone = attorneyCd.m_phone;

                        if (phone.Length > 0)
                        {
                            if (blItemPhone.記載 != phone)
                            {
                                blItemPhone.m_blparagraph.AddComment(blItemPhone.記載領域, phone, WdColor.wdColorRed);
                            }
                            else
                            {
                                blItemPhone.m_blparagraph.AddColor(blItemPhone.記載領域, WdColor.wdColorLightTurquoise);
                            }
                        }
                    }

                    if (blItemFax != null && blItemFax.記載領域 != null)
                    {
                        AttorneyCd attorneyCd = new AttorneyCd(blItemCd1.記載);
                        string fax = attorneyCd.m_fax;

                        if (fax.Length > 0)
                        {
                            if (blItemFax.記載 != fax)
                            {
                                blItemFax.m_blparagraph.AddComment(blItemFax.記載領域, fax, WdColor.wdColorRed);
                            }
                            else
                            {
                                blItemFax.m_blparagraph.AddColor(blItemFax.記載領域, WdColor.wdColorLightTurquoise);
                            }
                        }
                    }

                    break;
            }

            // The section is being closed: missing mandatory entries are reported, and false
            // leaves this paragraph out of the section.
            CheckMandatory();
            return false;
        }
        /// <summary>
        /// For each mandatory entry of the working layout that no paragraph filled, adds a red
        /// 'Xが欠落しています' comment. The comment is anchored at the index 0 entry's heading range, in
        /// the first stored paragraph. Index 0 itself is skipped, and an inserted duplicate is
        /// filled as it is inserted, so it never counts as missing. CheckItem calls this only after
        /// at least one paragraph is stored.
        /// </summary>
        private void CheckMandatory()
        {
            BlItem blItemBase= blItemList[0];
            for (int i = 1; i < blItemList.Count; i++)
            {
                if (blItemList[i].項目領域==null && blItemList[i].必須)
                {
                   m_blparagraphs[0].AddComment(blItemBase.項目領域, blItemList[i].項目 + "が欠落しています", WdColor.wdColorRed);
                }
            }
        }
        /// <summary>
        /// Assigns a headed paragraph to its entry in each layout and reports whether any layout
        /// took it. Within a layout the search runs from the last entry down to index 1 and stops
        /// at the first entry whose test項目 accepts the heading range. The paragraph therefore fills
        /// at most one entry per layout, but it can fill entries in several layouts.
        /// </summary>
        private bool SetItemList(BlParagraph blParagraph)
        {
            bool flag = false;
            // The loop variable shadows the field, so every alternative is updated, not just the
            // working one.
            foreach (List<BlItem> blItemList in blItemList2)
            {
                for (int i = blItemList.Count -1; i >= 1; i--)
                {
                    BlItem blItem = blItemList[i];

                    if (blItem.test項目(blParagraph.項目領域))
                    {
                        // If the entry is already filled, a cleared shallow copy is inserted right
                        // after it and the copy is filled instead. The backward search meets the
                        // newest copy first, so repeats stay in document order: three 【物件名】 lines
                        // in 【提出物件の目録】 fill indexes 1, 2 and 3.
                        if (blItem.項目領域!=null)
                        {
                            // The error goes on the entry that is already filled, before that
                            // entry is copied.
                            if (!blItem.重複可) blItem.項目エラー += ":項目が重複しています。";

                            blItem = blItem.ShallowCopy();
                            blItem.Clear();
                            blItemList.Insert(i + 1, blItem);
                        }
                        // Ties the entry to the paragraph and copies its heading range, text range
                        // and text. Later painting and comments reach the document through
                        // m_blparagraph.
                        blItem.m_blparagraph =blParagraph;
                        blItem.項目領域 = blParagraph.項目領域;
                        blItem.記載領域 = blParagraph.記載領域;
                        blItem.記載 = blParagraph.記載;

                        // A false result from RefreshStatus marks a numbering error. For numbered
                        // markers it works on the 状態 seeded from the running numbers.
                        if (!blItem.RefreshStatus())
                        {
                            blItem.項目エラー +=  ":項目番号が違います。";
                        }

                        // For numbered markers, the entry's updated 状態 becomes the running number
                        // that the public properties expose.
                        switch (blItem.項目)
                        {
                            case "【([０-９0-9]{4})】":
                                m_段落番号 = blItem.状態;
                                break;

                            case "【数([０-９0-9]+)】":
                                m_数番号 = blItem.状態;
                                break;

                            case "【化([０-９0-9]+)】":
                                m_化番号 = blItem.状態;
                                break;

                            case "【表([０-９0-9]+)】":
                                m_表番号 = blItem.状態;
                                break;

                        }
                        flag = true;
                        // Leaves only this layout's loop. The next layout is searched with the
                        // same paragraph.
                        break;
                    }
                }
            }
            return flag;
        }
        /// <summary>
        /// Scores each layout by its filled heading and text ranges and returns the first layout
        /// with the top score. For example, when 識別番号, 弁理士 and 氏名又は名称 paragraphs have matched, the
        /// plain agent layout has no 弁理士 entry and scores lower than the second alternative, which
        /// is returned. When every layout scores zero, the first one is returned. CheckItem ensures
        /// at least one layout exists, as Max needs.
        /// </summary>
        private List<BlItem> GetItemList()
        {
            List<int> itemCounts = new List<int>();
            foreach (List<BlItem> blItemList in blItemList2)
            {
                int itemCount = 0;
                foreach (BlItem blItem in blItemList)
                {
                    // A heading with text scores 2, and a heading alone scores 1.
                    if (blItem.項目領域 != null) itemCount++;
                    if (blItem.記載領域 != null) itemCount++;
                }
                itemCounts.Add(itemCount);
            }

            int i=0;

            for (i = 0; i < itemCounts.Count; i++)
            {
                // The loop stops at the first maximum, so ties go to the earlier layout.
                if (itemCounts[i] ==itemCounts.Max())
                {
                    break;
                }
            }
            return blItemList2[i];
        }
        /// <summary>
        /// Returns the first entry of the working layout whose 項目 equals the given text exactly, or
        /// null if there is none. With duplicates, only the earliest is found. Before GetItemList
        /// has run, the working layout is the last one built.
        /// </summary>
        private BlItem GetItem(string 項目)
        {
            foreach (BlItem blItem in blItemList)
            {
                if (blItem.項目 == 項目)
                {
                    return blItem;
                }
            }
            return null;
        }
        /// <summary>
        /// Tests a heading with an unanchored Match, so the pattern may hit anywhere in the text.
        /// 【手続補正([０-９0-9]+)】 accepts 【手続補正２】 and also any longer text containing it. A new compiled
        /// Regex is built on every call.
        /// </summary>
        private bool CheckItem(string 項目, string パターン)
        {
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(パターン, System.Text.RegularExpressions.RegexOptions.Compiled);
            return regex.Match(項目).Success;
        }
        /// <summary>
        /// Tests the paragraph's text against the pattern of the entry currently held in the blItem
        /// field, not an entry chosen for this paragraph.
        /// </summary>
        private bool CheckContent(BlParagraph blParagraph)
        {
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(blItem.パターン, System.Text.RegularExpressions.RegexOptions.Compiled);
            return regex.Match(blParagraph.記載).Success;
        }

        #region IDisposable Support
        /// <summary>
        /// Dispose(bool) only sets this flag, and no field is released.
        /// </summary>
        private bool disposedValue = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }
        /// <summary>
        /// Public entry of the IDisposable pattern. Once the flag is set, later calls change
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
