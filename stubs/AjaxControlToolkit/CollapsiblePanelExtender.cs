// Stand-in for AjaxControlToolkit's CollapsiblePanelExtender, which no registry here serves: a click on
// the collapse control hides the target panel, a click on the expand control shows it again.
using System;
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class CollapsiblePanelExtender : Control
    {
        /// <summary>
        /// Shows and hides the panel at once and keeps the collapsed state only in the browser, so
        /// each postback starts again from Collapsed, unlike the toolkit's extender, which animates
        /// and keeps that state across postbacks.
        /// </summary>
        private const string Script = @"function collapsiblePanel(target, collapse, expand, collapsed) {
    target = document.getElementById(target);
    function click(e) {
        if (e.currentTarget.id !== (collapsed ? expand : collapse)) return;
        collapsed = !collapsed;
        target.style.display = collapsed ? 'none' : '';
    }
    document.getElementById(collapse).addEventListener('click', click);
    document.getElementById(expand).addEventListener('click', click);
    target.style.display = collapsed ? 'none' : '';
}";

        public string TargetControlID { get; set; }
        public string CollapseControlID { get; set; }
        public string ExpandControlID { get; set; }
        public bool Collapsed { get; set; }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page.ClientScript.RegisterClientScriptBlock(typeof(CollapsiblePanelExtender), "collapsiblePanel", Script, true);
            Page.ClientScript.RegisterStartupScript(typeof(CollapsiblePanelExtender), ClientID, string.Format("collapsiblePanel('{0}', '{1}', '{2}', {3});",
                ClientIDOf(TargetControlID), ClientIDOf(CollapseControlID), ClientIDOf(ExpandControlID), Collapsed ? "true" : "false"), true);
        }

        private string ClientIDOf(string id)
        {
            return NamingContainer.FindControl(id).ClientID;
        }
    }
}
