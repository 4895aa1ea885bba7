// Stand-in for the VSTO runtime (Microsoft.Office.Tools.Word and Microsoft.Office.Tools.Ribbon):
// only what BibliographicLint's ThisAddIn and its designer-made ribbon call, plus PerformClick,
// with which the host presses a button.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Tools.Word
{
    public class ApplicationFactory
    {
        readonly Ribbon.RibbonFactory m_ribbonFactory = new Ribbon.RibbonFactory();

        public Ribbon.RibbonFactory GetRibbonFactory()
        {
            return m_ribbonFactory;
        }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    /// <summary>
    /// This stub's event arguments carry nothing, while VSTO's RibbonControlEventArgs gives the
    /// clicked control and the ribbon UI.
    /// </summary>
    public class RibbonControlEventArgs : EventArgs
    {
    }

    public class RibbonFactory
    {
        public RibbonTab CreateRibbonTab() { return new RibbonTab(); }
        public RibbonGroup CreateRibbonGroup() { return new RibbonGroup(); }
        public RibbonButton CreateRibbonButton() { return new RibbonButton(); }
    }

    public class RibbonBase
    {
        protected RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
        }

        public RibbonFactory Factory { get; private set; }
        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();
    }

    public class RibbonTab
    {
        public string Label { get; set; }
        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup
    {
        public string Label { get; set; }
        public IList<RibbonButton> Items { get; } = new List<RibbonButton>();
    }

    public class RibbonButton
    {
        public string Label { get; set; }
        public event RibbonControlEventHandler Click;

        /// <summary>What Word does when the user presses the button.</summary>
        public void PerformClick()
        {
            Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }
}
