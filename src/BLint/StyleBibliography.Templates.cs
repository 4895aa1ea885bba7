/*
 * Builds, for one document name, the heading templates a document of that type is checked against,
 * and leaves them in the shared fields blItemList2, blItemList and blItem. The method first
 * replaces all three fields. A single switch on the exact name then appends one or more lists of
 * BlItem entries to blItemList2, one list per layout. Every list starts with a 【書類名】 entry built
 * from the name itself, and most end with 【その他】. A name with no case produces one list whose only
 * entry carries a not-supported message in ガイド. The fields describe a name only after this method
 * has run for it, and each call discards what the previous call built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Windows.Forms;

namespace BibliographicLint.BLint
{
    internal partial class StyleBibliography : IDisposable
    {
        /// <summary>書類名に対応した文献定義の設定</summary>
        /// <param name="書類名">書類名</param>
        public void SetBlList(String 書類名)
        {
            // Resets the working entry before any case runs, so blItem never still refers to an
            // entry from the previous call. After the switch it holds whichever entry was built
            // last: the 【その他】 entry of the final list for most names, the last heading of layouts
            // that do not end with 【その他】, or the not-supported 【書類名】 entry when the default branch
            // runs.
            blItem = new BlItem("", "", false);
            // The field gets a new list rather than having the old one cleared. A list handed out
            // by an earlier call therefore keeps its old contents but is no longer the one this
            // object fills. Most cases assign yet another new list before adding entries; 代理人変更届
            // does not, and fills this one directly.
            blItemList = new List<BlItem>();
            // blItemList2 collects the finished lists in the order the cases add them. Every
            // branch, default included, adds at least one list before break, so the collection is
            // never empty after the call. Its count is one for most names and higher where a name
            // has several layouts; 特許願, for example, yields eight.
            blItemList2 = new List<List<BlItem>>();
            // A switch on a string compares whole values for exact, case-sensitive equality. A
            // name with an extra space, half-width instead of full-width parentheses, or any other
            // spelling difference matches no case and falls to default. A null name also reaches
            // default, because no case label is null.
            switch (書類名)
            {
                // Both labels share one template. The 【書類名】 pattern is built from the argument
                // rather than from the label, so each label still gets a pattern for its own exact
                // text.
                case "期間延長請求書":
                case "期間延長請求書（期間徒過）":
                    // Starts the list for this layout, replacing the empty list made before the
                    // switch. Entries are appended in the order written, so the list keeps the
                    // heading order shown here. Any code that reads entries by position sees this
                    // order.
                    blItemList = new List<BlItem>();

                    // Anchors the passed name at both ends, so the 書類名 value must equal it
                    // exactly. For 期間延長請求書（期間徒過） the pattern becomes ^期間延長請求書（期間徒過）$. The
                    // parentheses are full-width, so they are literal characters and not a regex
                    // group. The name is concatenated without escaping, so the check relies on the
                    // case labels holding no regex metacharacters.
                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    // Accepts one to ten characters drawn from full-width or half-width letters,
                    // digits and the hyphens － and -, anchored at both ends. ＰＡ－０１ matches (five
                    // characters). An eleven-character value, a value containing a space, or an
                    // empty value fails, because {1,10} needs at least one character.
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    // The ガイド text asks for letters, digits and hyphens within ten characters, the
                    // same rule the pattern applies. This pattern and text recur unchanged for
                    // every 【整理番号】 entry below.
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^(特許庁(長官|審査官))[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)", true);
                    blItem.ガイド = "特許庁長官・特許庁審査官の何れかを記載してください。";
                    blItemList.Add(blItem);

                    // Parent heading with an empty pattern, flagged true in the third argument and
                    // marked 親項目. In this list every entry with an empty pattern is also 親項目,
                    // while the value headings carry patterns.
                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // The requester heading is both 重複可 and 親項目, so more than one 【請求人】 block is
                    // allowed by its flags. The 【代理人】 entry after it uses the same two flags with
                    // false as the third argument. Most layouts in this method pair the agent
                    // entry with those settings.
                    blItem = new BlItem("【請求人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Exactly six digits in either width, with nothing else in the value: ０１２３４５
                    // matches, while a five-digit value or one with a hyphen fails. 【発送番号】 is
                    // passed false in every layout that lists it.
                    blItem = new BlItem("【発送番号】", "^[０-９0-9]{6}$", false);
                    blItem.ガイド = "拒絶理由通知書の発送番号を記載してください。";
                    blItemList.Add(blItem);

                    // [\\S\\s] matches any character, line breaks included, unlike '.', and +
                    // needs at least one. Any non-empty value therefore passes. Without ^ and $ it
                    // behaves like the anchored ^[\\S\\s]+$ used for 【その他】, because a run of any
                    // characters can always span the whole value.
                    blItem = new BlItem("【請求の内容】", "[\\S\\s]+", true);
                    blItemList.Add(blItem);
                    // A fraction of digits with a slash of either width, such as １／２ or 1/2. The
                    // pattern has no anchors, so it is found anywhere in the value and 持分１／２です
                    // also passes. The 特許願 and 実用新案登録願 layouts use an anchored version of the same
                    // check.
                    blItem = new BlItem("【持分の割合】", "[０-９0-9]+[／/][０-９0-9]+", false);
                    blItem.ガイド = "分数で記載してください。";
                    blItemList.Add(blItem);
                    // Required parent here, while most other layouts that list 【手数料の表示】 pass false
                    // for it. Keep the difference in mind when copying entries between templates.
                    blItem = new BlItem("【手数料の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Optional catch-all: ^[\\S\\s]+$ accepts any value of at least one character,
                    // line breaks included, and rejects only an empty one.
                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    // Adds the finished list as the only layout for both labels of this case.
                    blItemList2.Add(blItemList);
                    break;
                // Representative-appointment layout: the same four header entries, then 【代表者】 as a
                // required, repeatable parent in place of a requester, an optional agent, and an
                // optional 【提出物件の目録】 before 【その他】.
                case "代表者選定届":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁(長官|審査官|審判長)[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官・特許庁審判長・特許庁審判官の何れかを記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // The representative replaces the requester as the required, repeatable party
                    // parent.
                    blItem = new BlItem("【代表者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Optional parent for the item list. It is flagged true only in a few layouts
                    // below, such as 刊行物等提出書 and every 特許願 and 実用新案登録願 variant.
                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    // One layout only for this name.
                    blItemList2.Add(blItemList);
                    break;
                // Agent-appointment layout. After 【手続をした者】 it has a required 【届出の内容】 with no
                // pattern and no flags, then the appointed agent as a required parent, followed by
                // the optional repeatable 【代理人】 and the item list.
                case "代理人選任届":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁(長官|審査官|審判長)[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官・特許庁審判長・特許庁審判官の何れかを記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // 【手続をした者】 takes the place of the requester here and in most notification
                    // layouts below. Every occurrence in this method is flagged true and set both
                    // 重複可 and 親項目.
                    blItem = new BlItem("【手続をした者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Required, with an empty pattern and without 親項目. Other layouts give 【届出の内容】
                    // the pattern ^[\\S\\s]+$, or pass false for it, so this setting varies by
                    // layout.
                    blItem = new BlItem("【届出の内容】", "", true);
                    blItemList.Add(blItem);

                    // The appointed agent is a required parent but not 重複可. Only the separate
                    // 【代理人】 entry after it carries the repeatable flag.
                    blItem = new BlItem("【選任した代理人】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Agent-acceptance layout: like 代理人選任届 but without 【届出の内容】 and the separate 【代理人】,
                // and with 【受任した代理人】 as the required parent.
                case "代理人受任届":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁(長官|審査官|審判長)[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官・特許庁審判長・特許庁審判官の何れかを記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手続をした者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Required and 親項目, but not 重複可, so only one accepting-agent block is marked
                    // by the flags.
                    blItem = new BlItem("【受任した代理人】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Translation-correction layout. Besides the usual parties it has an optional
                // dispatch number and added-claim count, a repeatable numbered correction heading,
                // a free-text reason, and optional fee, item-list and attachment parents before
                // 【その他】.
                case "誤訳訂正書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁(長官|審査官|審判長)[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官・特許庁審判長・特許庁審判官の何れかを記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Here 【代理人】 is 親項目 but not 重複可, unlike most layouts. The same holds for 弁明書,
                    // 受継申立書, 刊行物等提出書, both access-code layouts and 物件提出書.
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Same six-digit rule as the dispatch number of 期間延長請求書, and also passed
                    // false.
                    blItem = new BlItem("【発送番号】", "^[０-９0-9]{6}$", false);
                    blItem.ガイド = "拒絶理由通知書の発送番号を記載してください。";
                    blItemList.Add(blItem);

                    // Digits only, one or more, in a capture group: ３ or 12 match, while ３件 or an
                    // empty value do not. The entry is passed false.
                    blItem = new BlItem("【補正により増加する請求項の数】", "^([０-９0-9]+)$", false);
                    blItemList.Add(blItem);

                    // Unlike the literal headings around it, this heading string uses regex
                    // syntax. Read as a pattern, ([０-９0-9]+) matches any run of digits, so it fits
                    // 【誤訳訂正１】, 【誤訳訂正１２】 and similar, and 重複可 lets the heading recur.
                    blItem = new BlItem("【誤訳訂正([０-９0-9]+)】", "", false);//1~9 関連付けのため
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Optional free text; any non-empty value passes.
                    blItem = new BlItem("【訂正の理由等】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    // Fee display, item list and attachments are all optional parents in this
                    // layout, and they come just before 【その他】.
                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【添付物件】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Explanation layout. Its addressee may only be 長官 or 審判長, and the content heading
                // 【弁明の内容】 is required with no value pattern.
                case "弁明書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁(長官|審判長)[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官・特許庁審判官の何れかを記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // The party who explains is the required, repeatable parent.
                    blItem = new BlItem("【弁明をする者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【発送番号】", "^[０-９0-9]{6}$", false);
                    blItem.ガイド = "拒絶理由通知書の発送番号を記載してください。";
                    blItemList.Add(blItem);

                    // Required content heading with no pattern and no flags.
                    blItem = new BlItem("【弁明の内容】", "", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Succession-petition layout: the petitioner replaces the requester, and 【申立の内容】
                // is required without a pattern.
                case "受継申立書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    // Same two-title anchored addressee as 弁明書.
                    blItem = new BlItem("【あて先】", "^特許庁(長官|審判長)[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官・特許庁審判官の何れかを記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【受継申立人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Required with an empty pattern, like 【弁明の内容】 above.
                    blItem = new BlItem("【申立の内容】", "", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Applicant name-change layout shared by the plain and 一般承継 labels. It lists the
                // successor side and then the assignor side; each party is repeatable and followed
                // by its own agent and appointed-agent parents.
                case "出願人名義変更届":
                case "出願人名義変更届（一般承継）":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    // (長官) is a group with a single choice, so only 特許庁長官 is accepted. The group
                    // still captures it, which puts the middle run and the honorific in the second
                    // and third groups.
                    blItem = new BlItem("【あて先】", "^特許庁(長官)[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Successor is required and repeatable, while the assignor further down is
                    // optional.
                    blItem = new BlItem("【承継人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // The successor's agent is an optional parent and not repeatable.
                    blItem = new BlItem("【承継人代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // 【選任した代理人】 appears twice in this list, once after 【承継人代理人】 and once after
                    // 【譲渡人代理人】, as two separate entries with the same heading and settings.
                    // Removing either changes the list length and the position of every later
                    // entry.
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // The assignor is passed false but is still 重複可 and 親項目.
                    blItem = new BlItem("【譲渡人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【譲渡人代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Optional fee display and item list close the layout before 【その他】.
                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Publication-submission layout. It is one of the few where 【提出物件の目録】 and 【添付物件】
                // are both flagged true, together with two required free-text entries for the
                // publications and the reasons.
                case "刊行物等提出書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁(長官)[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Required free text; any non-empty value passes, line breaks included.
                    blItem = new BlItem("【提出する刊行物等】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出の理由】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    // Flagged true here, unlike most layouts, where the item list is passed false.
                    blItem = new BlItem("【提出物件の目録】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【添付物件】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // This name gets two layouts, added one after the other. The first ends its
                // specific part with the free-text 【本出願に係る付与】, the second with the parent
                // 【提出した優先権証明書】; the header and party entries are identical.
                case "世界知的所有権機関へのアクセスコード付与請求書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手続をした者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Required free-text entry specific to the first layout.
                    blItem = new BlItem("【本出願に係る付与】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    // Starts the second layout for the same name. blItemList now refers to a new
                    // list, while the first one stays in blItemList2.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手続をした者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Required parent in place of 【本出願に係る付与】; it has no value pattern.
                    blItem = new BlItem("【提出した優先権証明書】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    // Second add, so this name leaves two lists in blItemList2.
                    blItemList2.Add(blItemList);
                    break;
                // Item-submission layout. Two required free-text entries surround the optional
                // dispatch number: the items submitted before it and the return request after it.
                case "物件提出書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁(長官|審判長)[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官・特許庁審判官の何れかを記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Required; any non-empty value passes.
                    blItem = new BlItem("【提出する物件】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【発送番号】", "^[０-９0-9]{6}$", false);
                    blItem.ガイド = "拒絶理由通知書の発送番号を記載してください。";
                    blItemList.Add(blItem);

                    // Required free text after the optional dispatch number.
                    blItem = new BlItem("【返還の申出】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Written-opinion layout. Its addressee excludes 長官, and its party heading accepts
                // either of two titles through an alternation in the heading string.
                case "意見書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁(?:審査官|審判長)[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁審査官・審判長の何れかを記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // The heading string is an alternation, so either 【特許出願人】 or 【審判請求人】 fits this
                    // single required, repeatable entry. Its ガイド names the same two options.
                    blItem = new BlItem("【(?:特許出願人|審判請求人)】", "", true);
                    blItem.ガイド = "特許出願人・審判請求人の何れかを記載してください。";
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Repeatable agent parent, as in most layouts.
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【発送番号】", "^[０-９0-9]{6}$", false);
                    blItem.ガイド = "拒絶理由通知書の発送番号を記載してください。";
                    blItemList.Add(blItem);

                    // Required opinion body with no pattern and no flags.
                    blItem = new BlItem("【意見の内容】", "", true);
                    blItemList.Add(blItem);

                    // Optional evidence entry; any non-empty value passes.
                    blItem = new BlItem("【証拠方法】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    // A parent that also carries the non-empty pattern ^[\\S\\s]+$, unlike most
                    // 【提出物件の目録】 entries, which leave the pattern empty.
                    blItem = new BlItem("【提出物件の目録】", "^[\\S\\s]+$", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Publication-request layout. 【出願の表示】 replaces 【事件の表示】 as the first parent, and
                // the applicant entry carries its own ガイド text.
                case "出願公開請求書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    // Same spacing rules as the 意見書 addressee but fixed to 特許庁長官. Names with inner
                    // spaces pass, and text after 殿 is not checked because there is no $.
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.ガイド = "特許出願人を記載してください。";
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Parent with a non-empty pattern, as in 意見書.
                    blItem = new BlItem("【提出物件の目録】", "^[\\S\\s]+$", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // This case assigns no new list, so its entries go into the list created before
                // the switch. That list is new and empty on every call, so the result has the same
                // shape as in the other cases.
                case "代理人変更届":
                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    // Addressee pattern shared with the other agent notifications below: 特許庁長官, an
                    // optional space-tolerant name, then 殿 or 様, with no $.
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手続をした者】", "", true);
                    blItem.ガイド = "手続をした者を記載してください。";
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Passed false here with no pattern. Several later notification layouts make
                    // 【届出の内容】 true with ^[\\S\\s]+$.
                    blItem = new BlItem("【届出の内容】", "", false);
                    blItemList.Add(blItem);

                    // Appointed and terminated agents are both optional, repeatable parents in
                    // this layout. The matching entries in 代理権消滅届 and the sub-agent layouts are
                    // flagged true.
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理権の消滅した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // The item list carries ^[\\S\\s]+$ here, as in 出願公開請求書.
                    blItem = new BlItem("【提出物件の目録】", "^[\\S\\s]+$", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    // Adds the list that was filled without a fresh assignment in this case.
                    blItemList2.Add(blItemList);
                    break;
                // Resignation layout. The resigned agent is required and repeatable, and there is
                // no item list.
                case "代理人辞任届":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手続をした者】", "", true);
                    blItem.ガイド = "手続をした者を記載してください。";
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Passed false with no pattern, as in 代理人変更届.
                    blItem = new BlItem("【届出の内容】", "", false);
                    blItemList.Add(blItem);

                    // Required, repeatable parent for the agents who resigned.
                    blItem = new BlItem("【辞任した代理人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Authority-change layout; the changed agent is required and repeatable, followed
                // by optional 【代理人】 and item list.
                case "代理権変更届":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手続をした者】", "", true);
                    blItem.ガイド = "手続をした者を記載してください。";
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Flagged true and given ^[\\S\\s]+$, so an empty value does not satisfy the
                    // pattern.
                    blItem = new BlItem("【届出の内容】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    // Required, repeatable parent for agents whose authority changed.
                    blItem = new BlItem("【代理権を変更した代理人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Authority-termination layout: the terminated agent is a required, repeatable
                // parent, and there is no item list.
                case "代理権消滅届":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手続をした者】", "", true);
                    blItem.ガイド = "手続をした者を記載してください。";
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Flagged true with ^[\\S\\s]+$, the same setting as in 代理権変更届.
                    blItem = new BlItem("【届出の内容】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    // Unlike the optional entry of the same heading in 代理人変更届, this one is flagged
                    // true.
                    blItem = new BlItem("【代理権の消滅した代理人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Layout for restricting use of a general power of attorney; the restricted agent
                // is required and repeatable.
                case "包括委任状援用制限届":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手続をした者】", "", true);
                    blItem.ガイド = "手続をした者を記載してください。";
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【届出の内容】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    // Required, repeatable parent specific to this layout.
                    blItem = new BlItem("【援用を制限した代理人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Sub-agent change layout with two required, repeatable parents: one for
                // sub-agents appointed, one for those whose authority ended.
                case "復代理人変更届":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手続をした者】", "", true);
                    blItem.ガイド = "手続をした者を記載してください。";
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【届出の内容】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    // First of the two sub-agent parents flagged true.
                    blItem = new BlItem("【選任した復代理人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Second required, repeatable parent; both it and the entry above are flagged
                    // true, while 【代理人】 after them is passed false.
                    blItem = new BlItem("【代理権の消滅した復代理人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Sub-agent acceptance layout. Here 【代理人】 comes before the required 【受任した復代理人】
                // instead of after it, and there is no 【届出の内容】.
                case "復代理人受任届":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手続をした者】", "", true);
                    blItem.ガイド = "手続をした者を記載してください。";
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Required and repeatable, unlike 【受任した代理人】 in 代理人受任届, which is not 重複可.
                    blItem = new BlItem("【受任した復代理人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Sub-agent appointment layout: 【代理人】 precedes the required notification content
                // and the required, repeatable 【選任した復代理人】.
                case "復代理人選任届":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手続をした者】", "", true);
                    blItem.ガイド = "手続をした者を記載してください。";
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Flagged true with ^[\\S\\s]+$.
                    blItem = new BlItem("【届出の内容】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【選任した復代理人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Sub-agent resignation layout: 【代理人】, then the required, repeatable 【辞任した復代理人】,
                // with no notification content and no item list.
                case "復代理人辞任届":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手続をした者】", "", true);
                    blItem.ガイド = "手続をした者を記載してください。";
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Required, repeatable parent closing the party section before 【その他】.
                    blItem = new BlItem("【辞任した復代理人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Sub-agent authority-change layout; its order mirrors 代理権変更届, with sub-agent
                // headings.
                case "復代理権変更届":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手続をした者】", "", true);
                    blItem.ガイド = "手続をした者を記載してください。";
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【届出の内容】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    // Required, repeatable parent specific to this layout.
                    blItem = new BlItem("【代理権を変更した復代理人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Sub-agent authority-termination layout; 【代理人】 precedes the notification content
                // here.
                case "復代理権消滅届":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手続をした者】", "", true);
                    blItem.ガイド = "手続をした者を記載してください。";
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Flagged true but with an empty pattern, in contrast to the ^[\\S\\s]+$ used
                    // for the same heading in 復代理権変更届 just above.
                    blItem = new BlItem("【届出の内容】", "", true);
                    blItemList.Add(blItem);

                    // Required, repeatable parent for sub-agents whose authority ended.
                    blItem = new BlItem("【代理権の消滅した復代理人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Both the half-width (19) and the full-width (１９) spelling select this layout,
                // and 書類名 is checked against whichever spelling was passed.
                case "特許協力条約第19条補正の翻訳文提出書":
                case "特許協力条約第１９条補正の翻訳文提出書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    // An alternation of three full titles, each starting with 特許庁, followed by the
                    // space-tolerant name part used by 意見書, with no $ anchor.
                    blItem = new BlItem("【あて先】", "^(?:特許庁長官|特許庁審判長|特許庁審判官)[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁長官・特許庁審判長・特許庁審判官の何れかを記載してください。";
                    blItemList.Add(blItem);

                    // 【出願の表示】 opens the party section in the treaty-amendment layouts instead of
                    // 【事件の表示】.
                    blItem = new BlItem("【出願の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Reuses the 提出日 date pattern for the amendment's filing date, with the same
                    // one- or two-digit parts and the same ガイド text.
                    blItem = new BlItem("【補正書の提出年月日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);

                    // Digits only, in either width; the entry is passed false.
                    blItem = new BlItem("【補正により増加する請求項の数】", "^([０-９0-9]+)$", false);
                    blItemList.Add(blItem);

                    // Numbered amendment heading written as a pattern. Read as one, it matches
                    // 【手続補正１】, 【手続補正１０】 and so on, and 重複可 allows several.
                    blItem = new BlItem("【手続補正([０-９0-9]+)】", "", false);//1~9 関連付けのため
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Four labels share one layout: the half- and full-width spellings of the Article
                // 19 and Article 34 copy submissions.
                case "特許協力条約第１９条補正の写し提出書":
                case "特許協力条約第19条補正の写し提出書":
                case "特許協力条約第３４条補正の写し提出書":
                case "特許協力条約第34条補正の写し提出書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    // Anchored addressee limited to 特許庁長官; the ガイド text asks for that exact
                    // phrase.
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【補正書の提出年月日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);

                    // In this layout 【その他】 comes before 【提出物件の目録】 and 【添付物件】, so the list ends
                    // with 【添付物件】 instead of 【その他】. Code that expects 【その他】 as the last entry
                    // finds a different one here.
                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【添付物件】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Article 34 translation layout: like the Article 19 translation layout, but
                // without the added-claim count and the item list.
                case "特許協力条約第34条補正の翻訳文提出書":
                case "特許協力条約第３４条補正の翻訳文提出書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    // Same three-title addressee as the Article 19 translation layout.
                    blItem = new BlItem("【あて先】", "^(?:特許庁長官|特許庁審判長|特許庁審判官)[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁長官・特許庁審判長・特許庁審判官の何れかを記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【補正書の提出年月日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);

                    // Numbered amendment heading, as in the Article 19 translation layout.
                    blItem = new BlItem("【手続補正([０-９0-9]+)】", "", false);//1~9 関連付けのため
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Trial-request layout. It adds 【審判事件の表示】, an optional claim count, a fixed
                // request statement, and optional grounds and evidence.
                case "審判請求書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    // (?:長官) is a non-capturing group with one choice, so only 特許庁長官 fits. Names
                    // may contain spaces, and no $ is applied.
                    blItem = new BlItem("【あて先】", "^特許庁(?:長官)[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    // The trial case display replaces 【事件の表示】 as the first parent.
                    blItem = new BlItem("【審判事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Digits only, in either width; optional here, while 出願審査請求書 flags its claim
                    // count true.
                    blItem = new BlItem("【請求項の数】", "^([０-９0-9]+)$", false);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【審判請求人】", "", true);
                    blItem.ガイド = "審判請求人を記載してください。";
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Repeatable appointed-agent parent, passed false.
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // The pattern is a fixed sentence. Its 。 and 、 are full-width and not regex
                    // metacharacters, so it matches literally. With no anchors, any value that
                    // contains the sentence passes, and one that rewords any part of it fails.
                    blItem = new BlItem("【請求の趣旨】", "原査定を取り消す。本願の発明は特許すべきものとする、との審決を求める。", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【請求の理由】", "", false);//複数件ある場合があるため「必須」条件をはずす
                    blItemList.Add(blItem);

                    // Optional evidence; any non-empty value passes.
                    blItem = new BlItem("【証拠方法】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Shared by the formal and plain amendment labels. Its addressee accepts 長官, 審判長
                // or 審判官, and it adds the optional 【手数料補正】 parent after the numbered amendment
                // headings.
                case "手続補正書（方式）":
                case "手続補正書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^(?:特許庁長官|特許庁審判長|特許庁審判官)[　 \\t\u00A0]*(?:\\S[\\S 　]*|)[　 \\t\u00A0]*(?:殿|様)", true);
                    blItem.ガイド = "特許庁長官・特許庁審判長・特許庁審判官の何れかを記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // The party making the amendment is the required, repeatable parent.
                    blItem = new BlItem("【補正をする者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【発送番号】", "^[０-９0-9]{6}$", false);
                    blItem.ガイド = "拒絶理由通知書の発送番号を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【補正により増加する請求項の数】", "^([０-９0-9]+)$", false);
                    blItemList.Add(blItem);

                    // Numbered amendment heading; its 重複可 flag lets the numbered headings recur.
                    blItem = new BlItem("【手続補正([０-９0-9]+)】", "", false);//1~9 関連付けのため
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Optional parent, not repeatable, placed before the fee display.
                    blItem = new BlItem("【手数料補正】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Statement layout: 【上申の内容】 is required with no pattern, and there is no item
                // list.
                case "上申書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    // Anchored three-title addressee, the same as 代表者選定届.
                    blItem = new BlItem("【あて先】", "^特許庁(長官|審査官|審判長)[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官・特許庁審判長・特許庁審判官の何れかを記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【上申をする者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Required content heading without a pattern.
                    blItem = new BlItem("【上申の内容】", "", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Supplement layout with two required free-text entries: the target document name
                // and the supplement content.
                case "手続補足書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁(長官|審査官|審判長)[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官・特許庁審判長・特許庁審判官の何れかを記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【補足をする者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Required; any non-empty value passes.
                    blItem = new BlItem("【補足対象書類名】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    // Required free text, line breaks allowed.
                    blItem = new BlItem("【補足の内容】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Two layouts for refunding the examination-request fee. The first has 【返還の表示】;
                // the second replaces it with the requested amount and the transfer destination.
                case "出願審査請求手数料返還請求書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【返還請求人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Required parent naming the document whose fee is refunded.
                    blItem = new BlItem("【返還請求対象書類】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Digits only, in either width: １４０００ passes, but a grouped amount such as
                    // 14,000, or one ending in 円, fails.
                    blItem = new BlItem("【納付済金額】", "^([０-９0-9]+)$", true);
                    blItemList.Add(blItem);
                    // Required parent specific to the first layout.
                    blItem = new BlItem("【返還の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    // Second layout for the same name. Its header and party entries repeat the
                    // first; it differs after 【納付済金額】.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【返還請求人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【返還請求対象書類】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【納付済金額】", "^([０-９0-9]+)$", true);
                    blItemList.Add(blItem);
                    // Requested amount; digits only, like the paid amount.
                    blItem = new BlItem("【返還請求金額】", "^([０-９0-9]+)$", true);
                    blItemList.Add(blItem);
                    // Required parent for the transfer destination, in place of 【返還の表示】.
                    blItem = new BlItem("【返還金振込先】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Refund layout shared by the general and registration-fee labels. It has three
                // required digit-only amounts: paid, properly payable and requested.
                case "既納手数料返還請求書":
                case "既納手数料（登録料）返還請求書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【返還請求人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【返還請求対象書類】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【納付済金額】", "^([０-９0-9]+)$", true);
                    blItemList.Add(blItem);
                    // Same digits-only rule as the amounts around it.
                    blItem = new BlItem("【適正納付金額】", "^([０-９0-9]+)$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【返還請求金額】", "^([０-９0-9]+)$", true);
                    blItemList.Add(blItem);
                    // Required parent closing the refund entries.
                    blItem = new BlItem("【返還金振込先】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Accelerated-examination layout. 【その他】 precedes the item list and attachments, so
                // 【添付物件】 is the last entry.
                case "早期審査に関する事情説明書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁(長官)[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // No anchors: any value containing 早期審査 or 特許審査ハイウェイ passes, including
                    // スーパー早期審査, which contains 早期審査. An empty value fails.
                    blItem = new BlItem("【早期審査の種別】", "(早期審査|スーパー早期審査|特許審査ハイウェイ)", true);
                    blItemList.Add(blItem);

                    // Required explanation heading with no pattern.
                    blItem = new BlItem("【早期審査に関する事情説明】", "", true);
                    blItemList.Add(blItem);

                    // Placed before the item list and attachments, as in the Article 19 and
                    // Article 34 copy layouts.
                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【添付物件】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Supplementary accelerated-examination layout: like the one above, with 【補充の内容】
                // in place of the type and explanation entries.
                case "早期審査に関する事情説明補充書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁(長官)[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Required with an empty pattern.
                    blItem = new BlItem("【補充の内容】", "", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【添付物件】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Priority-examination layout; it ends with 【提出物件の目録】 rather than 【その他】.
                case "優先審査に関する事情説明書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁(長官)[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "特許庁長官を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Required heading for the implementation status, with no pattern.
                    blItem = new BlItem("【実施の状況等】", "", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Examination-request layout shared by the own and third-party labels.
                case "出願審査請求書":
                case "出願審査請求書（他人）":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    // Anchored addressee limited to 特許庁長官, with the ガイド asking for the exact
                    // phrase.
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Flagged true here and digits only, while the 審判請求書 claim count is passed
                    // false.
                    blItem = new BlItem("【請求項の数】", "^[０-９0-9]+$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【請求人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Letters, digits and hyphens of either width, at least one. The trailing - in
                    // the class is literal because it comes last.
                    blItem = new BlItem("【調査報告番号】", "^[０-９0-9Ａ-Ｚａ-ｚA-Za-z－-]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Optional plain entry with no pattern and no flags.
                    blItem = new BlItem("【手数料に関する特記事項】", "", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // International-application translation layout: header, 【出願の表示】, repeatable
                // applicant and agent, optional item list and 【その他】.
                case "国際出願翻訳文提出書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Translation-submission layout; it adds an optional free-text 【確認事項】 before the
                // item list.
                case "翻訳文提出書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Optional; any non-empty value passes.
                    blItem = new BlItem("【確認事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Recovery-reason layout in two versions that differ only in the party heading:
                // 【特許出願人】 in the first and 【実用新案登録出願人】 in the second.
                case "回復理由書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【発送番号】", "^[０-９0-9]{6}$", false);
                    blItem.ガイド = "拒絶理由通知書の発送番号を記載してください。";
                    blItemList.Add(blItem);

                    // Passed false with an empty pattern.
                    blItem = new BlItem("【回復の理由】", "", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);

                    // Starts the utility-model version of the same layout.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【実用新案登録出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【発送番号】", "^[０-９0-9]{6}$", false);
                    blItem.ガイド = "拒絶理由通知書の発送番号を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【回復の理由】", "", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Trust-matter change layout; 【変更の内容】 is an optional parent with no pattern.
                case "信託事項変更届":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // The notifier is the required, repeatable party parent.
                    blItem = new BlItem("【届出者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Optional parent here, while the next layout gives the same heading a
                    // free-text pattern without 親項目.
                    blItem = new BlItem("【変更の内容】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Layout for changing a right to obtain a patent under a trust; it adds optional
                // free-text change and trust entries.
                case "信託による特許を受ける権利についての変更届":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【届出者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Optional free text; unlike 信託事項変更届 it is not a parent.
                    blItem = new BlItem("【変更の内容】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【信託関係事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Deposit-number change layout with four required free-text entries: old and new
                // depository names and numbers.
                case "受託番号変更届":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手続をした者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Each of the four deposit entries is flagged true with ^[\\S\\s]+$, so none
                    // may be empty under its pattern.
                    blItem = new BlItem("【旧寄託機関の名称】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【旧受託番号】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【新寄託機関の名称】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【新受託番号】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Layout for submitting the exception certificate; it adds a required free-text
                // 【刊行物等】.
                case "新規性の喪失の例外証明書提出書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Required; any non-empty value passes.
                    blItem = new BlItem("【刊行物等】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Priority-certificate submission layout; 【最初の出願の表示】 is an optional parent.
                case "優先権証明書提出書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Optional parent without a pattern.
                    blItem = new BlItem("【最初の出願の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Priority-claim layout: a plain 【優先権の主張】 entry followed by two optional,
                // repeatable parents for the two kinds of priority.
                case "優先権主張書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Passed false, with no pattern and no flags, unlike the two parents after it.
                    blItem = new BlItem("【優先権の主張】", "", false);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【パリ条約による優先権等の主張】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【先の出願に基づく優先権主張】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Procedure-completion layout; it has a numbered completion heading.
                case "手続補完書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【発送番号】", "^[０-９0-9]{6}$", false);
                    blItem.ガイド = "拒絶理由通知書の発送番号を記載してください。";
                    blItemList.Add(blItem);

                    // The heading is written as a pattern: read as one, it matches 【手続補完１】,
                    // 【手続補完２】 and so on, and 重複可 allows several.
                    blItem = new BlItem("【手続補完([０-９0-9]+)】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Layout for submitting a specification and related documents: parties, optional
                // fee display and item list, then 【その他】.
                case "明細書等提出書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Specification-completion layout: like 手続補完書, without the item list.
                case "明細書等補完書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【発送番号】", "^[０-９0-9]{6}$", false);
                    blItem.ガイド = "拒絶理由通知書の発送番号を記載してください。";
                    blItemList.Add(blItem);

                    // Same numbered completion heading as 手続補完書.
                    blItem = new BlItem("【手続補完([０-９0-9]+)】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Layout for withdrawing a completion document; it has only header, parties and
                // 【その他】.
                case "明細書等補完書取下書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Abandonment layout in two versions that differ only in the applicant heading.
                case "出願放棄書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);

                    // Second version, using 【実用新案登録出願人】.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【実用新案登録出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Withdrawal layout; like 出願放棄書 it has patent and utility-model versions.
                case "出願取下書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);

                    // Utility-model version of the withdrawal layout.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【実用新案登録出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Layout for withdrawing a domestic priority claim, again in patent and
                // utility-model versions.
                case "先の出願に基づく優先権主張取下書":
                    blItemList = new List<BlItem>();
                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Optional, repeatable parent for the earlier applications.
                    blItem = new BlItem("【先の出願の表示】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);

                    // Utility-model version, with the same earlier-application parent.
                    blItemList = new List<BlItem>();
                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【実用新案登録出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【先の出願の表示】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Patent-fee layout shared by three labels, with four layouts in this order:
                // application number, patent number, combined payment, and combined payment with
                // the patent number also near the top.
                case "特許料納付書":
                case "特許料納付書（設定補充）":
                case "特許料納付書（補充）":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願番号】", "^特願[０-９0-9]{4}[－-][　 \\t\u00A0]{0,5}[０-９0-9]{1,6}$", true);
                    blItemList.Add(blItem);
                    // Digits only, in either width; the ガイド asks for a number.
                    blItem = new BlItem("【請求項の数】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "数字で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // The payer is required and repeatable, alongside the applicant.
                    blItem = new BlItem("【納付者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Optional; any non-empty value passes.
                    blItem = new BlItem("【納付年分】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【特許料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    // Second layout: a patent number and patent holder replace the application
                    // number and applicant.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    // 特許第, one or more digits, then 号: 特許第１２３４５６７号 matches, while a space after 第
                    // fails.
                    blItem = new BlItem("【特許番号】", "^特許第[０-９0-9]+号$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【請求項の数】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "数字で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【特許権者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【納付者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付年分】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【特許料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    // Third layout, for combined payment. 【併合識別】 and 【併合件数】 replace the number and
                    // claim count, and 【特許番号】 moves near the end.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    // Optional free text.
                    blItem = new BlItem("【併合識別】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    // Digits only; the ガイド asks for a number.
                    blItem = new BlItem("【併合件数】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "数字で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【特許権者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【納付者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【特許料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Plain optional heading with no pattern, placed just before the repeated
                    // patent-number parent.
                    blItem = new BlItem("【併合納付の明細】", "", false);
                    blItemList.Add(blItem);

                    // Required, repeatable parent that still has a value pattern, one of the few
                    // parents that does.
                    blItem = new BlItem("【特許番号】", "^特許第[０-９0-9]+号$", true);
                    blItem.親項目 = true;
                    blItem.重複可 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);

                    // Fourth layout. 【特許番号】 occurs twice: once early as a required value entry
                    // between 【併合識別】 and 【併合件数】, and again near the end as a required, repeatable
                    // parent with the same pattern.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【併合識別】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    // Early patent-number entry, required and not repeatable.
                    blItem = new BlItem("【特許番号】", "^特許第[０-９0-9]+号$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【併合件数】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "数字で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【特許権者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【納付者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【特許料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Second 【特許番号】 entry in this list; it has no 【併合納付の明細】 before it, unlike the
                    // third layout.
                    blItem = new BlItem("【特許番号】", "^特許第[０-９0-9]+号$", true);
                    blItem.親項目 = true;
                    blItem.重複可 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Utility-model fee layout shared by two labels, in two layouts: a single
                // registration number, and combined payment.
                case "実用新案登録料納付書":
                case "実用新案登録料納付書（補充）":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    // 実用新案登録第, digits, then 号, anchored at both ends.
                    blItem = new BlItem("【実用新案登録番号】", "^実用新案登録第[０-９0-9]+号$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【請求項の数】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "数字で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【実用新案権者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【納付者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付年分】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    // Optional parent for the fee amount, the counterpart of 【特許料の表示】.
                    blItem = new BlItem("【登録料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);

                    // Combined-payment layout for utility models, mirroring the third patent-fee
                    // layout.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【併合識別】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【併合件数】", "^[０-９0-9]+$", false);
                    blItem.ガイド = "数字で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【実用新案権者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【納付者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【登録料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【併合納付の明細】", "", false);
                    blItemList.Add(blItem);

                    // Required, repeatable parent with a value pattern, like 【特許番号】 in the
                    // patent-fee combined layout.
                    blItem = new BlItem("【実用新案登録番号】", "^実用新案登録第[０-９0-9]+号$", true);
                    blItem.親項目 = true;
                    blItem.重複可 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // National-phase document layout with inventor and applicant parents, optional
                // agents, and fee and item-list parents.
                case "国内書面":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Required, repeatable parent for the inventors, placed before the applicant.
                    blItem = new BlItem("【発明者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Priority-certificate request layout with optional free-text country, document
                // and delivery entries.
                case "優先権証明請求書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【請求人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // 重複可 without 親項目, one of the few value entries marked repeatable.
                    blItem = new BlItem("【出願国・地域名】", "^[\\S\\s]+$", false);
                    blItem.重複可 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【証明に係る他の書類名】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【交付方法】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Certificate-request layout; it adds an optional copy count.
                case "証明請求書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【請求人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Optional plain heading with no pattern.
                    blItem = new BlItem("【証明に係る事項】", "", false);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【証明に係る書類名】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【交付方法】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    // One or more digits in either width; optional here, while the
                    // delivery-request layouts flag the copy count true.
                    blItem = new BlItem("【請求部数】", "^([０-９0-9]+)$", false);
                    blItem.ガイド = "数字を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // File-record inspection layout: header, parties, optional appointed agent and fee
                // display, then 【その他】.
                case "ファイル記録事項の閲覧（縦覧）請求書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【請求人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Delivery-request layout shared by the plain and certified labels, with three
                // required entries: document name, delivery method and copy count.
                case "ファイル記録事項記載書類の交付請求書":
                case "認証付ファイル記録事項記載書類の交付請求書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【請求人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Required free text.
                    blItem = new BlItem("【交付に係る書類名】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【交付方法】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);
                    // Flagged true here with a digits-only pattern, unlike the optional count in
                    // 証明請求書.
                    blItem = new BlItem("【請求部数】", "^([０-９0-9]+)$", true);
                    blItem.ガイド = "数字を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Registration-inspection layout in four versions, one per right type: patent,
                // utility model, design and trademark number.
                case "登録事項の閲覧請求書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    // First version, keyed by patent number.
                    blItem = new BlItem("【特許番号】", "^特許第[０-９0-9]+号$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【請求人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);

                    // Second version, keyed by utility-model registration number.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【実用新案登録番号】", "^実用新案登録第[０-９0-9]+号$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【請求人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);

                    // Third version; its number must read 意匠登録第, digits, 号.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    // 意匠登録第, digits, then 号, anchored at both ends.
                    blItem = new BlItem("【意匠登録番号】", "^意匠登録第[０-９0-9]+号$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【請求人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);

                    // Fourth version, keyed by trademark registration number.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    // 商標登録第, digits, then 号, anchored at both ends.
                    blItem = new BlItem("【商標登録番号】", "^商標登録第[０-９0-9]+号$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【請求人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    // Fourth add, so this name leaves four lists.
                    blItemList2.Add(blItemList);
                    break;
                // Registration-record delivery layout shared by the plain and certified labels.
                // One entry covers all four number types instead of one layout per type.
                case "登録事項記載書類の交付請求書":
                case "認証付登録事項記載書類の交付請求書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    // Both strings are alternations. The heading fits any of four
                    // registration-number headings, and the value any of four prefixes followed by
                    // digits and 号; each alternation accepts any of its four options on its own.
                    blItem = new BlItem("【(特許番号|実用新案登録番号|意匠登録番号|商標登録番号)】", "^(特許第|実用新案登録第|意匠登録第|商標登録第)[０-９0-9]+号$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【請求人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【交付方法】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);
                    // Required digits-only copy count.
                    blItem = new BlItem("【請求部数】", "^([０-９0-9]+)$", true);
                    blItem.ガイド = "数字を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Layout for the novelty-exception application, in two versions that differ only
                // in the statutory statement. 【特記事項】 comes right after 【書類名】, before 【整理番号】.
                case "新規性喪失の例外適用申請書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);

                    // A verbatim string (@), so no doubled backslashes are needed. Each number
                    // group accepts either all half-width or all full-width digits, such as 184 or
                    // １８４, but not a mix such as １84. The sentence is anchored, so extra wording
                    // fails.
                    blItem = new BlItem("【特記事項】", @"^特許法第(184|１８４)条の(14|１４)の規定により特許法第(30|３０)条第(2|２)項の規定の適用を受けようとする特許出願$", true);
                    blItem.ガイド = "「特許法第184条の14の規定により特許法第30条第２項の規定の適用を受けようとする特許出願」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);

                    // Second version of the same layout.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);

                    // Differs from the first version only in citing 平成２３年改正前 and paragraph 1; both
                    // number widths are again accepted.
                    blItem = new BlItem("【特記事項】", @"^特許法第(１８４|184)条の(１４|14)の規定により平成(２３|23)年改正前特許法第(３０|30)条第(１|1)項の規定の適用を受けようとする特許出願$", true);
                    blItem.ガイド = "「特許法第１８４条の１４の規定により平成２３年改正前特許法第３０条第１項の規定の適用を受けようとする特許出願」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【事件の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Domestic-processing request layout: only the application display, the
                // utility-model applicant, 【代理人】 and 【その他】 follow the header.
                case "国内処理請求書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【出願の表示】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【実用新案登録出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Patent application in eight layouts, appended in this order: plain; with
                // domestic priority; with Paris priority; with the Article 44 statement; with the
                // Article 46 statement; with the Article 46-2 statement; with the Article 30
                // statement and both priorities; and with the Article 36-2 statement.
                case "特許願":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国際特許分類】", "^[　 \\t\u00A0]*[Ａ-ＺA-Z][０-９0-9]{2}[Ａ-ＺA-Z][　 \\t\u00A0]+[０-９0-9]+[/／][０-９0-9]+$", true);
                    blItem.ガイド = "国際特許分類を記載してください。";
                    blItemList.Add(blItem);

                    // Inventor and applicant are both required and repeatable parents in every 特許願
                    // layout.
                    blItem = new BlItem("【発明者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // Anchored fraction, so 持分１／２ fails here although it passes the unanchored
                    // pattern in 期間延長請求書.
                    blItem = new BlItem("【持分の割合】", "^[０-９0-9]+[/／][０-９0-9]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国等の委託研究の成果に係る記載事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Flagged true in every 特許願 layout, unlike most other templates.
                    blItem = new BlItem("【提出物件の目録】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    // Second layout: the same entries plus the optional 【先の出願に基づく優先権主張】 parent
                    // before the fee display.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国際特許分類】", "^[　 \\t\u00A0]*[Ａ-ＺA-Z][０-９0-9]{2}[Ａ-ＺA-Z][　 \\t\u00A0]+[０-９0-9]+[/／][０-９0-9]+$", true);
                    blItem.ガイド = "国際特許分類を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【発明者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【持分の割合】", "^[０-９0-9]+[/／][０-９0-9]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国等の委託研究の成果に係る記載事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    // Optional parent present only in the layouts that list priority.
                    blItem = new BlItem("【先の出願に基づく優先権主張】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);

                    // Third layout, with 【パリ条約による優先権等の主張】 in place of the domestic priority
                    // parent.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国際特許分類】", "^[　 \\t\u00A0]*[Ａ-ＺA-Z][０-９0-9]{2}[Ａ-ＺA-Z][　 \\t\u00A0]+[０-９0-9]+[/／][０-９0-9]+$", true);
                    blItem.ガイド = "国際特許分類を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【発明者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【持分の割合】", "^[０-９0-9]+[/／][０-９0-9]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国等の委託研究の成果に係る記載事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    // Optional parent for the Paris priority claim.
                    blItem = new BlItem("【パリ条約による優先権等の主張】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);

                    // Fourth layout. An optional Article 44 statement sits between 【整理番号】 and
                    // 【提出日】, and an optional, repeatable 【原出願の表示】 parent follows the addressee.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);

                    // Article 44, paragraph 1, with each number in either width, and the whole
                    // statement anchored.
                    blItem = new BlItem("【特記事項】", @"^特許法第(４４|44)条第(１|1)項の規定による特許出願$", false);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    // Optional, repeatable parent placed before the classification.
                    blItem = new BlItem("【原出願の表示】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国際特許分類】", "^[　 \\t\u00A0]*[Ａ-ＺA-Z][０-９0-9]{2}[Ａ-ＺA-Z][　 \\t\u00A0]+[０-９0-9]+[/／][０-９0-9]+$", true);
                    blItem.ガイド = "国際特許分類を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【発明者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【持分の割合】", "^[０-９0-9]+[/／][０-９0-9]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国等の委託研究の成果に係る記載事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    // Fifth layout, with the Article 46 statement and the same 【原出願の表示】 parent.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);

                    // (１|1|２|2) lets paragraph 1 or 2 of Article 46 pass, in either width.
                    blItem = new BlItem("【特記事項】", @"^特許法第(４６|46)条第(１|1|２|2)項の規定による特許出願$", false);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【原出願の表示】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国際特許分類】", "^[　 \\t\u00A0]*[Ａ-ＺA-Z][０-９0-9]{2}[Ａ-ＺA-Z][　 \\t\u00A0]+[０-９0-9]+[/／][０-９0-9]+$", true);
                    blItem.ガイド = "国際特許分類を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【発明者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【持分の割合】", "^[０-９0-9]+[/／][０-９0-9]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国等の委託研究の成果に係る記載事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    // Sixth layout, based on a utility-model registration, with its own basis
                    // parent instead of 【原出願の表示】.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);

                    // Article 46-2, paragraph 1, anchored; its ガイド quotes the expected wording in
                    // half-width digits.
                    blItem = new BlItem("【特記事項】", @"^特許法第(４６|46)条の(２|2)第(１|1)項の規定による実用新案登録に基づく特許出願$", false);
                    blItem.ガイド = "実用新案登録に基づく特許願では「特許法第46条の2第1項の規定による実用新案登録に基づく特許出願」を記載";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    // Optional, repeatable parent for the registration and application on which
                    // this layout is based.
                    blItem = new BlItem("【基礎とした実用新案登録及びその実用新案登録出願の表示】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国際特許分類】", "^[　 \\t\u00A0]*[Ａ-ＺA-Z][０-９0-9]{2}[Ａ-ＺA-Z][　 \\t\u00A0]+[０-９0-9]+[/／][０-９0-9]+$", true);
                    blItem.ガイド = "国際特許分類を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【発明者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【持分の割合】", "^[０-９0-9]+[/／][０-９0-9]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国等の委託研究の成果に係る記載事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    // Seventh layout: the Article 30, paragraph 2 statement, with both priority
                    // parents before 【国等の委託研究の成果に係る記載事項】, whereas the other variants place that
                    // entry before any priority parent.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);

                    // Anchored statement citing Article 30, paragraph 2.
                    blItem = new BlItem("【特記事項】", @"^特許法第(３０|30)条第(２|2)項の規定の適用を受けようとする特許出願$", false);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国際特許分類】", "^[　 \\t\u00A0]*[Ａ-ＺA-Z][０-９0-9]{2}[Ａ-ＺA-Z][　 \\t\u00A0]+[０-９0-9]+[/／][０-９0-9]+$", true);
                    blItem.ガイド = "国際特許分類を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【発明者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【持分の割合】", "^[０-９0-9]+[/／][０-９0-9]+$", false);
                    blItemList.Add(blItem);

                    // Both priority parents appear together only in this 特許願 layout.
                    blItem = new BlItem("【パリ条約による優先権等の主張】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【先の出願に基づく優先権主張】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国等の委託研究の成果に係る記載事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    // Eighth layout: Article 36-2 statement, no priority parents.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);

                    // Article 36-2, paragraph 1, each number in either width.
                    blItem = new BlItem("【特記事項】", @"^特許法第(３６|36)条の(２|2)第(１|1)項の規定による特許出願$", false);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国際特許分類】", "^[　 \\t\u00A0]*[Ａ-ＺA-Z][０-９0-9]{2}[Ａ-ＺA-Z][　 \\t\u00A0]+[０-９0-9]+[/／][０-９0-9]+$", true);
                    blItem.ガイド = "国際特許分類を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【発明者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【持分の割合】", "^[０-９0-9]+[/／][０-９0-9]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国等の委託研究の成果に係る記載事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    // Eighth add; 特許願 leaves eight lists.
                    blItemList2.Add(blItemList);
                    break;
                // Claims layout shared by three labels; after 【書類名】 it has a single entry.
                case "特許請求の範囲":
                case "請求の範囲":
                case "実用新案登録請求の範囲":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    // A numbered claim heading written as a pattern, flagged true, repeatable and
                    // a parent. Read as a pattern it matches 【請求項１】, 【請求項２０】 and similar.
                    blItem = new BlItem("【請求項([０-９0-9]+)】", "", true);//1~9 関連付けのため
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    break;
                // Drawings layout: 【書類名】 and one repeatable drawing heading.
                case "図面":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    // The drawing heading accepts a run of digits, letters or hyphens of either
                    // width after 図, such as 【図１】 or 【図２Ａ】. It is repeatable but, unlike the
                    // claims, not 親項目.
                    blItem = new BlItem("【図([０-９0-9Ａ-Ｚａ-ｚA-Za-z－-]+)】", "", true);
                    blItem.重複可 = true;
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                // Utility-model application in six layouts: plain; domestic priority; both
                // priorities; the Article 11/44 statement; the Article 10 or pre-amendment Article
                // 8 statement; and the Article 11/30 statement. Each carries 【納付年分】, which the 特許願
                // layouts lack.
                case "実用新案登録願":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国際特許分類】", "^[　 \\t\u00A0]*[Ａ-ＺA-Z][０-９0-9]{2}[Ａ-ＺA-Z][　 \\t\u00A0]+[０-９0-9]+[/／][０-９0-9]+$", true);
                    blItem.ガイド = "国際特許分類を記載してください。";
                    blItemList.Add(blItem);

                    // The deviser replaces the inventor as the required, repeatable parent.
                    blItem = new BlItem("【考案者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【実用新案登録出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【持分の割合】", "^[０-９0-9]+[/／][０-９0-9]+$", false);
                    blItemList.Add(blItem);

                    // Optional free text present in every utility-model application layout.
                    blItem = new BlItem("【納付年分】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国等の委託研究の成果に係る記載事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    // Second layout, adding the domestic priority parent.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国際特許分類】", "^[　 \\t\u00A0]*[Ａ-ＺA-Z][０-９0-9]{2}[Ａ-ＺA-Z][　 \\t\u00A0]+[０-９0-9]+[/／][０-９0-9]+$", true);
                    blItem.ガイド = "国際特許分類を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【考案者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【実用新案登録出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【持分の割合】", "^[０-９0-9]+[/／][０-９0-9]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付年分】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国等の委託研究の成果に係る記載事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    // Optional parent placed after the funded-research entry.
                    blItem = new BlItem("【先の出願に基づく優先権主張】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    // Third layout, listing both priority parents.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国際特許分類】", "^[　 \\t\u00A0]*[Ａ-ＺA-Z][０-９0-9]{2}[Ａ-ＺA-Z][　 \\t\u00A0]+[０-９0-9]+[/／][０-９0-9]+$", true);
                    blItem.ガイド = "国際特許分類を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【考案者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【実用新案登録出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【持分の割合】", "^[０-９0-9]+[/／][０-９0-9]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付年分】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国等の委託研究の成果に係る記載事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    // Domestic priority first, then Paris priority, the reverse of the order in
                    // the seventh 特許願 layout.
                    blItem = new BlItem("【先の出願に基づく優先権主張】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【パリ条約による優先権等の主張】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);

                    // Fourth layout, with the Article 11/44 statement and 【原出願の表示】.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);

                    // The statement cites Article 11, paragraph 1 of the utility-model law
                    // applying Article 44, paragraph 1; each number may be in either width.
                    blItem = new BlItem("【特記事項】", @"^実用新案法第(１１|11)条第(１|1)項において準用する特許法第(４４|44)条第(１|1)項の規定による実用新案登録出願$", false);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    // Optional, repeatable parent for the original application.
                    blItem = new BlItem("【原出願の表示】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国際特許分類】", "^[　 \\t\u00A0]*[Ａ-ＺA-Z][０-９0-9]{2}[Ａ-ＺA-Z][　 \\t\u00A0]+[０-９0-9]+[/／][０-９0-9]+$", true);
                    blItem.ガイド = "国際特許分類を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【考案者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【実用新案登録出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【持分の割合】", "^[０-９0-9]+[/／][０-９0-9]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付年分】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国等の委託研究の成果に係る記載事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【先の出願に基づく優先権主張】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【パリ条約による優先権等の主張】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    // Fifth layout, with a statement that accepts either of two provisions.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);

                    // An outer alternation between two whole statements inside one anchored group:
                    // one citing Article 10, paragraph 1 or 2, the other citing the pre-amendment
                    // Article 8, paragraph 1.
                    blItem = new BlItem("【特記事項】", @"^(実用新案法第(１０|10)条第(１|1|２|2)項の規定による実用新案登録出願|平成(５|5)年改正前実用新案法第(８|8)条第(１|1)項の規定による実用新案登録出願)$", false);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【原出願の表示】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国際特許分類】", "^[　 \\t\u00A0]*[Ａ-ＺA-Z][０-９0-9]{2}[Ａ-ＺA-Z][　 \\t\u00A0]+[０-９0-9]+[/／][０-９0-9]+$", true);
                    blItem.ガイド = "国際特許分類を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【考案者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【実用新案登録出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【持分の割合】", "^[０-９0-9]+[/／][０-９0-9]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付年分】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国等の委託研究の成果に係る記載事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【先の出願に基づく優先権主張】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【パリ条約による優先権等の主張】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    blItemList2.Add(blItemList);
                    // Sixth layout, with the Article 11/30 statement and no priority parents.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【整理番号】", "^[Ａ-Ｚａ-ｚ０-９－A-Za-z0-9-]{1,10}$", false);
                    blItem.ガイド = "英数ハイフン１０文字以内で記載してください。";
                    blItemList.Add(blItem);

                    // Anchored statement citing Article 11, paragraph 1 applying Article 30,
                    // paragraph 2.
                    blItem = new BlItem("【特記事項】", @"^(実用新案法第(１１|11)条第(１|1)項において準用する特許法第(３０|30)条第(２|2)項の規定の適用を受けようとする実用新案登録出願)$", false);
                    blItem.ガイド = "";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【提出日】", "^(明治|大正|昭和|平成|令和)[　 \\t]*[０-９0-9]{1,2}年[　 \\t\u00A0]*[０-９0-9]{1,2}月[　 \\t\u00A0]*[０-９0-9]{1,2}日$", false);
                    blItem.ガイド = "和暦で記載してください。";
                    blItemList.Add(blItem);
                    blItem = new BlItem("【あて先】", "^特許庁長官[　 \\t\u00A0]*(\\S*)[　 \\t\u00A0]*(殿|様)$", true);
                    blItem.ガイド = "「特許庁長官殿」と記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国際特許分類】", "^[　 \\t\u00A0]*[Ａ-ＺA-Z][０-９0-9]{2}[Ａ-ＺA-Z][　 \\t\u00A0]+[０-９0-9]+[/／][０-９0-9]+$", true);
                    blItem.ガイド = "国際特許分類を記載してください。";
                    blItemList.Add(blItem);

                    blItem = new BlItem("【考案者】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【実用新案登録出願人】", "", true);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【選任した代理人】", "", false);
                    blItem.重複可 = true;
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【持分の割合】", "^[０-９0-9]+[/／][０-９0-9]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【納付年分】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【国等の委託研究の成果に係る記載事項】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【手数料の表示】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【提出物件の目録】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【その他】", "^[\\S\\s]+$", false);
                    blItemList.Add(blItem);
                    // Sixth add; 実用新案登録願 leaves six lists.
                    blItemList2.Add(blItemList);
                    break;
                // Abstract layout: four required entries after 【書類名】 and no 【その他】.
                case "要約書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    // Flagged true with an empty pattern and no flags.
                    blItem = new BlItem("【要約】", "", true);
                    blItemList.Add(blItem);
                    // Required free text; any non-empty value passes.
                    blItem = new BlItem("【課題】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【解決手段】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    // 図 followed by digits, letters or hyphens of either width, such as 図１. The
                    // value must be exactly that, so 図１、図２ fails, because 、 is outside the class.
                    blItem = new BlItem("【選択図】", "^図([０-９Ａ-Ｚａ-ｚ0-9A-Za-z－-]+)$", true);
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                // Specification layout in two versions, patent wording (発明) and utility-model
                // wording (考案); neither ends with 【その他】.
                case "明細書":
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    // Required title; any non-empty value passes.
                    blItem = new BlItem("【発明の名称】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);

                    blItem = new BlItem("【技術分野】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【背景技術】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Flagged true but neither a parent nor given a pattern, while 【特許文献】 and
                    // 【非特許文献】 after it are optional parents.
                    blItem = new BlItem("【先行技術文献】", "", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許文献】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【非特許文献】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Flagged true and not a parent, like 【先行技術文献】; the three headings after it
                    // are required parents.
                    blItem = new BlItem("【発明の概要】", "", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【発明が解決しようとする課題】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【課題を解決するための手段】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【発明の効果】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【図面の簡単な説明】", "", false); //複数あるケースがあるためfalse
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Required parent for the embodiment description.
                    blItem = new BlItem("【発明を実施するための形態】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【実施例】", "", false); //複数あるケースがあるためfalse
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Only full-width digits are in this class, so 【実施例1】 with a half-width digit
                    // does not fit this heading pattern. The claim and amendment headings accept
                    // both widths.
                    blItem = new BlItem("【実施例([０-９]+)】", "", false);//1~9 関連付けのため
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【産業上の利用可能性】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【符号の説明】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    // The deposit number and the two sequence-listing headings are optional
                    // parents closing the list.
                    blItem = new BlItem("【受託番号】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【配列表フリーテキスト】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【配列表】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    // Second version, for utility models; it repeats the first with 考案 in place of
                    // 発明 in the title, summary, problem, effect and embodiment headings.
                    blItemList = new List<BlItem>();

                    blItem = new BlItem("【書類名】", "^" + 書類名 + "$", true);
                    blItemList.Add(blItem);
                    // Required title; any non-empty value passes.
                    blItem = new BlItem("【考案の名称】", "^[\\S\\s]+$", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【技術分野】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【背景技術】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【先行技術文献】", "", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【特許文献】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【非特許文献】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【考案の概要】", "", true);
                    blItemList.Add(blItem);
                    blItem = new BlItem("【考案が解決しようとする課題】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【課題を解決するための手段】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【考案の効果】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【図面の簡単な説明】", "", false); //複数あるケースがあるためfalse
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【考案を実施するための形態】", "", true);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【実施例】", "", false);//複数あるケースがあるためfalse
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    // Same full-width-only numbered example heading as the patent version.
                    blItem = new BlItem("【実施例([０-９]+)】", "", false);//1~9 関連付けのため
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【産業上の利用可能性】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【符号の説明】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItem = new BlItem("【受託番号】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【配列表フリーテキスト】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);
                    blItem = new BlItem("【配列表】", "", false);
                    blItem.親項目 = true;
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
                // Any name without a case, including null and the empty string, ends here with a
                // single one-entry list.
                default:
                    blItemList = new List<BlItem>();

                    // ^■$ accepts only a value that is exactly ■, and the entry is flagged true.
                    blItem = new BlItem("【書類名】", "^■$", true);
                    // String concatenation treats null as an empty string, so a null name yields
                    // 「」はサポートされていません。 instead of throwing.
                    blItem.ガイド = "「" + 書類名 + "」はサポートされていません。";
                    blItemList.Add(blItem);

                    blItemList2.Add(blItemList);
                    break;
            }
        }
    }
}
