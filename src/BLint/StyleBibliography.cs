/*
 * Holds the working state for checking a document's bibliography style: item lists, paragraphs, a
 * position index, a sub-template and five counters. Both constructors reset the index,
 * sub-template and counters to the same starting values; the one taking a document name first
 * passes that name to SetBlList.
 */
using System;
using System.Collections.Generic;

namespace BibliographicLint.BLint
{
    partial class StyleBibliography : IDisposable
    {
        private bool disposedValue;
        #region プロパティ
        public string m_項目 { get; set; }
        public string m_段落番号 { get; set; }
        public string m_数番号 { get; set; }
        public string m_化番号 { get; set; }
        public string m_表番号 { get; set; }
        #endregion


        #region コンストラクタ
        public StyleBibliography()
        {
            this.blItem = new BlItem("", "", false);
            this.blItemList = new List<BlItem>();
            this.blItemList2 = new List<List<BlItem>>();
            m_index = 0;
            this.subTemplate = null;
            m_項目 = "";
            // The counters are strings, each starting at the full-width digit "０" rather than an
            // int.
            m_段落番号 = "０";
            m_数番号 = "０";
            m_化番号 = "０";
            m_表番号 = "０";

        }
        public StyleBibliography(string 書類名)
        {
            // Field initializers run before this body, so the item lists already exist when
            // SetBlList is called.
            SetBlList(書類名);
            m_index = 0;
            this.subTemplate = null;
            m_項目 = "";
            m_段落番号 = "０";
            m_数番号 = "０";
            m_化番号 = "０";
            m_表番号 = "０";
        }
        #endregion


        #region メンバー

        private List<BlItem> blItemList = new List<BlItem>();
        private List<List<BlItem>> blItemList2 = new List<List<BlItem>>();
        private BlItem blItem = new BlItem("", "", false);
        public List<BlParagraph> m_blParagraphs = new List<BlParagraph>();
        private int m_index;
        private StyleSubBibliography subTemplate;


        #endregion

    }
}
